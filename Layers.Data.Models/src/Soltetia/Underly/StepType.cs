using Soltetia.Underly.Attributes;

namespace Soltetia.Underly
{
    /// <summary>
    /// 工作流步骤项类别。
    /// </summary>
    public enum StepType
    {
        /// <summary>
        /// 连接项；
        /// </summary>
        [DescriptionAttribute("连接线")]
        Link = 0,

        /// <summary>
        /// 环节；
        /// </summary>
        [DescriptionAttribute("环节")]
        Shape = 1,
    }
}

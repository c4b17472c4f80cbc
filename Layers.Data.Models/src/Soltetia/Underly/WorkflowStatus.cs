using Soltetia.Underly.Attributes;

namespace Soltetia.Underly
{
    /// <summary>
    /// 工作流状态；
    /// </summary>
    public enum WorkflowStatus
    {
        /// <summary>
        /// 等待处理或处理中；
        /// </summary>
        [DescriptionAttribute("待处理")]
        Waiting = 100,

        /// <summary>
        /// 已经处理过了；
        /// </summary>
        [DescriptionAttribute("已处理")]
        Processed = 200,

        /// <summary>
        /// 已开启；
        /// </summary>
        [DescriptionAttribute("已启用")]
        Enabled = 300,

        /// <summary>
        /// 已关闭；
        /// </summary>
        [DescriptionAttribute("已禁用")]
        Disabled = 400,

        /// <summary>
        /// 格式错误；
        /// </summary>
        [DescriptionAttribute("格式错误")]
        Error = 500,
    }
}

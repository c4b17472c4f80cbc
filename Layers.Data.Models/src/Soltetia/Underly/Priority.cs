using Soltetia.Underly.Attributes;

namespace Soltetia.Underly
{
    /// <summary>
    /// 优先或重要性。
    /// </summary>
    public enum Priority
    {
        /// <summary>
        /// 低等优先级。
        /// </summary>
        [DescriptionAttribute("低")]
        Low = 100,

        /// <summary>
        /// 正常优先等级。
        /// </summary>
        [DescriptionAttribute("中")]
        Medium = 200,

        /// <summary>
        /// 高。
        /// </summary>
        [DescriptionAttribute("高")]
        High = 300,
    }
}

using Soltetia.Underly.Attributes;

namespace Soltetia.Underly
{
    /// <summary>
    /// 工作流绘制后导出的文件类型。
    /// </summary>
    public enum WorkflowFileType
    {
        /// <summary>
        /// 微软 Visio 文件。
        /// </summary>
        [DescriptionAttribute("Visio")]
        Visio = 100,

        /// <summary>
        /// html 文件。
        /// </summary>
        [DescriptionAttribute("Html")]
        Html = 200,

        /// <summary>
        /// 渲染图形格式，例如：png、jpg、jpeg、gif 等等。
        /// </summary>
        [DescriptionAttribute("Image")]
        Image = 300,
    }
}

/*
 * Row type for "UcMemories": per admin and page URL, keeps the last value and text chosen in a UC
 * control so the choice can be restored.
 */
using Soltetia.Linq;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm
{
    /// <summary>
    /// table 转UChange 附加功能表
    ///将数据从一个table表明细数据转入到另一个表对应明细表
    ///此处是附加功能：保存之前选择的uc页面内容对应ID
    ///缓存每次选择的ID作用：对项目主被下级负责人选择之后，下次再刷新按钮的时候直接覆盖上一次的ID值
    ///作用：对下级负责人的保存，省去每次保存都选择负责人环节
    /// </summary>
    [Table("UcMemories")]
    public class UcMemories:IUnique<String>
    {
        public String ID { get; set; }
        public String AdminID { get; set; }
        public String Url { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
        public String UCID { get; set; }
        /// <summary>
        /// Value and display text are kept as a pair, so the choice can be shown without looking it
        /// up.
        /// </summary>
        public String UValue { get; set; }
        public String UText { get; set; }
    }
}

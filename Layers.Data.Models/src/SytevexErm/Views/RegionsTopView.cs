using Soltetia.Linq;
using Soltetia.Underly.Enums.BCS;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm.Views
{
    /// <summary>
    /// Status is a BcsStatus, not the CommonStatus used by other models, so values are not
    /// interchangeable. ModifyDate is non-nullable and needs a value on every row.
    /// </summary>
    [Table("RegionsTopView")]
    /// <summary>
    /// 地域视图
    /// </summary>
    public class RegionsTopView : IUnique<string>
    {
        public string ID { get; set; }

        /// <summary>
        /// 地域名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 地域代码
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public string CreatorID { get; set; }
        
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        
        /// <summary>
        /// 变更时间
        /// </summary>
        public DateTime ModifyDate { get; set; }
        
        /// <summary>
        /// 状态
        /// </summary>
        public BcsStatus Status { get; set; }
        
        /// <summary>
        /// 备注
        /// </summary>
        public string Summary { get; set; }
    }

}

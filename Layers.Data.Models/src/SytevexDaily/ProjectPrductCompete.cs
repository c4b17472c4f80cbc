/*
 * Row type for the "ProjectPrductCompetes" table: a competitor entry hung on a project product
 * through ProjectProductID, recording the part number, brand and price.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    /// <summary>
    /// 项目竞争对手
    ///未来需求是每个项目都有竞争对手，并且需要填写用户反馈情况（不能简单用文本处理哦！）
    /// </summary>
    [Table("ProjectPrductCompetes")]
    public class ProjectPrductCompete :IUnique<string>
    {
        public String ID { get; set; }
        public String ProjectProductID { get; set; }
        /// <summary>
        /// 竞争对手的料号，建议料号（我们自建的料号）
        /// 这个字段是为了后面统计相关做考虑
        /// </summary>
        public String SpnID { get; set; }
        /// <summary>
        /// 竞争对手的生产品牌
        /// </summary>
        public String Brand { get; set; }
        /// <summary>
        /// 竞争对手的零售价格
        /// </summary>
        public Currency Currency { get; set; }
        /// <summary>
        /// Has no currency of its own; read it together with the Currency property above.
        /// </summary>
        public decimal Price { get; set; }

        public DateTime CreateDate { get; set; }
        public String CreatorID { get; set; }
        /// <summary>
        /// Uses DataStatus, not the AuditStatus most sibling tables use.
        /// </summary>
        public DataStatus Status { get; set; }
        public DateTime? ModifyDate { get; set; }
        public String Summary { get; set; }

    }
}

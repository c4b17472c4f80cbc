/*
 * Row type for the "Reports" table: a report per client and brand naming the PM and FAE, with an
 * end date, creator, dates and a result status.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    [Table("Reports")]
    public class Report :IUnique<string>
    {
        public String ID { get; set; }
        public String ClientID { get; set; }
        public String BrandID { get; set; }
        /// <summary>
        /// 项目经理
        /// </summary>
        public String PM { get; set; }
        /// <summary>
        /// 现场应用专员
        /// </summary>
        public String FAE { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime CreateDate { get; set; }
        public String CreatorID { get; set; }
        /// <summary>
        /// Not nullable, unlike ModifyDate in most sibling tables, so a value is needed at insert.
        /// </summary>
        public DateTime ModifyDate { get; set; }
        /// <summary>
        /// ResultStatus, not the AuditStatus of most sibling tables.
        /// </summary>
        public ResultStatus Status { get; set; }
        public String Summary { get; set; }

    }
}

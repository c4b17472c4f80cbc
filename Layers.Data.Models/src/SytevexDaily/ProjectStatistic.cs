/*
 * Row type for the "ProjectStatistics" table: a dated snapshot tying one product and one project
 * to a DesignStatus value.
 */
using Soltetia.Linq;
using Soltetia.Underly.Enums;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    [Table("ProjectStatistics")]
    /// <summary>
    /// 项目统计
    /// </summary>
    public class ProjectStatistic :IUnique<string>
    {
        public string ID { get; set; }

        public string ProductID { get; set; }

        public string ProjectID { get; set; }

        /// <summary>
        /// Typed as DesignStatus despite its name, the same enum ProjectProduct uses.
        /// </summary>
        public DesignStatus ProjectStatus { get; set; }

        public DateTime CreateDate { get; set; }
    }
}

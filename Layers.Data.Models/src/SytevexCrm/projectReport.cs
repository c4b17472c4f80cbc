using Soltetia.Linq;
using System;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 项目进展情况
    /// </summary>
    public class ProjectReport : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string ClientID { get; set; }

        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectID { get; set; }

        /// <summary>
        /// 物料编号
        /// </summary>
        public string SpnID { get; set; }

        /// <summary>
        /// 报告人编号
        /// </summary>
        public string ReporterID { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyDate { get; set; }

        /// <summary>
        /// 项目状态
        /// </summary>
        public int Status { get; set; }


        /// <summary>
        /// 项目研发编号
        /// </summary>
        public string ProjectCode { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }
    }
}

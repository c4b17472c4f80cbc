using Soltetia.Linq;
using Soltetia.Underly;
using System;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 项目
    /// </summary>
    public class Project : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 终端客户编号
        /// </summary>
        public string EndClientID { get; set; }

        /// <summary>
        /// 配单客户编号
        /// </summary>
        public string AssignClientID { get; set; }

        /// <summary>
        /// 配单客户所属公司编号
        /// </summary>
        public string CompanyID { get; set; }

        /// <summary>
        /// 立项时间
        /// </summary>
        public DateTime EstablishDate { get; set; }

        /// <summary>
        /// 量产时间
        /// </summary>
        public DateTime? ProductDate { get; set; }

        /// <summary>
        /// 研发时间
        /// </summary>
        public DateTime? RDDate { get; set; }

        /// <summary>
        /// 配单客户联系人
        /// </summary>
        public string ClientContactID { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 客户负责人
        /// </summary>
        public string OwnerID { get; set; }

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
    }
}

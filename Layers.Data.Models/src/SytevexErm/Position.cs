using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm
{
    /// <summary>
    /// ModifyDate is non-nullable, so a new row must set it or it keeps default(DateTime). Grade is
    /// nullable.
    /// </summary>
    [Table("Positions")]
    public class Position : IUnique<string>
    {
        public String ID { get; set; }
        /// <summary>
        /// Parent position's ID, making positions a tree. It is a plain string, with no foreign key
        /// declared here.
        /// </summary>
        public String FatherID { get; set; }
        /// <summary>
        /// 岗位名称
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// 岗位编号
        /// </summary>
        public String Code { get; set; }

        /// <summary>
        /// 岗位等级
        /// </summary>
        public int? Grade { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public String CreatorID { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 编辑人ID
        /// </summary>
        public String ModifierID { get; set; }

        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime ModifyDate { get; set; }

        /// <summary>
        /// 当前状态
        /// </summary>
        public CommonStatus Status { get; set; }
    }
}

using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Underly;
using Soltetia.Linq;
using Soltetia.Underly.Enums;

namespace Layers.Data.Models.SytevexSms
{    /// <summary>
    /// 型号对应
    /// </summary>
    [Table("Products")]
    public class Product : IUnique<string>
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 型号
        /// </summary>
        public string PartNumber { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 系列
        /// </summary>
        public string Series { get; set; }
        /// <summary>
        /// 封装
        /// </summary>
        public string PackageCase { get; set; }
        /// <summary>
        /// 批次
        /// </summary>
        public string DateCode { get; set; }
        /// <summary>
        /// 最小起订量
        /// </summary>
        public int? Moq { get; set; }
        /// <summary>
        /// 最小包装数量
        /// </summary>
        public int? Mpq { get; set; }
        /// <summary>
        /// 标准代码
        /// </summary>
        public string StandardID { get; set; }
        /// <summary>
        /// 物料属性
        /// </summary>
        public string Properties { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime? ModifyDate { get; set; }
        /// <summary>
        /// 创建人ID
        /// </summary>
        public string CreatorID { get; set; }
        /// <summary>
        /// 型号对应
        /// </summary>
        public Product()
        {
        }
    }
}

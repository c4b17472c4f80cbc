using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Linq;
using Soltetia.Underly.Enums;

namespace Layers.Data.Models.SytevexSms
{
    /// <summary>
    /// 订单凭证上传数据表
    /// </summary>
    [Table("PcFiles")]
    public class PcFile : IUnique<string>
    {
        #region Properties
        /// <summary>
        /// 唯一标识
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 父ID
        /// </summary>
        public string MainID { get; set; }
        /// <summary>
        /// 凭证类型
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string CustomName { get; set; }

        /// <summary>
        /// 文件路径
        /// </summary>
        public string Url{ get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 操作人员
        /// </summary>
        public string AdminID { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public PcFileStatus Status { get; set; }

        #endregion

       
        /// <summary>
        /// 订单凭证上传数据表
        /// </summary>
        public PcFile()
        {
        }
    }
}

using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexSms
{
    /// <summary>
    /// 操作日志记录
    /// </summary>
    [Table("OperationLogs")]
    public class OperationLog : IUnique<string>
    {
        #region Properties
        /// <summary>
        /// 操作日志的唯一编号
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 订单单据的唯一编号
        /// </summary>
        public string MainID { get; set; }
        /// <summary>
        /// 订单单据编号
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 操作描述
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 操作明细
        /// </summary>
        public string Json { get; set; }
        /// <summary>
        /// 操作人员
        /// </summary>
        public string AdminID { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }
        #endregion


        /// <summary>
        /// 操作日志
        /// </summary>
        public OperationLog()
        {
        }
    }
}

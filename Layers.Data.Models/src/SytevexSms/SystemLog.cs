using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexSms
{
    /// <summary>
    /// 系统日志记录
    /// </summary>
    [Table("SystemLogs")]
    public class SystemLog : IUnique<string>
    {
        #region Properties
        /// <summary>
        /// 唯一编号
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 请求批次唯一编号
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 主单据编号
        /// </summary>
        public string MainID { get; set; }
        /// <summary>
        /// 名称：客户、供应商、合同、物料、运维、计算
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 描述：新增、编辑、删除、执行结果
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// URL地址
        /// </summary>
        public string URL { get; set; }
        /// <summary>
        /// 请求内容
        /// </summary>
        public string RequestContent { get; set; }
        /// <summary>
        /// 响应内容
        /// </summary>
        public string ResponseContent { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }
        #endregion

        /// <summary>
        /// 系统日志记录
        /// </summary>
        public SystemLog()
        {
        }
    }
}

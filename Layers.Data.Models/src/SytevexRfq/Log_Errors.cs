using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Utils;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexRfq
{
    /// <summary>
    /// 服务端异常
    /// </summary>
    [Table("Logs_Errors")]
    public class Log_Errors : IUnique<string>
    {
        #region Properties
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 管理员ID
        /// </summary>
        public string AdminID { get; set; }
        /// <summary>
        /// 接口路径
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// HS编号对应品牌
        /// </summary>
        public string HsCode { get; set; }
        /// <summary>
        /// 错误消息
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 来源
        /// </summary>
        public string Source { get; set; }
        /// <summary>
        /// 跟踪栈
        /// </summary>
        public string Stack { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        #endregion


        /// <summary>
        /// 服务端异常
        /// </summary>
        public Log_Errors()
        {
        }
    }
}

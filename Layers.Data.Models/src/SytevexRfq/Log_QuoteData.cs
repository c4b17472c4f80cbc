/*
 * Maps rows of the Logs_QuoteData table holding logged quote values, with IsLasted flagging the
 * newest record; unlike most models here it does not implement IUnique<string>.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Linq;
using Soltetia.Underly;

namespace Layers.Data.Models.SytevexRfq
{
    /// <summary>
    /// 对询价单明细的具体的物料需求的报价
    /// </summary>
    [Table("Logs_QuoteData")]
    public class Log_QuoteData
    {
        #region Properties
       
        /// <summary>
        ///ID 
        /// </summary>
        public string ID { get;  set; }

        public string QuoteID { get;  set; }

        /// <summary>
        /// Stored as an int, so fractional quantities cannot be kept.
        /// </summary>
        public int Quantity { get;  set; }

        public string Package { get;  set; }
        public string DateCode { get;  set; }

        public Currency Currency { get;  set; }

        /// <summary>
        /// 采购含税，备注：2018/3/3，改成了未税价，这是严重的错误
        /// </summary>
        public decimal InPrice { get;  set; }
        /// <summary>
        /// Nullable, unlike InPrice, so a record can exist without a sale price.
        /// </summary>
        public decimal? SalePrice { get;  set; }

        /// <summary>
        /// Held as an int count, not as a date.
        /// </summary>
        public int DeliveryDays { get;  set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 是否是最新的记录
        /// </summary>
        public bool IsLasted { get; set; }
        #endregion
    }
}

/*
 * One line of a notice, keyed by its own ID and carrying a NoticeID beside it. It records source
 * and target codes, product and input references, pack and count figures, form, delivery and
 * storage links, status with exception text, and a decimal weight. It implements IUnique<string>.
 */
using Soltetia;
using Soltetia.Linq;
using Soltetia.Utils;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexWms
{
    public class NoticeItems: IUnique<string>
    {
        //物流通知Item
        public string ID { get; set; }
        public string NoticeID { get; set; }
        public int Source { get; set; }
        public int Target { get; set; }
        public string ProductID { get; set; }
        public string InputID { get; set; }
        /// <summary>
        /// Mpq, Quantity and Total are three independent integers; nothing in this class derives
        /// one from the others.
        /// </summary>
        public int Mpq { get; set; }
        public int Quantity { get; set; }
        public int Total { get; set; }
        public string FormID { get; set; }
        public string FormItemID { get; set; }
        public string DeliveryID { get; set; }
        public string DeliveryItemID { get; set; }
        public string StorageID { get; set; }
        /// <summary>
        /// Both dates are non-nullable DateTime, so they read as DateTime.MinValue when never set.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
        public int Status { get; set; }
        public string Exception { get; set; }
        public string Summary { get; set; }
        public string InputerID { get; set; }
        public decimal Weight { get; set; }
    }
}

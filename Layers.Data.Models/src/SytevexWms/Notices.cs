/*
 * Header row for a notice, keyed by a string ID. It holds source and type codes, consignor and
 * consignee IDs, status with exception text, creator, form and delivery links. It implements
 * IUnique<string>.
 */
using Soltetia;
using Soltetia.Linq;
using Soltetia.Utils;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexWms
{
    public class Notices: IUnique<string>
    {
        //物流通知
        public string ID { get; set; }
        public int Source { get; set; }
        public int NoticeType { get; set; }
        public string ConsignorID { get; set; }
        public string ConsigneeID { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// ModifyDate is a string here while CreateDate is a DateTime, so this model does no date
        /// parsing for it.
        /// </summary>
        public string ModifyDate { get; set; }
        public int Status { get; set; }
        public string Exception { get; set; }
        public string Summary { get; set; }
        public string CreatorID { get; set; }
        public string FormID { get; set; }
        public string DeliveryID { get; set; }
    }
}

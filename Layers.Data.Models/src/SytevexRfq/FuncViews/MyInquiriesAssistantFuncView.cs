/*
 * Read model for "MyInquiriesAssistantFuncView": per client, counts of inquiries, quoted, waiting
 * for sale confirmation and rejected, with a create date; same columns as MyInquiriesFuncView.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexRfq.FuncViews
{
    [Table("MyInquiriesAssistantFuncView")]
    public class MyInquiriesAssistantFuncView
    {
        public String ID { get; set; }
        public String ClientID { get; set; }
        public String ClientName { get; set; }
        public Int32 Inquiry { get; set; }
        public Int32 Quoted { get; set; }
        public Int32 WaitSaleConfirm { get; set; }
        public Int32 Reject { get; set; }
        public DateTime CreateDate { get; set; }
    }
}

/*
 * Read model for "MyInquiriesFuncView": a client ID and name with four Int32 counts and a create
 * date; it has no IUnique key.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexRfq.FuncViews
{
    [Table("MyInquiriesFuncView")]
    public class MyInquiriesFuncView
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

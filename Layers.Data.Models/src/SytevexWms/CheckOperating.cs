/*
 * Holds one row of check results tied to a notice and a notice item. It has three parallel rounds,
 * each with a tester, exception text, integer status and date, plus overall create, modify and
 * status values. It implements IUnique<string> through its string ID.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexWms
{
    public class CheckOperating: IUnique<string>
    {
        public string ID { get; set; }
        public string NoticeID { get; set; }
        public string NoticeItemID { get; set; }
        public string Tester1 { get; set; }
        public string Exception1 { get; set; }
        public int Status1 { get; set; }
        /// <summary>
        /// Test1Date is non-nullable, as are the other round dates, so a round whose date was never
        /// set reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime Test1Date { get; set; }
        public string Tester2 { get; set; }
        public string Exception2 { get; set; }
        public int Status2 { get; set; }
        public DateTime Test2Date { get; set; }
        public string Tester3 { get; set; }
        /// <summary>
        /// Only the third round has an items field beside its tester.
        /// </summary>
        public string Tester3Items { get; set; }
        public string Exception3 { get; set; }
        public int Status3 { get; set; }
        public DateTime Test3Date { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
        public int Status { get; set; }

    }
}

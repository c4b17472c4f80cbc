/*
 * Flat record of one declaration entry keyed by a string ID. It links a lot number, code, batch,
 * declarer and shelf, and carries an integer status and a decimal weight.
 */
using Soltetia;
using Soltetia.Linq;
using Soltetia.Utils;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexWms
{
    public class Declares: IUnique<string>
    {
        public string ID { get; set; }
        /// <summary>
        /// Source is nullable, unlike Status, so a missing source stays null instead of reading as
        /// zero.
        /// </summary>
        public int? Source { get; set; }
        public string LotNumber { get; set; }
        public string Code { get; set; }
        public string Batch { get; set; }
        public int Status { get; set; }
        public string DeclarerID { get; set; }
        public string ShelveID { get; set; }
        public decimal Weight { get; set; }
    }
}

/*
 * Reads SiteAdminsOutwardFuncView rows, each pairing an ID with an admin ID and an integer
 * Assistant value.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("SiteAdminsOutwardFuncView")]
    public class SiteAdminsOutwardFunc
    {
        public string ID { get; set; }
        public string AdminID { get; set; }
        public int Assistant { get; set; }
    }
}

/*
 * Maps StandardPartNumbersTopView rows that pair a part number with its brand ID and brand name;
 * this class does not implement IUnique.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Views
{
    [Table("StandardPartNumbersTopView")]
    public class StandardPartNumbersTopView
    {
        public string ID { get; set; }

        public string PartNumber { get; set; }

        public string BrandID { get; set; }

        public string BrandName { get; set; }
    }
}

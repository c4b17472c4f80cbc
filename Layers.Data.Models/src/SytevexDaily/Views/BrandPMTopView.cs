/*
 * Reads brand rows from BrandPMTopView, each with a name, an admin ID, an integer MPQ, creation
 * and modification dates, and an integer status.
 */
using Soltetia.Linq;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("BrandPMTopView")]
    public class BrandPMTopView : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string AdminID { get; set; }
        public int MPQ { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
        public int Status { get; set; }
    }
}

/*
 * Maps one-column rows of AdminBrandsOutwardFuncView, each holding a brand ID.
 */
using Soltetia.Linq;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("AdminBrandsOutwardFuncView")]
    public class AdminBrandsOutwardFunc
    {
        public string BrandID { get; set; }
    }
}

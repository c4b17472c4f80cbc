/*
 * Reads EnterpriseIndustryTopView rows that tie an enterprise to an industry and to that
 * industry's root industry.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("EnterpriseIndustryTopView")]
    public class EnterpriseIndustryTopView : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        public string EnterpriseID { get; set; }
        public string IndustryRootID { get; set; }
        public string IndustryID { get; set; }
    }
}

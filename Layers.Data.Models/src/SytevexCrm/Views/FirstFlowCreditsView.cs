/*
 * Read model for FirstFlowCreditsView: a credit row with maker, taker, credit type, catalog,
 * subject, creator and audit status.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using Soltetia.Utils;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Views
{
    [Table("FirstFlowCreditsView")]
    public class FirstFlowCreditsView : IUnique
    {
        public string ID { get;  set; }
      
        public string MakerID { get; set; }

        public string TakerID { get; set; }
     
        public CreditType Type { get; set; }

        public string SiteuserID { get; set; }
        /// <summary>
        /// Nullable, so a row with no Conduct value loads as null rather than 0.
        /// </summary>
        public int? Conduct { get; set; }

        public string Catalog { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Subject { get; set; }
  

        public Currency Currency { get; set; }
       
        public decimal Price { get; set; }
        /// <summary>
        /// A second currency and price pair, stored beside Currency, Price and CurrentRate; nothing
        /// in this class converts between them.
        /// </summary>
        public Currency Currency1 { get; set; }
       
        public decimal Price1 { get; set; }

        public decimal CurrentRate { get; set; }

        public DateTime CreateDate { get; set; }
  
        public string Summary { get; set; }
   
        public string CreatorID { get; set; }

        public AuditStatus Status { get; set; }
    }
}

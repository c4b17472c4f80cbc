/*
 * Maps the CompaniesVueView view. Each row gives a company's name, integer type, corporation, USCC
 * code, registered address and integer status. It implements IUnique<string>.
 */
using System;
using Soltetia;
using Soltetia.Linq;
using Soltetia.Underly;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.Underly.View
{
    [Table("CompaniesVueView")]
    public class CompaniesVueView : IUnique<string>
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public string Corperation { get; set; }
        public string Uscc { get; set; }
        public string RegAddress { get; set; }
        public int Status { get; set; }
    }
}

/*
 * Holds a company's key, type, status, creation time and creator, mapped to the Companies table.
 * Type and status are raw ints.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    [Table("Companies")]
    public class Company:IUnique,IUnique<string>
    {
        public string ID { get; set; }
        public int Type { get; set; }
        public int Status { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreatorID { get; set; }
    }
}

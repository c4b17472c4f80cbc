/*
 * Row type for the "PcFiles" table: a file attached to a record by MainID and typed by
 * DailyFileType, with a custom name, URL and two user IDs.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using Soltetia.Underly.Enums.Daily;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    [Table("PcFiles")]
    public class PcFile :IUnique<string>
    {
        public String ID { get; set; }

        public String MainID { get; set; }

        public DailyFileType Type { get; set; }

        public String CustomName { get; set; }

        public String Url { get; set; }

        public DateTime CreateDate { get; set; }

        public string AdminID { get; set; }

        public String SiteuserID { get; set; }
    }
}

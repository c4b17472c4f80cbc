/*
 * A file record attached to a main record through MainID. It stores a WorkflowFileType, a custom
 * display name, a URL, the uploading admin and a creation date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia;
using Soltetia.Linq;
using Soltetia.Underly;

namespace Layers.Data.Models.SytevexWorkflow
{
    public class PcFiles : IUnique<string>
    {
        public string ID { get; set; }
        public string MainID { get; set; }
        public WorkflowFileType Type { get; set; }
        public string CustomName { get; set; }
        public string Url { get; set; }
        public DateTime CreateDate { get; set; }
        public string AdminID { get; set; }
    }
}

/*
 * Holds a part number and brand string pair keyed by a string ID, with no other data.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.Underly
{
	public class SyncPartnumbers
	{
        public string ID { get; set; }
        public string PartNumber { get; set; }
        public string Brand { get; set; }
    }
}

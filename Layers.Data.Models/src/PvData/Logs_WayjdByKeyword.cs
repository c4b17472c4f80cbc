/*
 * Log record with offer, admin and site-user keys, name fields and two timestamps. Its Table
 * attribute fixes the mapped table name, so renaming the class does not rename the table.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Linq;

namespace Layers.Data.Models.PvData
{
	[Table("Logs_WayjdByKeyword")]
	public class Logs_WayjdByKeyword : IUnique
	{
		public string ID { get; set; }
		public string OfferID { get; set; }
		public string Name { get; set; }
		public DateTime EstiblishTime { get; set; }
		public string LegalPersonName { get; set; }
		public DateTime CreateDate { get; set; }
		public string AdminID { get; set; }
		public string SiteuserID { get; set; }
	}
}

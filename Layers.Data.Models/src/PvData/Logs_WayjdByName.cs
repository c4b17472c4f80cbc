/*
 * Log record storing raw request and response text, a summary, a creation time, and site-user and
 * admin keys. Its Table attribute fixes the mapped table name apart from the class name.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Linq;

namespace Layers.Data.Models.PvData
{
	[Table("Logs_WayjdByName")]
	public class Logs_WayjdByName : IUnique
	{
		public string ID { get; set; }
		public string RequestContent { get; set; }
		public string ResponseContent { get; set; }
		public DateTime CreateDate { get; set; }
		public string Summary { get; set; }
		public string SiteUserID { get; set; }

        /// <summary>
        /// 发起人 ID。
        /// </summary>
        public string AdminID { get; set; }
	}
}

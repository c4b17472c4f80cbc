using System;
using Soltetia.Linq;

namespace Layers.Data.Models.BvTester
{
    /// <summary>
    /// Token 记录表。
    /// </summary>
    public class Tokens : IUnique
    {
		/// <summary>
		/// 主键；
		/// </summary>
		public string ID { get; set; }
		public string AdminID { get; set; }
		public string Token { get; set; }
		public DateTime CreateDate { get; set; }
	}
}

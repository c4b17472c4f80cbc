/*
 * Shared token shape of ID, admin key, token string and creation time, inherited unchanged by
 * TokenSynonym and TokenView.
 */
using System;
using Soltetia.Linq;

namespace Layers.Data.Models.BvTester
{
	public class TokensBase : IUnique
    {
		public string ID { get; set; }
		public string AdminID { get; set; }
		public string Token { get; set; }
		public DateTime CreateDate { get; set; }
	}
}

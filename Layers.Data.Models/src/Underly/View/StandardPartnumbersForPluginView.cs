/*
 * Flat part-number view combining packaging, customs classification, tax rates, inspection fields
 * and control flags. Almost every numeric, flag and date field is nullable, so a missing value
 * stays null rather than defaulting to zero or false. It implements IUnique<string>.
 */
using System;
using Soltetia;
using Soltetia.Linq;
using System.ComponentModel.DataAnnotations;

namespace Layers.Data.Models.Underly.View
{
	public class StandardPartnumbersForPluginView: IUnique<string>
    {
		public string ID { get; set; }
		public string PartNumber { get; set; }
		public string Brand { get; set; }
		public int? MPQ { get; set; }
		public int? MOQ { get; set; }
		public string Package { get; set; }
		public string Packing { get; set; }
		public string HSCode { get; set; }
		public string Name { get; set; }
		public string LegalUnit1 { get; set; }
		public string LegalUnit2 { get; set; }
		/// <summary>
		/// The rate fields are nullable decimals, so an absent rate stays distinct from a rate of
		/// zero.
		/// </summary>
		public decimal? VATRate { get; set; }
		public decimal? TariffRate { get; set; }
		public decimal? ExciseTaxRate { get; set; }
		public string Elements { get; set; }
		public string SupervisionRequirements { get; set; }
		public string CIQC { get; set; }
		public string CIQCode { get; set; }
		public string TaxCode { get; set; }
		public string TaxName { get; set; }
		public bool? Ccc { get; set; }
		public bool? Embargo { get; set; }
		public bool? HkControl { get; set; }
		public bool? Coo { get; set; }
		public bool? CIQ { get; set; }
		public decimal? CIQprice { get; set; }
		public DateTime? OrderDate { get; set; }
		public string Summary { get; set; }
		public string Eccn { get; set; }
		public decimal? AddedTariffRate { get; set; }

		/// <summary>
		/// IsLP and IsAgent start as false rather than null on a new instance, but their type still
		/// allows null if a loader assigns it.
		/// </summary>
		public bool? IsLP { get; set; } = false;

		public bool? IsAgent { get; set; } = false;
	}
}

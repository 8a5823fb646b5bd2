/*
 * Newtonsoft JSON shapes for a tax entry and for tax refund settings, mapped to camelCase keys.
 * TaxRefundSettings nests a TaxRefundExceptions object, which holds three lists of strings. When a
 * payload leaves out those keys, the nested object and the arrays keep their initialized empty
 * values instead of becoming null.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Services.Taxes.Data
{
	public class TaxDto
	{
		[JsonProperty(PropertyName = "code")]
		public string Code { get; set; }

		[JsonProperty(PropertyName = "name")]
		public string Name { get; set; }

		[JsonProperty(PropertyName = "countryCode")]
		public string CountryCode { get; set; }

		[JsonProperty(PropertyName = "countryName")]
		public string CountryName { get; set; }
	}

	public class TaxRefundSettings
	{
		[JsonProperty(PropertyName = "taxRefundableByDefault")]
		public bool TaxRefundableByDefault { get; set; }

		[JsonProperty(PropertyName = "taxRefundableFromCarrierInfo")]
		public bool TaxRefundableFromCarrierInfo { get; set; }

		[JsonProperty(PropertyName = "exceptions")]
		public TaxRefundExceptions Exceptions { get; set; } = new TaxRefundExceptions();
	}

	public class TaxRefundExceptions
	{
		[JsonProperty(PropertyName = "refundable")]
		public string[] Refundable { get; set; } = [];

		[JsonProperty(PropertyName = "nonRefundable")]
		public string[] NonRefundable { get; set; } = [];

		[JsonProperty(PropertyName = "nonRefundableIfFare")]
		public string[] NonRefundableIfFare { get; set; } = [];
	}
}

/*
 * A car rate with type, value and optional charge breakdown; RateType is serialized even when
 * default.
 */
using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
	public class CarRateInfo
	{
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		public required CarRateTypeEnum RateType { get; set; }
		public required MoneyValue Value { get; set; }
		public CarRateChargeDetail[] ChargeDetails { get; set; }
	}
}

/*
 * One segment of a chain, serialized to JSON under short property names. Default values are left
 * out, so false flags and null codes produce no key.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Processor.Actions
{
	// To serialize.
	// ReSharper disable once UnusedAutoPropertyAccessor.Local
	public class SegChainItem
	{
		#region Properties
		/// <summary>
		/// With DefaultValueHandling.Ignore, a missing "Arnk" key reads back as false, just as a
		/// missing string key reads back as null.
		/// </summary>
		[JsonProperty("Arnk", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public bool IsArunk { get; set; }

		[JsonProperty("C", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public bool IsCar { get; set; }

		[JsonProperty("D", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string DepartureAirportCode { get; set; }

		[JsonProperty("DC", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string DepartureCityCode { get; set; }

		[JsonProperty("DM", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public bool DepartureCityMarked { get; set; }

		[JsonProperty("A", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ArrivalAirportCode { get; set; }

		[JsonProperty("AC", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ArrivalCityCode { get; set; }

		[JsonProperty("AM", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public bool ArrivalCityMarked { get; set; }

		[JsonProperty("S", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string Status { get; set; }
		#endregion
	}
}

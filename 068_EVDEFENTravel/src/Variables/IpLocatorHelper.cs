using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Serilog;
using BrivoLio;

namespace EVDEFEN.Travel.Variables;

/// <summary>
/// Looks up where an IP address is, with a geolocation service answering JSON
/// ({"status":"success","country":..,"regionName":..,"city":..}) at ServiceUrl + address.
/// </summary>
public static class IpLocatorHelper
{
	private static readonly HttpClient Http = new() { Timeout = TimeSpan.FromSeconds(10) };

	/// <summary>
	/// The address of the geolocation service; the IP address is appended to it.
	/// </summary>
	public static string ServiceUrl { get; set; } = "http://ip-api.com/json/";

	/// <summary>
	/// The location of the address; null for a blank address, an address the service cannot place,
	/// or when the service fails (the failure is logged).
	/// </summary>
	public static async Task<IpGeoData> GetDataForIp(DataContext context, string ip, CancellationToken ct)
	{
		if (string.IsNullOrWhiteSpace(ip)) return null;
		try
		{
			var text = await Http.GetStringAsync(ServiceUrl + Uri.EscapeDataString(ip.Trim()), ct).ConfigureAwait(false);
			var json = JObject.Parse(text);
			var status = json.Value<string>("status");
			if (status != null && !status.Equals("success", StringComparison.OrdinalIgnoreCase)) return null;
			return new IpGeoData
			{
				CountryName = json.Value<string>("country"),
				Region = json.Value<string>("regionName"),
				City = json.Value<string>("city")
			};
		}
		catch (Exception e) when (e is HttpRequestException or TaskCanceledException or Newtonsoft.Json.JsonException)
		{
			Log.ForContext(typeof(IpLocatorHelper)).Warning(e, "Unable to locate IP {Ip}", ip);
			return null;
		}
	}
}

/*
 * Source-generated regular expressions that pull ticket numbers, passenger types, carriers, dates,
 * hotel check-in and check-out times and history agent fields out of GDS text lines; callers read
 * the results through the named groups.
 */
using System.Text.RegularExpressions;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public static partial class RegexCollection
{
	/// <summary>
	/// Needs PAX or INF, a ticket number, two letters plus a two-character carrier, and a date such
	/// as 5MAR24; the currency and amount block is optional.
	/// </summary>
	[GeneratedRegex(@"(?<paxtype>(?:PAX|INF))\s+(?<CarrierDig>\d{3})-(?<TktNo>\d{10})(?:-(?<TktConj>\d{2}))?/(?<TktType>[A-Z]{2})(?<Carrier>[A-Z0-9]{2})/(?:(?<Currency>[A-Z]{3})(?<Amount>[\d\.]+)/)?(?<Date>\d{1,2}(?:JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)\d{2})/(?<Agent>\w+)/(?<IATA>\d{6,})", RegexOptions.CultureInvariant | RegexOptions.Compiled)]
	public static partial Regex P06_Regex();

	/// <summary>
	/// The time branch needs a non-word character or end of text after HH:MM, and the 10 ms timeout
	/// can throw RegexMatchTimeoutException.
	/// </summary>
	[GeneratedRegex(@"((IN)|(CHECKIN))\-(?<in>(ANYTIME)|((?<hour>\d\d):(?<minute>\d\d)(?:\W|$)))", RegexOptions.None, 10)]
	public static partial Regex HotelCheckInRegex();

	/// <summary>
	/// Same pattern for OUT or CHECKOUT, with a 10000 ms timeout.
	/// </summary>
	[GeneratedRegex(@"((OUT)|(CHECKOUT))\-(?<out>(ANYTIME)|((?<hour>\d\d):(?<minute>\d\d)(?:\W|$)))", RegexOptions.None, 10000)]
	public static partial Regex HotelCheckOutRegex();

	/// <summary>
	/// The ticket number is followed directly by a three-letter place, with no separator.
	/// </summary>
	[GeneratedRegex(@"(?<CarrierDig>\d{3})-(?<TktNo>\d{10})(?:-(?<TktConj>\d{2}))?(?<Place>[A-Z]{3})(?<Date>\d{2}[A-Z]{3}\d{2})/(?<iata>\d{8})", RegexOptions.CultureInvariant | RegexOptions.Compiled)]
	public static partial Regex FO_45_Regex();

	/// <summary>
	/// Only the ticket number is required, so a bare ticket number with no passenger type also
	/// matches.
	/// </summary>
	[GeneratedRegex(@"(?<paxtype>[A-Z]{3})? *(?<CarrierDig>\d{3})-(?<TktNo>\d{10})(?:-(?<TktConj>\d{2}))?", RegexOptions.CultureInvariant | RegexOptions.Compiled)]
	public static partial Regex P15_Regex();

	/// <summary>
	/// Multiline lets $ match at each line end, so carrier captures two word characters closing a
	/// line or segment.
	/// </summary>
	[GeneratedRegex(@"(?<paxtype>PAX|INF)[^/\r\n]*\s*(?<carrier>\w\w)(?:$|[/\n\r])", RegexOptions.Multiline | RegexOptions.CultureInvariant | RegexOptions.Compiled)]
	public static partial Regex FV_Carrier_Regex();

	/// <summary>
	/// Parses a "Z1" / "Z2" PNR History item "received from" line:
	///
	/// "RLF/SIGN DUTY DDMMMYYYYZ"
	/// "H/2K7BCL/T1-P/ABSOLUTE/RLF 01SEP2024Z
	/// 
	/// <see href="https://regex101.com/r/Wi3S30/1"/>
	/// </summary>
	[GeneratedRegex("(?:^[^/]+/(?<agentid>[^ /-]{6,}) )?.+?(?:(?<sign>\\w{6})/(?<duty>\\w{2}) )?(?<date>\\d\\d(?:JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC))(?<time>\\d{4})Z *$", RegexOptions.CultureInvariant | RegexOptions.Compiled)]
	public static partial Regex HistoryActionZDateRegex();
}

/*
 * Looks up one hotel's property details by sending a cryptic HF entry built from chain, location
 * and hotel codes, then turns the free-text reply into a HotelInfo. ReadHotelInfoAsync puts the
 * entry text in FunctionName, which CallServiceAsync wraps into the request, and ParseLocation
 * walks the reply line by line. The first line must repeat the requested location and hotel codes.
 * Lines up to the first one starting with '-' form the address, tagged dash lines fill phone, fax,
 * web, email and coordinates, and a LOCATION: block ends the parse.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
	public partial class Command_CrypticGetHotelInfo : AmadeusFunctionBase<Command_CrypticReply>
	{
		public Command_CrypticGetHotelInfo(AmadeusSession session) : base("Command_Cryptic_HF", GdsFunctionTypeEnum.Read, session)
		{

		}

		/// <summary>
		/// A reply containing the location banner yields null, any other reply text is returned
		/// whole as the error, and a reply with no text gives 'unknown error'.
		/// </summary>
		protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
		{
			var text = reply?.longTextString?.textStringDetails;
			if (text != null)
			{
				if (text.IndexOf("LOCATION ----------------------------------------------- L - LOC", StringComparison.OrdinalIgnoreCase) >= 0) return null;
				return text;
            }
			return "unknown error";
		}

		/// <summary>
		/// Sends FunctionName as the text of a cryptic command with message function 'F', so it
		/// must be set before CallAsync. The endpoint is the backend base URL joined to its WSAP
		/// path, and the headers come from the session's PrepareHeaders.
		/// </summary>
		protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
		{
			webservices.amadeus.Command_Cryptic command_Cryptic = new webservices.amadeus.Command_Cryptic()
			{
				messageAction = new Command_CrypticMessageAction
				{
					messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails()
					{
						messageFunction = "F"
					}
				},
				longTextString = new Command_CrypticLongTextString()
				{
					textStringDetails = FunctionName
				}
			};

			if (ASession == null) throw new ApplicationException("_session is not AmadeusSession");

			var binding = new AmadeusWebServicesBinding()
			{
				Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
			};

			webservices.amadeus.Session sessionHeader;
			webservices.amadeus.TransactionFlowLink transactionFlowLink;
			webservices.amadeus.AMA_SecurityHostedUser securityHostedUser;
			ASession.PrepareHeaders(context, out sessionHeader, out transactionFlowLink, out securityHostedUser);

			return binding.Command_CrypticAsync(
				ASession.SessionSoapClient, command_Cryptic, sessionHeader, transactionFlowLink, securityHostedUser, GetLogItem(context));
		}

		/// <summary>
		/// For chain AB, location LON and hotel 001 the entry is 'HF AB LON001'. The codes go on to
		/// ParseLocation because the reply's first line must repeat them; null means an empty reply
		/// or a mismatch.
		/// </summary>
		public async Task<HotelInfo> ReadHotelInfoAsync(DataContext context, string locationCode, string chainCode, string hotelCode, CancellationToken ct)
		{
			FunctionName = $"HF {chainCode} {locationCode}{hotelCode}";
			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			return ParseLocation(locationCode, chainCode, hotelCode, answer?.longTextString.textStringDetails);
		}

		/// <summary>
		/// Two-letter country, spaces, two-character chain, '!', three-character location,
		/// three-character hotel, spaces, then the name to the end of the line; 'GB AB!LON001  SOME
		/// HOTEL' gives LON, 001 and 'SOME HOTEL'.
		/// </summary>
		[GeneratedRegex(@"(?<country>[A-Z]{2}) +(?<chain>\w\w)!(?<location>\w\w\w)(?<hotel>\w\w\w) +(?<name>.+)$",
			RegexOptions.Compiled)]
		private static partial Regex FirstLineRegex();

		/// <summary>
		/// Returns null for blank text, an unmatched first line, or a location or hotel code that
		/// differs from the request. The chain in the reply is never compared, and the requested
		/// chain is the one stored.
		/// </summary>
		private HotelInfo ParseLocation(string locationCode, string chainCode, string hotelCode, string text)
		{
			if (string.IsNullOrWhiteSpace(text)) return null;
			HotelInfo hotelInfo = null;
			var lines = text.Split('\n');
			var addressDone = false;
			for (var i = 0; i < lines.Length; i++)
			{
				var line = lines[i];
				if (i == 0) //first line: get hotel code, chain code and name
				{
					var firstLineMatch = FirstLineRegex().Match(line);
					if (!firstLineMatch.Success) return null;
					// LONDON IBIS HOTEL:          GB LON, 5536, 2 STARItalian high ra                        E-K
					if (locationCode != firstLineMatch.Groups["location"].Value || hotelCode != firstLineMatch.Groups["hotel"].Value) return null;
					hotelInfo = new HotelInfo(true)
					{
						LocationCode = locationCode,
						ChainCode = chainCode,
						HotelCode = hotelCode,
						HotelName = firstLineMatch.Groups["name"].Value.Capitalize(),
					};
					// Together with the loop increment this skips the second reply line, so
					// address collection starts at the third.
					i++;
				}
				else
				{
					if (hotelInfo == null) return null;
					line = line.Trim();
					if (!addressDone && !line.StartsWith("-"))
					{
						// [LONDON IBIS HOTEL:]          GB LON, 5536, 2 StARITALIAN HIGH RA                        E-K
						// [4 ALBERT EMBANKMENT ];LONDON                 SE1 7TT GBR        44 207 6189699
						// [4 ALBERT EMBANKMENT ];LONDON                 SE1 7TT GBR     F: 44 207 7352257

						if (hotelInfo.Address != null) hotelInfo.Address += ","; // end last line
						// Words are joined by single spaces and successive lines by ', '. Words
						// containing a digit, such as '4' or 'SE1', are copied unchanged, and the
						// rest go through Capitalize.
						var lineParts = line.Split(StringExtender.SpaceSplitter, StringSplitOptions.RemoveEmptyEntries);
						foreach (var part in lineParts)
						{
							if (hotelInfo.Address == null) hotelInfo.Address = string.Empty;
							else
							{
								hotelInfo.Address += " ";
							}
							if (part.HasDigit()) hotelInfo.Address += part;
							else hotelInfo.Address += part.Capitalize();
						}
					}
					else
					{
						addressDone = true;
						if (line.StartsWith("-TEL:"))
						{
							// Drops the five characters of the '-TEL:' tag. A '-TLX:' tail is cut
							// only when it is found after position 0.
							hotelInfo.Phone = line.Substring(5).Trim();
							var index = hotelInfo.Phone.IndexOf("-TLX:", StringComparison.Ordinal);
							if (index > 0)
							{
								// FOR BRISTOL
								//-TEL: 0117 925 3636 AND 2091 97338  TLX US.51216459
								// FOR LEEDS
								//-TEL: 0113 244 7800 -TLX: N/A
								hotelInfo.Phone = hotelInfo.Phone.Substring(0, index).Trim();
							}
						}
						else if (line.StartsWith("-FAX:"))
						{
							hotelInfo.Fax = line.Substring(5).Trim();
						}
						else if (line.StartsWith("-WEB:"))
						{
							hotelInfo.Web = line.Substring(5).Trim();
						}
						else if (line.Trim().StartsWith("WWW."))
						{
							hotelInfo.Web = line.Trim();
							// Amadeus return
							//-WEB: 0117 925 3636 AND
							//2091 97338
							//WWW.HILTON.COM/EN/HI/HOTELS/GBRCWAP-CARDIFF-HILTON
							// ___________________^^^

							// FOR LEEDS
							//WEB: N/A
						}
						else if (line.StartsWith("-EML:"))
						{
							hotelInfo.Email = line.Substring(5).Trim();
						}
						else if (line.StartsWith("-LAT:"))
						{
							// '-LAT:' and '-LON:' must share a line, or the line is skipped. Both
							// values are parsed with the invariant culture and stored only if both
							// succeed; '-LAT: 51.49 -LON: -0.12' gives 51.49 and -0.12.
							var indexOfLon = line.IndexOf("-LON:", StringComparison.Ordinal);
							if (indexOfLon < 0) continue;
							var lat = line.Substring(5, indexOfLon - 5).Trim();
							var lon = line.Substring(indexOfLon + "-LON:".Length).Trim();
							if (decimal.TryParse(lat, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,
								out var latitude) && decimal.TryParse(lon, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture,
								out var longitude))
							{
								hotelInfo.Latitude = latitude;
								hotelInfo.Longitude = longitude;
							}
						}
						else if (line.StartsWith("LOCATION:"))
						{
							// Reads the following lines until a '.' line or the end of the reply.
							// Each line is split on '-' and its trimmed pieces are collected, so
							// 'CITY CENTRE - NEAR STATION' gives two tags.
							i++;
							var locationTags = new List<string>();
							while (lines.Length > i)
							{
								line = lines[i].Trim();
								if (line == ".")
								{
									break;
								}
								var parts = line.Split(new char[] {'-'}, StringSplitOptions.RemoveEmptyEntries);
								for (var partIndex = 0; partIndex < parts.Length; partIndex++)
								{
									parts[partIndex] = parts[partIndex].Trim();
								}
								locationTags.AddRange(parts);
								i++;
							}
							hotelInfo.LocationTags = locationTags.ToArray();
							// Returning here ends the parse, so nothing after the tag block is
							// read.
							return hotelInfo;
						}
					}
				}
			}

			return hotelInfo;
		}
	}
}

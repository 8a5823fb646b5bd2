/*
 * Works out a ticketing time limit from an Amadeus PNR reply by checking several sources in a
 * fixed order and returning one ParseTtlTextsResult. ADTK service-request texts are parsed first,
 * and a limit already in the past ends the search there. Otherwise OTHS texts, OPC option elements
 * (when useOPC is set) and RM/RC remarks (when AmadeusSettings.UseRemarks4Ttl is set) are checked
 * in turn, each able to replace the result. Both texts passes after ADTK receive the current
 * result as their last argument.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using webservices.amadeus;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using static EVDEFEN.Travel.DataFabric.TtlCalculations;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public static partial class TtlCalculator
    {
        public static async Task<ParseTtlTextsResult> CalculateTtlAsync(DataContext context, PNR_Reply6 reply, GdsBooking book, bool useOPC, CancellationToken ct)
        {
            // Stays NotFound and is returned unchanged when the reply has no individual data
            // elements.
            var result = ParseTtlTextsResult.NotFound;

            if (reply.dataElementsMaster?.dataElementsIndiv == null)
                return result;

            var bookDate = book.BookDateUtc;
            var departureCode = book.DepartureCode;

            // Future departures keep the order GetAllFlightSegments returns; the first one is
            // used, not the earliest, and with no future segment the booking date stands in.
            var futureDepartureDates = book.GetAllFlightSegments(context, false).Select(x => x.GetDepartureDateTimeUtc(context)).Where(x => x > DateTime.UtcNow).ToArray();
            DateTime actualDepartureDate = futureDepartureDates.Length > 0 ? futureDepartureDates[0] : book.BookDateUtc;

            var elements = reply.dataElementsMaster.dataElementsIndiv.Where(ind => ind.serviceRequest?.ssr?.freeText != null && ind.serviceRequest.ssr.type == "ADTK").ToArray();
            // The freeText parts of one element are joined with no separator, giving one phrase
            // per element.
            var phrases = elements.Select(ind => string.Join("", ind.serviceRequest.ssr.freeText)).ToList();
            
            // Booking ADTK requests whose ExcludeFromTtlCalc has any value mask phrases: a phrase
            // is dropped if it contains one of their texts as an ordinal substring, so a mask "TKT
            // BY" removes every phrase containing "TKT BY".
            var maskedSsrText = book.SpecialServiceRequests.Where(x => string.Equals("ADTK", x.SsrTypeCode, StringComparison.Ordinal) && x.ExcludeFromTtlCalc.HasValue).Select(x => x.TextString).OfType<string>().ToArray();
            
            if (maskedSsrText.Length > 0)
                phrases.RemoveAll(phrase => maskedSsrText.Any(s => phrase.Contains(s, StringComparison.Ordinal)));

            var logger = Log.ForContext("SourceContext", "1A:CalculateTtl");
            logger.Debug("ADTK phrases:\r\n{Phrases}", string.Join("\r\n", phrases));

            // The ADTK pass is the only one given no prior result.
            var newResult = await TtlCalculations.ParseTtlTextsAsync(context, phrases, TtlContextEnum.OwnFormOfPayment, bookDate, departureCode, actualDepartureDate, false, ct, null).ConfigureAwait(false);
            logger.Debug("ADTK date: {Date}", newResult.FoundTtl);

            if (newResult.FoundTtl.HasValue)
            {
                // The restriction text is rebuilt from the ADTK elements so it can carry the SSR
                // type and airline.
                result = new ParseTtlTextsResult(newResult.FoundTtl, GetRestrictionText(elements, newResult.RestrictionText), null);
                logger.Debug("Get ADTK date: {Date}", newResult.FoundTtl);
            }

            // With no ADTK limit, FoundTtl is null and the lifted comparison is false, so the
            // search goes on; only a limit already in the past returns early.
            if (result.FoundTtl < UnitTestHelpers.UtcNow)
                return result;

            elements = reply.dataElementsMaster.dataElementsIndiv.Where(ind => ind.serviceRequest?.ssr?.freeText != null && ind.serviceRequest.ssr.type == "OTHS").ToArray();
            phrases = elements.Select(ind => string.Join("", ind.serviceRequest.ssr.freeText)).ToList();
            maskedSsrText = book.SpecialServiceRequests.Where(x => string.Equals("OTHS", x.SsrTypeCode, StringComparison.Ordinal) && x.ExcludeFromTtlCalc.HasValue).Select(x => x.TextString).OfType<string>().ToArray();
            if (maskedSsrText.Length > 0)
                phrases.RemoveAll(phrase => maskedSsrText.Any(s => phrase.Contains(s, StringComparison.Ordinal)));
            logger.Debug("OTHS phrases:\r\n{Phrases}", string.Join("\r\n", phrases));

            // The current result is passed in, so the parser sees the ADTK limit while reading
            // OTHS texts.
            newResult = await TtlCalculations.ParseTtlTextsAsync(context, phrases, TtlContextEnum.OtherServiceInfo, bookDate, departureCode, actualDepartureDate, true, ct, result).ConfigureAwait(false);
            logger.Debug("OTHS date: {Date}", newResult.FoundTtl);

            if (newResult.FoundTtl.HasValue)
            {
                result = new ParseTtlTextsResult(newResult.FoundTtl, GetRestrictionText(elements, newResult.RestrictionText), null);
                logger.Debug("Get OTHS date: {Date}", newResult.FoundTtl);
            }

            // ReSharper disable once InvertIf
            if (useOPC)
            {
                logger.Debug("Checking TTL from OPC");
                // Only OPC elements whose option date has at least six characters are read.
                foreach (var item in reply.dataElementsMaster.dataElementsIndiv.Where(ind => ind.optionElement?.optionElementInfo?.date?.Length >= 6 && ind.elementManagementData?.segmentName == "OPC"))
                {
                    var segmentTattoos = GetSegmentTattoos(item);
                    var paxTattoos = GetPaxTattoos(item);
                    // The time zone is tried from the OPC text, the first three letters of the
                    // queueing office, the security city code, the main office, and finally the
                    // context's processing zone, stopping at the first city that resolves.
                    string tz = null;
                    var text = item.optionElement?.optionElementInfo?.freetext;
                    if (!string.IsNullOrWhiteSpace(text))
                    {
                        var cityCode = TryGetCityCodeFromOpc(text);
                        if (cityCode != null)
                        {
                            var city = await Place.FindOrCreatePlaceByIataCodeAsync(cityCode, 'C', context, ct).ConfigureAwait(false);
                            tz = city == null ? null : await city.GetTimezoneIdAsync(context, ct);
                        }
                    }
                    if (tz == null && reply.securityInformation?.queueingInformation.queueingOfficeId?.Length > 3)
                    {
                        var cityCode = reply.securityInformation?.queueingInformation.queueingOfficeId.Substring(0, 3);
                        var city = await Place.FindOrCreatePlaceByIataCodeAsync(cityCode, 'C', context, ct).ConfigureAwait(false);
                        tz = city == null ? null : await city.GetTimezoneIdAsync(context, ct);
                    }
                    if (tz == null && reply.securityInformation?.cityCode?.Length == 3)
                    {
                        var cityCode = reply.securityInformation.cityCode;
                        var city = await Place.FindOrCreatePlaceByIataCodeAsync(cityCode, 'C', context, ct).ConfigureAwait(false);
                        tz = city == null ? null : await city.GetTimezoneIdAsync(context, ct);
                    }
                    if (tz == null && item.optionElement?.optionElementInfo?.mainOffice?.Length > 3)
                    {
                        var cityCode = item.optionElement.optionElementInfo.mainOffice.Substring(0, 3);
                        var city = await Place.FindOrCreatePlaceByIataCodeAsync(cityCode, 'C', context, ct).ConfigureAwait(false);
                        tz = city == null ? null : await city.GetTimezoneIdAsync(context, ct);
                    }
                    if (tz == null)
                        tz = context.ProcessingTimeZoneId;
                    var dt = AmadeusDateHelper.GetDateTime(item.optionElement?.optionElementInfo?.date, item.optionElement?.optionElementInfo?.time);
                    // An option with no time is moved one minute before the value GetDateTime
                    // returns for its date alone.
                    if (string.IsNullOrWhiteSpace(item.optionElement?.optionElementInfo?.time)) dt = dt.AddMinutes(-1);
                    dt = dt.TzToUtc(tz);
                    // An OPC limit replaces the result only when none exists or it is earlier, so
                    // across several OPC elements the earliest one wins.
                    if (result.FoundTtl == null || result.FoundTtl > dt)
                    {
                        var info = $"[{item.elementManagementData.segmentName} {dt.ToSmartString(GlobalSettings.BackofficeCulture)}UTC]: {text}";
                        // An OPW element whose passenger and segment tattoo sets equal this OPC's
                        // adds its text to the description.
                        var opw = reply.dataElementsMaster.dataElementsIndiv.FirstOrDefault(ind => ind.optionElement != null && ind.elementManagementData.segmentName=="OPW" && paxTattoos.IsEqualSets(GetPaxTattoos(ind)) && segmentTattoos.IsEqualSets(GetSegmentTattoos(ind)));
                        if (opw != null)
                        {
                            info += "\r\n[OPW]: " + opw.optionElement.optionElementInfo.freetext;
                        }
                        result = new ParseTtlTextsResult(dt, info, null);
                    }
                }
            }
            
            if (AmadeusSettings.UseRemarks4Ttl)
            {
                logger.Debug("Checking TTL from Remarks");
                // Remarks of type RM or RC with non-blank text are candidates.
                elements = reply.dataElementsMaster.dataElementsIndiv.Where(ind => (ind.miscellaneousRemarks?.remarks?.type == "RM" || ind.miscellaneousRemarks?.remarks?.type == "RC") && !string.IsNullOrWhiteSpace(ind.miscellaneousRemarks?.remarks?.freetext)).ToArray();
                // A remark containing any ExcludeRemarkTtlTexts entry is skipped, for example one
                // containing " OK ETICKET".
                phrases = elements.Select(ind => ind.miscellaneousRemarks.remarks.freetext).Where(t => ExcludeRemarkTtlTexts.All(x => t.IndexOf(x, StringComparison.Ordinal)==-1)).ToList();
                logger.Debug("Remarks phrases:\r\n{Phrases}", string.Join("\r\n", phrases));

                // For remark elements serviceRequest is null, so GetRestrictionText finds no
                // header and returns the parser's text as is.
                newResult = await TtlCalculations.ParseTtlTextsAsync(context, phrases, TtlContextEnum.Remarks, bookDate, departureCode, actualDepartureDate, true, ct, result).ConfigureAwait(false);
                logger.Debug("Remark date: {Date}", newResult.FoundTtl);

                if (newResult.FoundTtl.HasValue)
                {
                    result = new ParseTtlTextsResult(newResult.FoundTtl, GetRestrictionText(elements, newResult.RestrictionText), null);
                    logger.Debug("Get Remark date: {Date}", newResult.FoundTtl);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Reads the three capital letters directly before " TIME ZONE", so "LOCAL PAR TIME ZONE"
        /// yields "PAR", and returns null when the pattern is absent.
        /// </summary>
        private static string TryGetCityCodeFromOpc(string text)
        {
            var match = CityCodeRegex().Match(text);
            return match.Groups["code"].Success ? match.Groups["code"].Value : null;
        }

        /// <summary>
        /// Numbers of references with qualifier PT, or an empty array when the element has no
        /// references.
        /// </summary>
        private static string[] GetPaxTattoos(PNR_ReplyDataElementsMasterDataElementsIndiv item)
        {
            return item.referenceForDataElement?.Where(x => x.qualifier == "PT").Select(x => x.number).ToArray() ?? [];
        }

        /// <summary>
        /// Numbers of references with qualifier ST, or an empty array when the element has no
        /// references.
        /// </summary>
        private static string[] GetSegmentTattoos(PNR_ReplyDataElementsMasterDataElementsIndiv item)
        {
            return item.referenceForDataElement?.Where(x => x.qualifier == "ST").Select(x => x.number).ToArray() ?? [];
        }

        /// <summary>
        /// Splits the found text on '\n' and looks for the first element with a freeText part
        /// exactly equal to one of those lines. With lines "A" and "B" and an element of type ADTK,
        /// company YY and freeText ["B"], the result is "ADTK YY A\nB". A null found text yields an
        /// empty string when nothing matches.
        /// </summary>
        private static string GetRestrictionText(PNR_ReplyDataElementsMasterDataElementsIndiv[] elements, string foundRestrictionText)
        {
            if (foundRestrictionText == null) foundRestrictionText = string.Empty;
            var lines = foundRestrictionText.Split('\n');
            var header = elements.FirstOrDefault(ind => ind?.serviceRequest?.ssr?.freeText?.Any(t => lines.Any(l => l == t)) == true);
            if (header != null)
            {
                return $"{header.serviceRequest.ssr.type} {header.serviceRequest.ssr.companyId} {string.Join("\n", lines)}";
            }

            return foundRestrictionText;
        }

        [GeneratedRegex(" (?<code>[A-Z]{3}) TIME ZONE")]
        private static partial Regex CityCodeRegex();

        /// <summary>
        /// Substrings that exclude a remark from the TTL search.
        /// </summary>
        private static readonly string[] ExcludeRemarkTtlTexts = [" OK ETICKET"];
    }
}

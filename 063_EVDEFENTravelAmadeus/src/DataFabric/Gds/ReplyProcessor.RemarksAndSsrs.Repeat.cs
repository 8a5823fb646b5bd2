/*
 * Turns parts of an Amadeus PNR reply into booking data: it resolves hidden remarks that come back
 * masked as RESTRICTED, maps element references, builds SSR records with per-passenger seat
 * requests, and fills in a default time of day on ticketing time limits. Masked remarks are first
 * refetched by opening the PNR in the home office and then in the creation office through
 * UpdateRestrictedRemarksAsync. Any that stay masked take the text already stored on the booking.
 * GetSsrs relies on BuildReferences to split each element's references into segment and passenger
 * tattoos before matching them against the booking's segments and passengers. Offices that refuse
 * access are added to the booking's PccBans so later calls skip them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Threading;
using System.Runtime.InteropServices;

using webservices.amadeus;

using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using AA = BrivoLio.Settings.AmadeusSettings;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.TtlCalculations;
using EVDEFEN.Travel.Amadeus.History;
using BelbeRix;
using MivoNix.Client;
using Serilog.Core;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class ReplyProcessor
{
    /// <summary>
    /// Leaves the date untouched when it already carries a time or when the booking has no home
    /// place. Otherwise the configured TST time is treated as local time at the home place, and the
    /// result is converted to UTC.
    /// </summary>
    static void AddTimeOfDayForTtl(DataContext context, Travel.DataFabric.GdsBooking book, ref DateTime ltDate)
    {
        if (ltDate.TimeOfDay == TimeSpan.Zero)
        {
            var place = book.GetHomePlace(context);
            if (place != null) // No point to add TimeForTst from settings if we cannot set it according to timezone.
            {
                // The time is added before the conversion so that the whole local timestamp is
                // shifted by the place's offset, not bare midnight.
                ltDate = ltDate.Add(AA.AmadeusTTLTimeForTST);
                ltDate = place.LocalTimeToUtc(context, ltDate);
            }
        }
    }

    /// <summary>
    /// Returns the input array when no hidden remark is masked, and returns null for null input.
    /// The refetch through other offices runs only when the context carries PreRunToken. The
    /// fallback to remarks already on the booking runs on every call.
    /// </summary>
    private static async Task<GdsRemark[]> ProcessHiddenRemarksAsync(BrivoLio.DataContext context, AmadeusSession session, Travel.DataFabric.GdsBooking book, GdsRemark[] remarks, CancellationToken ct)
    {
        GdsRemark[] result = remarks;

        if (context.HasToken(EVDEFEN.Processor.WorkItem.PreRunToken) && result?.Any(x => x.RemarkType == GdsRemarkTypeEnum.Hidden && x.Text == "RESTRICTED") == true)
        {
            result = await UpdateRestrictedRemarksAsync(context, book, session, result, book.HomePCC, ct).ConfigureAwait(false);
            // The creation office is tried only when the home office left at least one remark
            // masked, for example because it is banned, unreachable or also sees RESTRICTED.
            if (result.Any(x => x.RemarkType == GdsRemarkTypeEnum.Hidden && x.Text == "RESTRICTED"))
                result = await UpdateRestrictedRemarksAsync(context, book, session, result, book.CreationPcc, ct).ConfigureAwait(false);
        }
        if (result?.Any(x => x.RemarkType == GdsRemarkTypeEnum.Hidden && x.Text == "RESTRICTED") == true)
        {
            var book_hidden_remarks = book.AllRemarks?.Any(x => x.RemarkType == GdsRemarkTypeEnum.Hidden)==true;
            if (book_hidden_remarks)
            {
                // Matches by Line, so a masked remark takes the stored text of the booking's
                // hidden remark at the same line. Remarks with no such line stay RESTRICTED, and
                // the texts are written into the remark objects in place.
                foreach (var remark in result.Where(x => x.Text == "RESTRICTED").ToArray())
                {
                    var exist = book.AllRemarks?.FirstOrDefault(x => x.RemarkType == GdsRemarkTypeEnum.Hidden && x.Line == remark.Line);
                    if (exist == null)
                        continue;
                    remark.Text = exist.Text;
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Reopens the PNR in another office to read hidden remarks that the current office sees
    /// masked. The result holds the same remark objects as the input, and their Text is overwritten
    /// in place. The input array itself is returned when the office is banned. A new array is
    /// returned otherwise, including when the office is blank or is the session's current office.
    /// </summary>
    private static async Task<GdsRemark[]> UpdateRestrictedRemarksAsync(DataContext context, Travel.DataFabric.GdsBooking book, AmadeusSession session, GdsRemark[] remarks, string pcc, CancellationToken ct)
    {
        var resultList = new List<GdsRemark>(remarks);

        if (!string.IsNullOrWhiteSpace(pcc) && pcc != session.CurrentPCC)
        {
            if (book.PccBans.Any(x => string.Equals(x, pcc, StringComparison.Ordinal)))
            {
                Serilog.Log.ForContext(Constants.SourceContextPropertyName, nameof(ReplyProcessor), false).Debug("UpdateRestrictedRemarksAsync: {Pcc} is forbidden to read this PNR", pcc);
                return remarks;
            }

            // Only offices with an AmadeusOrganizationId are tried; for any other office the
            // remarks come back unchanged.
            var bookOffice = await Travel.DataFabric.GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Amadeus, pcc, false, ct).ConfigureAwait(false);
            if (bookOffice != null && !string.IsNullOrWhiteSpace(bookOffice.AmadeusOrganizationId))
            {
                Serilog.Log.ForContext(Constants.SourceContextPropertyName, nameof(ReplyProcessor)+"."+nameof(UpdateRestrictedRemarksAsync), false).Debug("Start open {Pnr} in {OfficeId}", book.PNR, pcc);
                GdsRemark[] updatedRemarks = null;
                // The second office's session and load run on a separate context, disposed at the
                // end of the block, so these cache and backend hints apply only to this load.
                DataContext parallelContext = new DataContext(context, false, false);
                await using (parallelContext.ConfigureAwait(false))
                {
                    parallelContext.CacheUse = CacheUseHint.UseDF | CacheUseHint.SkipLoadMyself | CacheUseHint.SkipLoadOther | CacheUseHint.NotCacheSearch;
                    parallelContext.BackendHints = BackendHintEnum.RetryLongSendEvents | BackendHintEnum.DB | BackendHintEnum.Internet | BackendHintEnum.Direct;
                    try
                    {
                        var sessionResult = await AmadeusSession.GetOrCreateOpenedSessionAsync(parallelContext, GdsEnum.Amadeus, pcc, ct, 10000).ConfigureAwait(false);
                        if (sessionResult.Ok)
                        {
                            var ses = (AmadeusSession)sessionResult.Session;
                            var reply = await ses.GetBookByPnrAsync(parallelContext, book.PNR, ct, GdsBookingPartEnum.SSR_PaxInfo | GdsBookingPartEnum.LoyaltyAccount | GdsBookingPartEnum.EmailAddress | GdsBookingPartEnum.NameRemark | GdsBookingPartEnum.GeneralRemark | GdsBookingPartEnum.ContactInfo).ConfigureAwait(false);
                            if (reply != null)
                            {
                                var ttl = ParseTtlTextsResult.NotFound;
                                // Reuses the normal data-element parser on the other office's
                                // reply and keeps only its hidden remarks; every other output is
                                // discarded.
                                ProcessDataElementsMaster(parallelContext, book, reply, false, out var allRemarks, out var _, out var __, out var _1, out var _2, out var _3, out var _4, out var _5, ref ttl, out _);
                                updatedRemarks = allRemarks.Where(x => x.RemarkType == GdsRemarkTypeEnum.Hidden).ToArray();
                            }
                        }
                        else if (AA.InaccessiblePccErrors.Any(error => sessionResult.Error.ErrorMsg.Contains(error)))
                        {
                            // Union keeps the ban list free of duplicates, and from then on a call
                            // for this PCC returns early at the ban check.
                            book.PccBans = book.PccBans.Length != 0 ? book.PccBans.Union(new[] { pcc }).ToArray() : new[] { pcc };
                            await HistoryItemRestrictedRemarkLoadError.RecordAsync(parallelContext, session, pcc, sessionResult.Error.ErrorMsg, ct);
                            Serilog.Log.ForContext(Constants.SourceContextPropertyName, nameof(ReplyProcessor)+"."+nameof(UpdateRestrictedRemarksAsync), false).Debug("Cannot open {Pnr} in {OfficeId}: {Error}", book.PNR, pcc, sessionResult.Error.ErrorMsg);
                        }
                    }
                    catch (Exception exx)
                    {
                        // Any failure while opening or reading is logged and recorded in history
                        // but not rethrown, so the remarks stay masked.
                        Serilog.Log.ForContext(Constants.SourceContextPropertyName, nameof(ReplyProcessor)+"."+nameof(UpdateRestrictedRemarksAsync), false).Error(exx, "Cannot open {Pnr} in {OfficeId}", book.PNR, pcc);
                        await HistoryItemRestrictedRemarkLoadError.RecordAsync(parallelContext, session, pcc, exx.Message, ct);
                    }
                    if (updatedRemarks != null)
                    {
                        // Only remarks that are still masked are replaced, matched on line number.
                        // A masked remark whose line is absent from the other office's reply keeps
                        // RESTRICTED.
                        foreach (var remark in resultList.Where(x => x.RemarkType == GdsRemarkTypeEnum.Hidden && x.Text == "RESTRICTED").ToArray())
                        {
                            var exist = updatedRemarks.FirstOrDefault(x => x.Line == remark.Line);
                            if (exist == null)
                                continue;
                            remark.Text = exist.Text;
                        }
                    }
                }
            }
        }

        return resultList.ToArray();
    }

    /// <summary>
    /// Qualifier ST becomes an IxteLixoduct reference, PT a Person reference, and PI the same
    /// number with an INF suffix, so 2 becomes 2INF. OT becomes a Misc reference, and any other
    /// qualifier is dropped. With no references the result is an empty array, not null.
    /// </summary>
    internal static GdsReference[] BuildReferences(PNR_ReplyDataElementsMasterDataElementsIndiv el)
    {
        var res = new List<GdsReference>();
        if (el.referenceForDataElement == null) return res.ToArray();
        foreach (var r in el.referenceForDataElement)
        {
            if (r.qualifier == "ST")
            {
                res.Add(new GdsReference(GdsReferenceTypeEnum.IxteLixoduct, r.number));
            }
            else if (r.qualifier == "PT")
            {
                res.Add(new GdsReference(GdsReferenceTypeEnum.Person, r.number));
            }
            else if (r.qualifier == "PI")
            {
                res.Add(new GdsReference(GdsReferenceTypeEnum.Person, r.number + "INF"));
            }
            else if (r.qualifier == "OT")
            {
                res.Add(new GdsReference(GdsReferenceTypeEnum.Misc, r.number));
            }
        }
        return res.ToArray();
    }

    /// <summary>
    /// Throws on a null reply or one that is not PNR_Reply6. Returns an empty array when the reply
    /// has no data elements, and in that case passengers' seats are not touched.
    /// </summary>
    public static GdsSsr[] GetSsrs(DataContext context, Travel.DataFabric.GdsBooking book, object bookReply)
    {
        if (bookReply == null) throw new ArgumentNullException("bookReply");
        if (!(bookReply is PNR_Reply6 reply)) throw new ArgumentException($"Not {typeof(PNR_Reply6)}", nameof(bookReply));
        if (reply.dataElementsMaster?.dataElementsIndiv == null) return Array.Empty<GdsSsr>();

        var segs = book.GetAllFlightSegments(context);
        var paxs = book.GetPassengers(context);

        var res = new List<GdsSsr>();
        // Collects seat requests per passenger across all SSR elements, so the final loop hands
        // each passenger its complete list.
        var requestedSeats = new Dictionary<GdsPassenger, List<GdsPassenger.SeatInfo>>();
        foreach (var el in reply.dataElementsMaster.dataElementsIndiv.Where(e => e.elementManagementData.segmentName == "SSR"))
        {
            var refs = BuildReferences(el);

            // NSST and RQST elements produce one GdsSsr per segment reference, each with a
            // synthesized text, rather than one per element.
            if (el.serviceRequest?.ssr?.type == "NSST" || el.serviceRequest?.ssr?.type == "RQST")
            {
                var segmentRefs = refs.Where(x => x.RefType == GdsReferenceTypeEnum.IxteLixoduct).ToArray();
                foreach (var segmentRef in segmentRefs)
                {
                    var flightSeg = segs.FirstOrDefault(x => SegmentTattoosComparer.Default.Equals(x.Tattoo, segmentRef.Tattoo));
                    // A segment reference with no matching flight segment is logged and skipped,
                    // so it yields no SSR.
                    if (flightSeg == null)
                    {
                        Serilog.Log.ForContext(Constants.SourceContextPropertyName, nameof(AmadeusBackend)+"."+nameof(GetSsrs), false).Error("Cannot determine flight segment by reference {SegRef}", segmentRef);
                        continue;
                    }
                    var segText = new List<string>();
                    var lastSeat = Array.Empty<string>();
                    var passengerRefs = refs.Where(x => x.RefType == GdsReferenceTypeEnum.Person);
                    foreach (var paxRef in passengerRefs)
                    {
                        var pax = paxs.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, paxRef.Tattoo));
                        if (pax == null)
                            continue;
                        // A passenger's seat data is the ssrb entry whose crossRef equals the
                        // passenger tattoo. Passengers without one add nothing to the text or the
                        // seat list.
                        var segData = el.serviceRequest.ssrb.FirstOrDefault(x => x.crossRef == paxRef.Tattoo);
                        if (segData == null) continue;
                        // Seat attributes come from the passenger's seatPaxInfo details, else from
                        // the ssrb seat type, else from the previous passenger on this segment.
                        // lastSeat starts empty for each segment.
                        var seat = el.seatPaxInfo?.FirstOrDefault(x => x.crossRef.Any(z => z.qualifier == "PT" && z.number == paxRef.Tattoo))?.seatPaxDetails?.genericDetails ?? segData.seatType ?? lastSeat;
                        var seats = string.Join(",", seat);
                        lastSeat = seat;

                        var info = new GdsPassenger.SeatInfo("SSR" + el.elementManagementData.lineNumber, flightSeg.Tattoo, segData.data ?? "--", el.serviceRequest.ssr.status, seat.All(x => x != "N"), seats);
                        if (requestedSeats.TryGetValue(pax, out var seatList))
                        {
                            // Same decides duplicates, so a request repeated across elements is
                            // kept once per passenger.
                            if (seatList.Count == 0 || seatList.All(x => !x.Same(info)))
                                seatList.Add(info);
                        }
                        else
                        {
                            requestedSeats.Add(pax, new List<GdsPassenger.SeatInfo> { info });
                        }

                        segText.Add($"{segData.data ?? "--"},P{pax.PaxIndex}");
                    }

                    var fullText = flightSeg.GetDepartureDateTimeUtc(context) < UnitTestHelpers.UtcNow ?
                        $"{flightSeg.DepartureCode}{flightSeg.ArrivalCode}/{string.Join("/", segText)}/FLWN/S{flightSeg.LineNumber}" :
                        $"{flightSeg.DepartureCode}{flightSeg.ArrivalCode}/{string.Join("/", segText)}/S{flightSeg.LineNumber}";

                    // int.Parse throws if the element's line number is not numeric.
                    var ssr = new GdsSsr(el.elementManagementData.reference.number, int.Parse(el.elementManagementData.lineNumber),
                        el.serviceRequest.ssr.companyId, el.serviceRequest.ssr.type, el.serviceRequest.ssr.status,
                        new[] { fullText }, refs.ToArray(), el.serviceRequest.ssr.quantity, UnitTestHelpers.UtcNow);
                    res.Add(ssr);
                }
            }
            else if (el.serviceRequest?.ssr != null)
            {
                var freeText = el.serviceRequest.ssr.freeText;
                // For FQTV and CLID with frequent traveller data, the text becomes the company
                // plus the membership number. It is followed by a slash and the first original
                // text line if there is one, and further lines are dropped. For example, LH, 123
                // and GOLD give LH123/GOLD.
                if ((el.serviceRequest?.ssr?.type == "FQTV" || el.serviceRequest?.ssr?.type == "CLID") && el.frequentFlyerInformationGroup?.frequentTravellerInfo?.frequentTraveler != null)
                {
                    var ff = el.frequentFlyerInformationGroup.frequentTravellerInfo.frequentTraveler;
                    freeText = freeText is { Length: > 0 } ? new[] { ff.company + ff.membershipNumber + "/" + freeText[0] } : new[] { ff.company + ff.membershipNumber };
                }
                var ssr = new GdsSsr(el.elementManagementData.reference.number, int.Parse(el.elementManagementData.lineNumber),
                         el.serviceRequest?.ssr?.companyId, el.serviceRequest?.ssr?.type, el.serviceRequest?.ssr?.status, freeText, refs.ToArray(), el.serviceRequest?.ssr?.quantity, UnitTestHelpers.UtcNow);
                res.Add(ssr);
            }
        }

        foreach (var p in paxs)
        {
            // Every passenger is updated, and one with no requests in this reply is passed null.
            p.SetReservedSeats(requestedSeats.GetValueOrDefault(p));
        }

        return res.ToArray();
    }

    /// <summary>
    /// Captures a two-character card type, a number made of digits or X masks, a four-digit expiry
    /// and a 6 to 8 character approval code, as in CCVI4111XXXXXXXX1111/1225/A123456.
    /// </summary>
    [GeneratedRegex(@"CC(?<cardType>\w\w)(?<cardNo>[\dX]+)/(?<cardExp>\d\d\d\d)/A(?<approval>\w{6,8})")]
    private static partial Regex CardFopRegex();
}

/*
 * Resolves Amadeus PNR remarks and special service requests for a GdsBooking. Remarks that come
 * back as "RESTRICTED" are re-read by opening the same PNR in another office, first the home PCC
 * and then the creating PCC, on a child DataContext. Placeholders that remain take their text from
 * the booking's earlier remarks. GetSsrs walks the SSR data elements of a PNR_Reply6 and turns
 * element references into GdsReference values through BuildReferences. It emits one GdsSsr per
 * segment for seat requests and one per element otherwise, then pushes the collected seats onto
 * every passenger. Offices that refuse access are added to the booking's PccBans, so later
 * attempts skip them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Amadeus.History;
using EVDEFEN.Travel.DataFabric;
using static EVDEFEN.Travel.DataFabric.TtlCalculations;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    #region Class ReplyProcessor

    public partial class ReplyProcessor
    {
        /// <summary>
        /// Gives a date-only ticketing time limit a time of day. A midnight value gets
        /// AmadeusTTLTimeForTST added as local time of the booking's home place and is then
        /// converted to UTC. A value that already has a time is left untouched. Without a home
        /// place the value is also left as is, so it stays at midnight and is not converted.
        /// </summary>
        private static void AddTimeOfDayForTtl(DataContext context, GdsBooking book, ref DateTime ltDate)
        {
            if (ltDate.TimeOfDay == TimeSpan.Zero)
            {
                //  ищем время дня — используем время дня агентства или аэропорта
                var home = book.GetHomePlace(context);
                if (home != null)
                {
                    // The offset is added before the conversion, so it is read as local time at
                    // the home place.
                    ltDate = ltDate.Add(AmadeusSettings.AmadeusTTLTimeForTST);
                    ltDate = home.LocalTimeToUtc(context, ltDate);
                }
            }
        }

        /// <summary>
        /// Replaces "RESTRICTED" placeholder text of Other-type remarks. Reopening in other offices
        /// runs only when the context carries WorkItem.PreRunToken. The creating PCC is tried only
        /// if the home PCC left some placeholder. A null input is returned as null.
        /// </summary>
        private static async Task<GdsRemark[]> ProcessHiddenRemarksAsync(DataContext context, AmadeusSession session, GdsBooking book, GdsRemark[] remarks, CancellationToken ct)
        {
            var result = remarks;

            //  обновление скрытых ремарок работает через открытие PNR в домашнем или создающем PCC
            if (context.HasToken(WorkItem.PreRunToken) && result != null && result.Any(x => x.RemarkType == GdsRemarkTypeEnum.Other && x.Text == "RESTRICTED"))
            {
                result = await UpdateRestrictedRemarksAsync(context, book, session, result, book.HomePCC, ct).ConfigureAwait(false);
                if (result.Any(x => x.RemarkType == GdsRemarkTypeEnum.Other && x.Text == "RESTRICTED"))
                    result = await UpdateRestrictedRemarksAsync(context, book, session, result, book.CreationPcc, ct).ConfigureAwait(false);
            }

            // Remaining placeholders copy the text of the booking's stored Other remark with the
            // same Line number. Placeholders without such a match keep "RESTRICTED".
            if (result != null && result.Any(x => x.RemarkType == GdsRemarkTypeEnum.Other && x.Text == "RESTRICTED") && book.AllRemarks?.Any(x => x.RemarkType == GdsRemarkTypeEnum.Other) == true)
            {
                //  их осталось ниачем заменить - подменяем на старую попытку расшифровки
                foreach (var remark in result.Where(x => x.Text == "RESTRICTED").ToArray())
                {
                    var exist = book.AllRemarks?.FirstOrDefault(x => x.RemarkType == GdsRemarkTypeEnum.Other && x.Line == remark.Line);
                    if (exist == null)
                        continue;
                    // The remark object is changed in place, so any array holding it sees the new
                    // text.
                    remark.Text = exist.Text;
                }
            }

            return result;
        }

        /// <summary>
        /// По умолчанию мы открываем все PNR в домашнем PCC. Но тут мы хотим попробовать открыть в том PCC, который водили в запись
        /// </summary>
        private static async Task<GdsRemark[]> UpdateRestrictedRemarksAsync(DataContext context, GdsBooking book, AmadeusSession session, GdsRemark[] remarks, string pcc, CancellationToken ct)
        {
            // The list holds the same remark objects as the input, so setting Text below also
            // changes the caller's objects. The returned array is a new one, except on the
            // banned-PCC path, which returns the input array itself.
            var resultList = new List<GdsRemark>(remarks);
            // A blank office code or the session's current office does nothing, and the remarks
            // come back unchanged in a new array.
            if (!string.IsNullOrWhiteSpace(pcc) && pcc != session.CurrentPCC)
            {
                // Offices already in PccBans are skipped without any request; the comparison is
                // ordinal and case-sensitive.
                if (book.PccBans.Any(x => string.Equals(x, pcc, StringComparison.Ordinal)))
                {
                    //  mitigate to silent
                    Serilog.Log.ForContext("SourceContext", nameof(ReplyProcessor)).Debug(
                        $"{nameof(UpdateRestrictedRemarksAsync)}: {{Pcc}} is forbidden to read this PNR", pcc);
                    return remarks;
                }

                //  мы поддерживаем этот PCC и можем его открыть
                var bookOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Amadeus, pcc, false, ct).ConfigureAwait(false);

                // Only offices with a known Amadeus organization id are opened; otherwise the
                // remarks are returned unchanged.
                if (bookOffice != null && !String.IsNullOrWhiteSpace(bookOffice.AmadeusOrganizationId))
                {
                    Serilog.Log.ForContext("SourceContext", nameof(ReplyProcessor) + "." + nameof(UpdateRestrictedRemarksAsync)).Debug(
                        "Start open {Pnr} in {OfficeId}", book.PNR, pcc);

                    GdsRemark[] updatedRemarks = null;
                    // Work in the other office runs on a child DataContext that is disposed at the
                    // end of the block. Its hints skip cache reads, write through, and read
                    // without tracking.
                    var parallelContext = new DataContext(context);
                    await using (parallelContext.ConfigureAwait(false))
                    {
                        parallelContext.CacheUse = CacheUseHint.SkipRead | CacheUseHint.WriteThrough;
                        parallelContext.BackendHints = BackendHintEnum.NoTracking | BackendHintEnum.ReadOnly | BackendHintEnum.Parallel;

                        try
                        {
                            // Opens or reuses a session in the target office. The booking is read
                            // there with all parts and parsed by ProcessDataElementsMaster,
                            // keeping only the remarks and discarding its other outputs.
                            var sessionResult = await GdsSession.GetOrCreateOpenedSessionAsync(parallelContext, GdsEnum.Amadeus, pcc, ct).ConfigureAwait(false);
                            if (sessionResult.Ok)
                            {
                                var ses = (AmadeusSession)sessionResult.Session;
                                var reply = await ses.GetBookByPnrAsync(parallelContext, book.PNR, ct, GdsBookingPartEnum.All, false).ConfigureAwait(false);
                                if (reply != null)
                                {
                                    var ttl = ParseTtlTextsResult.NotFound;
                                    ProcessDataElementsMaster(parallelContext, book, reply, false,
                                        out var allRemarks,
                                        out var _,
                                        out var _,
                                        out var _,
                                        out var _,
                                        out var _,
                                        out var _,
                                        out var _,
                                        ref ttl,
                                        out var _
                                        );

                                    // Only Other-type remarks are kept, the same type as the
                                    // placeholders being replaced.
                                    updatedRemarks = allRemarks
                                        .Where(x => x.RemarkType == GdsRemarkTypeEnum.Other)
                                        .ToArray();
                                }
                            }
                            else
                            {
                                //  if it's inaccessible due to no access, record in history
                                if (AmadeusSettings.InaccessiblePccErrors.Any(sessionResult.Error.ErrorMsg.Contains))
                                {
                                    // Errors listed in InaccessiblePccErrors ban this office for
                                    // the booking. Union keeps the list free of duplicates: bans
                                    // [A] plus A stay [A]. Other session errors are neither banned
                                    // nor recorded in history.
                                    book.PccBans = book.PccBans.Length > 0 ? book.PccBans.Union(new[] { pcc }).ToArray() : new[] { pcc };

                                    // The history entry is recorded against the original session,
                                    // while the context used is the child one.
                                    HistoryItemRestrictedRemarkLoadError.Record(parallelContext, session, pcc, sessionResult.Error.ErrorMsg);
                                    
                                    Serilog.Log.ForContext("SourceContext", nameof(ReplyProcessor) + "." + nameof(UpdateRestrictedRemarksAsync)).Debug(
                                        "Cannot open {Pnr} in {OfficeId}: {Error}", book.PNR, pcc, sessionResult.Error.ErrorMsg);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception while opening or parsing is logged and recorded in
                            // history but does not propagate. The remarks are still returned,
                            // possibly still holding placeholders.
                            Serilog.Log.ForContext("SourceContext", nameof(ReplyProcessor) + "." + nameof(UpdateRestrictedRemarksAsync)).Error(ex,
                                "Cannot open {Pnr} in {OfficeId}", book.PNR, pcc);
                            
                            HistoryItemRestrictedRemarkLoadError.Record(parallelContext, session, pcc, ex.Message);
                        }

                        // updatedRemarks stays null when the session, reply or parse failed.
                        // Otherwise placeholders are matched to the reopened PNR's remarks by Line
                        // number, and unmatched ones keep their text.
                        if (updatedRemarks != null)
                        {
                            //  заменяем ремарки
                            var restricted = resultList.Where(x => x.RemarkType == GdsRemarkTypeEnum.Other && x.Text == "RESTRICTED").ToArray();
                            foreach (var remark in restricted)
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
        /// Maps Amadeus reference qualifiers to typed references: ST to segment, PT to passenger,
        /// PI to passenger with "INF" appended (number 2 becomes "2INF"), and OT to other data
        /// elements. Any other qualifier is dropped, and a missing reference list yields an empty
        /// array.
        /// </summary>
        internal static GdsReference[] BuildReferences(PNR_ReplyDataElementsMasterDataElementsIndiv el)
        {
            var references = new List<GdsReference>();
            if(el.referenceForDataElement == null)
                return references.ToArray();

            foreach (var x in el.referenceForDataElement)
            {
                if (x.qualifier == "ST")
                {
                    //  привязка к сегментам
                    references.Add(new GdsReference(GdsReferenceTypeEnum.Segment, x.number));
                }
                else if (x.qualifier == "PT")
                {
                    //  привязка к пассажирам
                    references.Add(new GdsReference(GdsReferenceTypeEnum.Passenger, x.number));
                }
                else if (x.qualifier == "PI")
                {
                    //  привязка к младенцам
                    references.Add(new GdsReference(GdsReferenceTypeEnum.Passenger, x.number + "INF"));
                }
                else if (x.qualifier == "OT")
                {
                    //  привязка к прочему
                    references.Add(new GdsReference(GdsReferenceTypeEnum.OtherDataElements, x.number));
                }
            }

            return references.ToArray();
        }
    
        /// <summary>
        /// Разбор информации о пассажирских услугах
        /// </summary>
        public static GdsSsr[] GetSsrs(DataContext context, GdsBooking book, object bookReply)
        {
            // Only PNR_Reply6 is accepted: null throws ArgumentNullException and any other type
            // throws ArgumentException.
            if (bookReply == null)
                throw new ArgumentNullException(nameof(bookReply));
            if (bookReply is not PNR_Reply6 bookReply6)
                throw new ArgumentException($"Not {typeof(PNR_Reply6)}", nameof(bookReply));

            // A reply without data elements returns here, before the seat step, so passengers'
            // reserved seats are not set in that case.
            if (bookReply6.dataElementsMaster?.dataElementsIndiv == null)
                return Array.Empty<GdsSsr>();

            // Segments and passengers are read once and matched by tattoo for every element.
            var segments = book.GetAllFlightSegments(context, false);
            var pax = book.GetPassengers(context, false);

            //  разбираем элементы
            var ssrs = new List<GdsSsr>();

            //  попутно собираем оотносящиеся к нам seats
            var seats = new Dictionary<GdsPassenger, List<GdsPassenger.SeatInfo>>();

            // Only elements whose segment name is SSR are read. Seats are keyed by passenger
            // object, so each passenger gathers seat infos across all elements and segments.
            foreach (var el in bookReply6.dataElementsMaster.dataElementsIndiv.Where(e => e.elementManagementData.segmentName == "SSR"))
            {
                //  образуем ссылки на объекты
                var refs = BuildReferences(el);

                // NSST and RQST elements produce one GdsSsr per referenced flight segment rather
                // than one per element.
                if (el.serviceRequest?.ssr?.type == "NSST" || el.serviceRequest?.ssr?.type == "RQST")
                {
                    //  могут относиться к нескольким сегментам
                    var segmentRefs = refs.Where(x => x.RefType == GdsReferenceTypeEnum.Segment).ToArray();
                    foreach (var segmentRef in segmentRefs)
                    {
                        // Segment references that match no segment are logged and skipped, so an
                        // element with no resolvable segment yields no GdsSsr.
                        var segment = segments.FirstOrDefault(x => SegmentTattoosComparer.Default.Equals(x.Tattoo, segmentRef.Tattoo));
                        if (segment == null)
                        {
                            Serilog.Log.ForContext("SourceContext", nameof(AmadeusBackend) + "." + nameof(GetSsrs)).Error("Cannot determine flight segment by reference {SegRef}", segmentRef);
                            continue;
                        }

                        //  собираем рефы на пассажиров - сразу будут разные места
                        var paxRefs = new List<string>();

                        //  виды мест
                        var seatTypes = Array.Empty<string>();

                        // A passenger reference is left out of both the seat map and the text when
                        // no passenger matches it or no ssrb entry is crossed to it.
                        foreach (var paxRef in refs.Where(x => x.RefType == GdsReferenceTypeEnum.Passenger))
                        {
                            //  определим пассажира по ссылке
                            var po = pax.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, paxRef.Tattoo));
                            if (po == null)
                                continue;

                            // The passenger's seat data comes from the ssrb entry whose crossRef
                            // equals the passenger reference.
                            var ssrt = el.serviceRequest.ssrb
                                .FirstOrDefault(x => x.crossRef == paxRef.Tattoo);
                            if (ssrt == null)
                                continue;
                            
                            //  поиск услуги по выбору места пассажирами
                            seatTypes = el.seatPaxInfo
                                            //  ищем соответствующего пассажира
                                            ?.FirstOrDefault(x => x.crossRef.Any(z => z.qualifier == "PT" && z.number == paxRef.Tattoo))
                                            ?.seatPaxDetails?.genericDetails ?? ssrt.seatType ?? seatTypes;

                            // Seat types come from this passenger's seatPaxInfo, else from the
                            // ssrb entry, else the value from the previous passenger in this
                            // segment loop (empty for the first). For example, ["W","N"] joins to
                            // "W,N".
                            var genericSeatTypes = string.Join(",", seatTypes);
                            // The SeatInfo id is "SSR" plus the element line number, and missing
                            // seat data becomes "--". The flag is true only when no seat type
                            // equals "N".
                            var info = new GdsPassenger.SeatInfo("SSR" + el.elementManagementData.lineNumber, segment.Tattoo, ssrt.data ?? "--", el.serviceRequest.ssr.status, seatTypes.All(x => x != "N"), genericSeatTypes);
                            if (seats.TryGetValue(po, out var vx))
                            {
                                // An info for which Same returns true against an existing entry is
                                // not added again.
                                if (vx.Count == 0 || vx.All(x => !x.Same(info)))
                                    vx.Add(info);
                            }
                            else
                            {
                                seats.Add(po, new() { info });
                            }

                            // Each passenger adds "seat,P<index>": seat 12A for passenger 1 gives
                            // "12A,P1".
                            paxRefs.Add((ssrt.data ?? "--") + ",P" + po.PaxIndex);
                        }

                        var text = segment.GetDepartureDateTimeUtc(context) < UnitTestHelpers.UtcNow
                            ? $"{segment.DepartureCode}{segment.ArrivalCode}/{String.Join("/", paxRefs)}/FLWN/S{segment.LineNumber}"
                            : $"{segment.DepartureCode}{segment.ArrivalCode}/{String.Join("/", paxRefs)}/S{segment.LineNumber}";

                        // Each per-segment GdsSsr carries all references of the element, not only
                        // this segment's. int.Parse throws if the line number is not numeric.
                        var ssr = new GdsSsr(el.elementManagementData.reference.number, int.Parse(el.elementManagementData.lineNumber), el.serviceRequest.ssr.companyId,
                            el.serviceRequest.ssr.type, el.serviceRequest.ssr.status,
                            new[]{text},
                            refs.ToArray(), el.serviceRequest.ssr.quantity.ToString(System.Globalization.CultureInfo.InvariantCulture), UnitTestHelpers.UtcNow);
                        ssrs.Add(ssr);
                    }
                }
                else if (el.serviceRequest?.ssr != null)
                {
                    //  разбор информации об услугах в пассажирских именах
                    var text = el.serviceRequest.ssr.freeText;
                    // For FQTV and CLID elements with traveller data, the text becomes company
                    // plus membership number. Only the first free-text line is kept, after "/":
                    // company XX, number 123 and free text ABC give "XX123/ABC".
                    if ((el.serviceRequest?.ssr?.type == "FQTV" || el.serviceRequest?.ssr?.type == "CLID") &&
                        el.frequentFlyerInformationGroup?.frequentTravellerInfo?.frequentTraveler != null)
                    {
                        var ft = el.frequentFlyerInformationGroup.frequentTravellerInfo.frequentTraveler;

                        text = text?.Length > 0
                            ? new[] { $"{ft.company}{ft.membershipNumber}/{text[0]}" }
                            : new[] { $"{ft.company}{ft.membershipNumber}" };
                    }

                    // Every other element with ssr data becomes one GdsSsr with its free text.
                    // Elements without ssr data are skipped entirely.
                    var ssr = new GdsSsr(el.elementManagementData.reference.number, int.Parse(el.elementManagementData.lineNumber), el.serviceRequest?.ssr?.companyId,
                        el.serviceRequest?.ssr?.type, el.serviceRequest?.ssr?.status,
                        text,
                        refs.ToArray(), el.serviceRequest?.ssr?.quantity.ToString(System.Globalization.CultureInfo.InvariantCulture), UnitTestHelpers.UtcNow);
                    ssrs.Add(ssr);
                }
            }

            //  put seats
            foreach (var p in pax)
            {
                // Every passenger of the booking gets its collected seats; a passenger without any
                // is passed null.
                p.SetReservedSeats(seats.GetValueOrDefault(p));
            }

            return ssrs.ToArray();
        }
        /// <summary>
        /// Matches card payment text with a named group for each part. It is "CC", a two-character
        /// card type, a number made of digits or X, "/" and four expiry digits, then "/A" and a 6
        /// to 8 character approval code.
        /// </summary>
        [GeneratedRegex("CC(?<cardType>\\w\\w)(?<cardNo>[\\dX]+)/(?<cardExp>\\d\\d\\d\\d)/A(?<approval>\\w{6,8})")]
        private static partial Regex CardFopRegex();
    }

    #endregion
}

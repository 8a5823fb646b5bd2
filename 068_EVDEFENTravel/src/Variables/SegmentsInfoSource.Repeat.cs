/*
 * Turns chosen flight segments of a booking into text lines for a template variable.
 * OnGetValueAsync picks segments by status from the booking's current itinerary, optionally
 * narrowed to the coupons of a ticket found in the variable's Data, and falls back to itinerary
 * history changes when nothing current matched. The two line formatters then render each segment
 * in the simple, GDS-style or custom format. The ticket and segments used are recorded as a
 * history item before the lines are returned, and OnToHumanStringAsync joins the lines for the
 * requested output type.
 */
namespace EVDEFEN.Travel.Variables {
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using BrivoLio;
    using BrivoLio.TextTemplates;
    using BrivoLio.Variables;
    using EVDEFEN.Travel.DataFabric;
    using EVDEFEN.Travel.DataFabric.Comparer;
    using EVDEFEN.Travel.Processor.Actions.History;
    using Helpers;
    using Travel.DataFabric.Gds;

    public class SegmentsInfoSource: VariableSourceBase<GdsBooking, string[]> {
        public SegmentsInfoSource(): base("Booking segments", true) {
            // Defaults: only the first segment with status "UN", simple format, no history
            // fallback and no ticket narrowing.
            this.SegmentStatusesToShow = new [] {"UN"};
            this.OnlyFirst = true;
            this.SegmentOutFormat = SegmentOutFormatEnum.Simple;
            this.UseHistoryData = false;
            this.UseTicketContext = false;
        }

        /// <summary>
        /// Status codes, compared ignoring case. When OnlyFirst is set their order is a priority:
        /// the first status that has any matching segment supplies the line. A null or empty list
        /// accepts every status, but then the non-priority branch runs.
        /// </summary>
        public string[] SegmentStatusesToShow { get; set; }
        public bool OnlyFirst { get; set; }
        public SegmentOutFormatEnum SegmentOutFormat { get; set; }
        /// <summary>
        /// Used only by the Custom format; it must be set then, because Replace is called on it.
        /// </summary>
        public string CustomFormat { get; set; }
        /// <summary>
        /// History changes are read only when the current itinerary gave no line.
        /// </summary>
        public bool UseHistoryData { get; set; }
        /// <summary>
        /// Keeps only segments that match a coupon of the ticket found in Data; with no ticket
        /// found, nothing is narrowed.
        /// </summary>
        public bool UseTicketContext { get; set; }

        public override VariableScope AllowedVariableScope => VariableScope.Booking;

        /// <summary>
        /// A null booking gives null; any other booking gives an array, which may be empty.
        /// </summary>
        protected override async Task<string[]> OnGetValueAsync(DataContext context, GdsBooking book, CancellationToken ct) {
            if (book != null) {
                var ret = new List<string>();
                IFlightSegment[] currSegments = null;
                GdsTicket tkt = null;
                // Priority branch: one status at a time, stopping at the first status that
                // produces a line.
                if (this.OnlyFirst && this.SegmentStatusesToShow?.Any() == true) {
                    foreach (var status in this.SegmentStatusesToShow) {
                        var allSegments = await book.GetSegmentsAsync(context, ct).ConfigureAwait(false);
                        var segments = allSegments.OfType<GdsFlightSegment>().Where(fs => {
                                                                                        {
                                                                                            // Missed segments are skipped; the rest are sorted
                                                                                            // by departure time in UTC, so the earliest comes
                                                                                            // first.
                                                                                            return !fs.IsMissed && fs.Status?.Equals(status, StringComparison.OrdinalIgnoreCase) == true;
                                                                                        }
                                                                                    }).OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();

                        if (this.UseTicketContext) {
                            // The ticket is looked up once and reused for later statuses and for
                            // the history fallback.
                            tkt ??= this.Data != null ? FindObject<GdsTicket>(this.Data) : null;
                            if (tkt != null) {
                                // A segment stays when some coupon that is not an arunk has the
                                // same departure and arrival codes under PlaceCodeComparer; a
                                // coupon AAA to BBB keeps segment AAA to BBB and drops BBB to CCC.
                                segments = segments.Where(seg => tkt.Coupons.Any(c => !c.IsArunk && PlaceCodeComparer.Default.Equals(context, c.DepartureCode, seg.DepartureCode) && PlaceCodeComparer.Default.Equals(context, c.ArrivalCode, seg.ArrivalCode))).ToArray();
                            }
                        }

                        // The formatters return a line for every non-null segment, so a non-empty
                        // list always ends the loop below. currSegments thus ends as the list the
                        // line came from.
                        if (segments.Any()) {
                            currSegments = segments.ToArray();
                        }

                        foreach (var fs in segments) {
                            var line = this.GetLineFromFlightSegment(fs);
                            if (line == null) continue;
                            ret.Add(line);
                            // OnlyFirst is always true in this branch, so only the earliest
                            // departing segment is rendered.
                            if (this.OnlyFirst) break;
                        }

                        if (this.OnlyFirst && ret.Any()) {
                            break;
                        }
                    }

                    if (!ret.Any() && this.UseHistoryData) {
                        // Each change is paired with the time of its record; a booking without
                        // itinerary history gives an empty array.
                        var histSegments = book.ItineraryHistory?.Records.SelectMany(x => {
                                                                                         {
                                                                                             var ret = new List<(DateTime time, SegmentChange change)>();
                                                                                             foreach (var c in x.Changes) {
                                                                                                 ret.Add((x.RecordTimeUtc, c));
                                                                                             }

                                                                                             return ret;
                                                                                         }
                                                                                     }).ToArray() ?? Array.Empty<(DateTime time, SegmentChange change)>();

                        if (this.UseTicketContext) {
                            tkt ??= this.Data != null ? FindObject<GdsTicket>(this.Data) : null;
                            if (tkt != null) {
                                histSegments = histSegments.Where(histSeg => tkt.Coupons.Any(c => !c.IsArunk && PlaceCodeComparer.Default.Equals(context, c.DepartureCode, histSeg.change.Segment.DepartureCode) && PlaceCodeComparer.Default.Equals(context, c.ArrivalCode, histSeg.change.Segment.ArrivalCode))).ToArray();
                            }
                        }

                        // One array per configured status, in configured order; a change matches
                        // when its segment's old Status or its NewStatus equals the status.
                        var segments = this.SegmentStatusesToShow.Select(status => histSegments.Where(x => (x.change.Segment?.Status?.Equals(status, StringComparison.OrdinalIgnoreCase) == true) || (x.change.Segment?.NewStatus?.Equals(status, StringComparison.OrdinalIgnoreCase) == true)).Select(x => (x.time, x.change.Segment)).ToArray()).ToArray();
                        foreach (var firstSegArr in segments) {
                            // Only entries whose segment is an IFlightSegment are kept for the
                            // history record.
                            if (firstSegArr.Any()) currSegments = firstSegArr.Select(x => x.Item2 as IFlightSegment).OfType<IFlightSegment>().ToArray();
                            // Newest record first, so the latest change with this status supplies
                            // the line.
                            foreach (var histSeg in firstSegArr.OrderByDescending(x => x.time)) {
                                var line = this.GetLineFromSegment(histSeg.Segment);
                                if (line == null) continue;
                                ret.Add(line);
                                if (this.OnlyFirst) break;
                            }

                            if (this.OnlyFirst && ret.Any()) {
                                break;
                            }
                        }
                    }
                } else {
                    // Reached when OnlyFirst is off or no statuses are listed; a null or empty
                    // list accepts every status. Lines come in departure order.
                    var segments = book.GetSegments(context).OfType<GdsFlightSegment>().Where(fs => !fs.IsMissed && (this.SegmentStatusesToShow == null || !this.SegmentStatusesToShow.Any() || this.SegmentStatusesToShow.Any(status => fs.Status?.Equals(status, StringComparison.OrdinalIgnoreCase) == true))).OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();

                    if (this.UseTicketContext) {
                        // Plain assignment: tkt is still null on this branch.
                        tkt = this.Data != null ? FindObject<GdsTicket>(this.Data) : null;
                        if (tkt != null) {
                            segments = segments.Where(seg => tkt.Coupons.Any(c => !c.IsArunk && PlaceCodeComparer.Default.Equals(context, c.DepartureCode, seg.DepartureCode) && PlaceCodeComparer.Default.Equals(context, c.ArrivalCode, seg.ArrivalCode))).ToArray();
                        }
                    }

                    if (segments != null && segments.Any()) {
                        currSegments = segments.ToArray();
                    }

                    foreach (var fs in segments) {
                        var line = this.GetLineFromFlightSegment(fs);
                        if (line == null) continue;
                        ret.Add(line);
                        // OnlyFirst can still be true here when no statuses are listed; then only
                        // the earliest segment is rendered.
                        if (this.OnlyFirst) break;
                    }

                    // Same history fallback as above, but all matching changes are taken together
                    // rather than status by status.
                    if (!ret.Any() && this.UseHistoryData) {
                        var histSegments = book.ItineraryHistory?.Records.SelectMany(x => {
                                                                                         {
                                                                                             var list = new List<(DateTime time, SegmentChange change)>();
                                                                                             foreach (var c in x.Changes) {
                                                                                                 list.Add((x.RecordTimeUtc, c));
                                                                                             }

                                                                                             return list;
                                                                                         }
                                                                                     }).ToArray() ?? Array.Empty<(DateTime time, SegmentChange change)>();

                        if (this.UseTicketContext) {
                            tkt ??= this.Data != null ? FindObject<GdsTicket>(this.Data) : null;
                            if (tkt != null) {
                                histSegments = histSegments.Where(histSeg => tkt.Coupons.Any(c => !c.IsArunk && PlaceCodeComparer.Default.Equals(context, c.DepartureCode, histSeg.change.Segment.DepartureCode) && PlaceCodeComparer.Default.Equals(context, c.ArrivalCode, histSeg.change.Segment.ArrivalCode))).ToArray();
                            }
                        }

                        // The same empty-list rule as above applies to history changes.
                        var histMatches = histSegments.Where(x => this.SegmentStatusesToShow == null || !this.SegmentStatusesToShow.Any() || this.SegmentStatusesToShow.Any(status => x.change.Segment?.Status?.Equals(status, StringComparison.OrdinalIgnoreCase) == true) || this.SegmentStatusesToShow.Any(status => x.change.Segment?.NewStatus?.Equals(status, StringComparison.OrdinalIgnoreCase) == true)).Select(x => (x.time, x.change.Segment)).ToArray();
                        if (histMatches.Any()) currSegments = histMatches.Select(x => x.Item2 as IFlightSegment).OfType<IFlightSegment>().ToArray();
                        // Newest change first; without OnlyFirst, a segment with several matching
                        // changes yields one line per change.
                        foreach (var histSeg in histMatches.OrderByDescending(x => x.time)) {
                            var line = this.GetLineFromSegment(histSeg.Segment);
                            if (line == null) continue;
                            ret.Add(line);
                            if (this.OnlyFirst) break;
                        }
                    }
                }

                // Recorded for every non-null booking, even when no line was found; the ticket and
                // the segment list may both be null.
                await HistoryItemSegmentsVariableTicketContextApplied.RecordAsync(context, this.ParentVariable.Name, tkt, currSegments, ct).ConfigureAwait(false);

                return ret.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Formats a current flight segment. Only the GDS format differs from GetLineFromSegment:
        /// it adds passenger count and supplier reference.
        /// </summary>
        private string GetLineFromFlightSegment(GdsFlightSegment seg) {
            if (seg == null) return null;
            string line;
            switch (this.SegmentOutFormat) {
                case SegmentOutFormatEnum.Simple:
                    // Carrier, flight number without leading zeros, then day and upper-case month
                    // in invariant culture: "XX", "0400", 5 March gives "XX400 05MAR".
                    line = seg.MarketingCarrierCode + seg.FlightNumber.TrimStart('0') + " " + seg.DepartureDateTime.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpper();
                    break;
                case SegmentOutFormatEnum.Gds:
                    // Space-separated GDS-style line; status and passenger count are joined
                    // ("HK2"). TrimEnd drops the trailing space when SupplierRef is empty.
                    line = $"{seg.MarketingCarrierCode} {seg.FlightNumber} {seg.ReservationClassCode} {seg.DepartureDateTime.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpper()} {seg.DepartureCode}{seg.ArrivalCode} {seg.Status}{seg.PaxCount} {seg.DepartureDateTime:HHmm} {seg.ArrivalDateTime:HHmm} {seg.SupplierRef}".TrimEnd();
                    break;
                case SegmentOutFormatEnum.Custom:
                    line = GetCustomStringFromTemplate(seg, this.CustomFormat).TrimEnd();
                    break;
                default:
                    // A format value outside the three cases throws.
                    throw new ArgumentOutOfRangeException();
            }
            return line;
        }

        /// <summary>
        /// Formats a segment taken from itinerary history, which has no passenger count or supplier
        /// reference.
        /// </summary>
        private string GetLineFromSegment(IFlightSegment seg) {
            if (seg == null) return null;
            string line;
            switch (this.SegmentOutFormat) {
                case SegmentOutFormatEnum.Simple:
                    line = seg.MarketingCarrierCode + seg.FlightNumber.TrimStart('0') + " " + seg.DepartureDateTime.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpper();
                    break;
                case SegmentOutFormatEnum.Gds:
                    line = $"{seg.MarketingCarrierCode} {seg.FlightNumber} {seg.ReservationClassCode} {seg.DepartureDateTime.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpper()} {seg.DepartureCode}{seg.ArrivalCode} {seg.Status} {seg.DepartureDateTime:HHmm} {seg.ArrivalDateTime:HHmm}".TrimEnd();
                    break;
                case SegmentOutFormatEnum.Custom:
                    line = GetCustomStringFromTemplate(seg, this.CustomFormat).TrimEnd();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            return line;
        }

        protected override string OnToHumanString(DataContext context, GdsBooking book, OutputTypeEnum outType = OutputTypeEnum.Html) {
            // Blocks on the async version with no cancellation.
            return Helpers.AsyncHelpers.RunSync(() => this.OnToHumanStringAsync(context, book, CancellationToken.None, outType));
        }

        protected override async Task<string> OnToHumanStringAsync(DataContext context, GdsBooking book, CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.Html) {
            var ret = await this.GetValueAsync(context, book, ct).ConfigureAwait(false);
            // Plain text puts one line per row, HTML joins with line breaks, and Json gives the
            // array as JSON.
            if (ret != null && outType == OutputTypeEnum.PlainText) {
                return string.Join("\n", ret);
            }

            if (ret != null && outType == OutputTypeEnum.Html) {
                return string.Join("<br />", ret);
            }

            if (ret != null && outType == OutputTypeEnum.Json) {
                return JsonHelper.ObjectToJson(ret, JsonHelper.ShowSettings);
            }

            // A null value, or any other output type, gives null.
            return null;
        }

        /// <summary>
        /// The update style is fixed and kept out of the serialized settings.
        /// </summary>
        [JsonIgnore]
        public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.Dynamic;

        public override Task OnCheckAsync(DataContext context, CancellationToken ct) {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Replaces bracketed tokens with segment fields; a token with a null field is removed. No
        /// token is a substring of another, so their order does not matter. Example:
        /// "[Carrier][Flight(4)] [DepDay]/[DepMonth]" with carrier "XX", flight " 12" and departure
        /// 7 September gives "XX0012 7/9". [Flight] strips spaces and leading zeros, while
        /// [Flight(4)] trims and left-pads with zeros to four digits. Month abbreviations use
        /// invariant culture; day, month and year digits come from the current culture's formatter.
        /// </summary>
        public static string GetCustomStringFromTemplate(IFlightSegment seg, string template) {
            return template
                   .Replace("[Carrier]", seg.MarketingCarrierCode)
                   .Replace("[Flight]", seg.FlightNumber.TrimStart(' ', '0'))
                   .Replace("[Flight(4)]", seg.FlightNumber.Trim().PadLeft(4, '0'))
                   .Replace("[DepDay]", seg.DepartureDateTime.ToString("dd").TrimStart('0'))
                   .Replace("[DepDay(2)]", seg.DepartureDateTime.ToString("dd"))
                   .Replace("[DepMonth]", seg.DepartureDateTime.ToString("MM").TrimStart(' ', '0'))
                   .Replace("[DepMonth(2)]", seg.DepartureDateTime.ToString("MM"))
                   .Replace("[DepMonthAbbr]", seg.DepartureDateTime.ToString("MMM", CultureInfo.InvariantCulture).ToUpper())
                   .Replace("[DepYear(2)]", seg.DepartureDateTime.ToString("yy"))
                   .Replace("[DepYear(4)]", seg.DepartureDateTime.ToString("yyyy"))
                   .Replace("[SegStatus]", seg.Status)
                   .Replace("[DepAirportCode]", seg.DepartureCode)
                   .Replace("[ArrAirportCode]", seg.ArrivalCode);
        }

        /// <summary>
        /// The source always counts as configured, whatever its settings.
        /// </summary>
        public override bool IsEmpty => false;
    }
}

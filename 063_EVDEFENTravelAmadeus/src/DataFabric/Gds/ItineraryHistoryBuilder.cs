/*
 * Turns an Amadeus PNR history reply into an ItineraryHistory of timestamped records, each holding
 * the flight segment changes made in one transaction. GetItineraryHistoryAsync walks the history
 * items in order. It parses each segment ("SS") line with SegmentActionRegex into a pending
 * SegmentChange, and a "Z" line closes the pending changes into a record stamped with that line's
 * time and sign-in. History dates carry no year, so each year is inferred from the previous record
 * time, which starts at the PNR creation date. The finished history is stored in the DataContext
 * and returned.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds {
    public static partial class ItineraryHistoryBuilder {
        /// <summary>
        /// Matches the sign-in text, then a stamp of two-digit day, three-letter month and four
        /// digits read as hour and minute, ending in "Z", e.g. "XY1234 05JAN0930Z".
        /// </summary>
        [GeneratedRegex("(?<signin>.+) +(?<datetime>\\d\\d[A-Z]{3}\\d{4})Z", RegexOptions.Compiled)]
        private static partial Regex ActionZRegex();

        /// <summary>
        /// Matches one segment line: carrier, flight number, one suffix character and booking
        /// class. The date is either ddMMM followed by a weekday digit or ddMMMyy. Then come the
        /// airport pair, a two-character status with a seat digit, and optional times with an
        /// optional "+1"/"-1" day shift, optionally followed by "/" and either an old status or old
        /// times.
        /// </summary>
        [GeneratedRegex("(?<carrier>\\w\\w) *(?<flight>\\d+)(?<letter>.) *(?<bookclass>[A-Z]) (?:(?<date>\\d\\d[A-Z]{3}) (?<weekday>\\d)|(?<date>\\d\\d[A-Z]{3}\\d\\d)) (?<dep>[A-Z]{3})(?<arr>[A-Z]{3}) (?<status>\\w\\w)(?<seats>\\d) *(?:(?<deptime>\\d{3,4}[APNM]?) ?(?<arrtime>\\d{3,4}[APNM]?)(?<arrfix>[+-]\\d)?(?:/(?<oldstatus>[A-Z]{2})|/ *(?<olddeptime>\\d{3,4}[APNM]?) *(?<oldarrtime>\\d{3,4}[APNM]?)(?<oldarrfix>[+-]\\d)?))?", RegexOptions.Compiled)]
        private static partial Regex SegmentActionRegex();

        /// <summary>
        /// Returns null when the reply has no history items or no record locator. The history items
        /// must run oldest first, because each "Z" record time only moves forward from the last
        /// one.
        /// </summary>
        public static async Task<ItineraryHistory> GetItineraryHistoryAsync(DataContext context, PNR_DisplayHistoryReply history, long? pnrVersion = null) {
            if (history?.pnrHistory == null || history.pnrRloc == null) return null;

            // Only the first record locator entry is used; ParseExact throws if the creation date
            // is not yyyyMMdd.
            string pnr = history.pnrRloc[0].rlocInfo.recordLocator;
            DateTime bookDateUtc = DateTime.ParseExact(history.pnrRloc[0].rlocInfo.creationDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None);
            DateTime lastDateUtc = bookDateUtc;
            List<ItineraryHistoryRecord> records = new List<ItineraryHistoryRecord>();
            List<SegmentChange> segmentChanges = new List<SegmentChange>();

            foreach (var item in history.pnrHistory) {
                if (item.pnrHistoryData?.elementType == "SS") {
                    Match m = SegmentActionRegex().Match(item.pnrHistoryData.textInformation);
                    // One unparsable segment line aborts the whole build instead of skipping the
                    // line.
                    if (!m.Success) throw new ApplicationException("Cannot parse segment history data: " + item.pnrHistoryData.textInformation);
                    string newStatus = m.Groups["status"].Value;
                    string oldStatus = m.Groups["oldstatus"].Value;
                    // A cancel of a confirmed segment is recorded as old status HK and new status
                    // "--", giving the status "--HK".
                    if (item.pnrHistoryData.actionType == "C" && newStatus == "HK") {
                        oldStatus = newStatus;
                        newStatus = "--";
                    }
                    SegmentChangeEnum changeType = GetChangeType(item.pnrHistoryData.actionType, newStatus);
                    // Added, opened, confirmed and upgrade-waiting segments take their year from
                    // the latest record time; other changes use the booking date.
                    GdsTinyFlightSegment newSegment = await GetFlightSegmentAsync(context, m, newStatus, oldStatus, changeType switch {
                        SegmentChangeEnum.Created or SegmentChangeEnum.Open or SegmentChangeEnum.Confirmed or SegmentChangeEnum.WaitingUpgrade => lastDateUtc,
                        _ => bookDateUtc
                    }).ConfigureAwait(false);
                    SegmentChange segmentChange = new SegmentChange(changeType, newSegment);
                    segmentChanges.Add(segmentChange);
                } else if (item.pnrHistoryData?.elementType == null && item.pnrHistoryData?.actionType == "Z") {
                    (DateTime recordTimeUtc, string signIn) = ReadZRecordTimeUtc(item, lastDateUtc);
                    // A "Z" line without a parsable stamp is ignored, so its pending segment
                    // changes carry over into the next valid record.
                    if (recordTimeUtc != DateTime.MinValue && signIn != null) {
                        for (int index = 0; index < segmentChanges.Count; index++) {
                            SegmentChange change = segmentChanges[index];
                            // Each pending segment whose departure falls before its reference time
                            // got too early a year. It is rebuilt one year later, keeping every
                            // other field.
                            DateTime departureDateTimeUtc = await change.Segment.GetDepartureDateTimeUtcAsync(context);
                            if (departureDateTimeUtc < (change.ChangeType switch { SegmentChangeEnum.Created or SegmentChangeEnum.Open or SegmentChangeEnum.Confirmed or SegmentChangeEnum.WaitingUpgrade => recordTimeUtc, _ => bookDateUtc })) {
                                segmentChanges[index] = new SegmentChange(change.ChangeType,
                                    new GdsTinyFlightSegment(
                                        change.Segment.DepartureCode, change.Segment.ArrivalCode,
                                        change.Segment.DepartureDateTime.AddYears(1), change.Segment.ArrivalDateTime.AddYears(1),
                                        change.Segment.MarketingCarrierCode, change.Segment.FlightNumber,
                                        change.Segment.ReservationClassCode, change.Segment.Status, 
                                        change.Segment.IsConnection, change.Segment.OperatedByCarrierCodes, change.Segment.IsMissed,
                                        change.Segment.Tags, change.Segment.SupplierRef                                        
                                    )
                                );
                            }
                        }
                        // Advancing lastDateUtc makes later segment dates and stamps infer their
                        // year from this record.
                        ItineraryHistoryRecord record = new ItineraryHistoryRecord(recordTimeUtc, segmentChanges, signIn, null);
                        records.Add(record);
                        segmentChanges.Clear();
                        lastDateUtc = recordTimeUtc;
                    }
                }
            }

            // Records were appended in reading order, so the returned history lists them in
            // reverse order.
            records.Reverse();
            ItineraryHistory itineraryHistory = new ItineraryHistory(pnr, records, pnrVersion);
            ItineraryHistory.SetToContext(context, itineraryHistory);
            return itineraryHistory;
        }

        /// <summary>
        /// Returns DateTime.MinValue and a null sign-in when the text has no stamp. The caller
        /// treats that pair as "not a record".
        /// </summary>
        public static (DateTime recordTimeUtc, string signIn) ReadZRecordTimeUtc(PNR_DisplayHistoryReplyPnrHistory item, DateTime lastDateUtc) {
            DateTime recordTimeUtc = DateTime.MinValue;
            string signIn = null;
            Match m = ActionZRegex().Match(item.pnrHistoryData.textInformation);
            if (m.Success) {
                string dateTime = m.Groups["datetime"].Value;
                int year = lastDateUtc.Year;
                // 29FEB needs a leap year to parse, so the year moves forward to the next one,
                // e.g. 2023 to 2024.
                if (dateTime.StartsWith("29FEB")) {
                    while (!CultureInfo.InvariantCulture.Calendar.IsLeapYear(year)) year++;
                }
                // Puts the year between month and time, e.g. "05JAN0930" with 2023 becomes
                // "05JAN20230930".
                dateTime = dateTime.Insert(5, year.ToString());
                recordTimeUtc = DateTime.ParseExact(dateTime, "ddMMMyyyyHHmm", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal|DateTimeStyles.AssumeUniversal);
                // A stamp earlier than the last record must belong to the next year, e.g. last
                // 30DEC2023 and "05JAN" give 05JAN2024.
                if (recordTimeUtc.RoundToMinutes() < lastDateUtc.RoundToMinutes()) recordTimeUtc = recordTimeUtc.AddYears(1);
                signIn = m.Groups["signin"].Value;
            }
            // A stamp in the same minute as the last record becomes one second after it, so
            // successive record times stay strictly increasing.
            if (recordTimeUtc.RoundToMinutes() == lastDateUtc.RoundToMinutes()) recordTimeUtc = lastDateUtc.AddSeconds(1);            
            return (recordTimeUtc, signIn);
        }

        /// <summary>
        /// Maps the history action code to a change kind. "R" depends on the new status, and an
        /// unknown code throws NotImplementedException.
        /// </summary>
        private static SegmentChangeEnum GetChangeType(string actionType, string newStatus) {
            if (actionType == "A") return SegmentChangeEnum.Created;
            else if (actionType == "C") {
                return SegmentChangeEnum.Cancelled;
            }
            else if (actionType == "D") return SegmentChangeEnum.Rebook;
            else if (actionType == "F") return SegmentChangeEnum.Other;
            else if (actionType == "I") return SegmentChangeEnum.Other;
            else if (actionType == "K") return SegmentChangeEnum.WaitingUpgrade;
            else if (actionType == "N") return SegmentChangeEnum.Other;
            else if (actionType == "O") return SegmentChangeEnum.Open;
            else if (actionType == "P") return SegmentChangeEnum.Other;
            else if (actionType == "Q") return SegmentChangeEnum.Other;
            else if (actionType == "R") {
                // Configured OK statuses, HK and RR count as confirmed. HX and UN count as
                // cancelled, and any other status counts as waiting.
                if (AmadeusSettings.OkSegmentStatuses.Any(x => x == newStatus)) return SegmentChangeEnum.Confirmed;
                else if (newStatus == "HK" || newStatus == "RR") return SegmentChangeEnum.Confirmed;
                else if (newStatus == "HX" || newStatus == "UN") return SegmentChangeEnum.Cancelled;
                else return SegmentChangeEnum.WaitingUpgrade;
            }
            else if (actionType == "S") return SegmentChangeEnum.WaitingUpgrade;
            else if (actionType == "W") return SegmentChangeEnum.WaitingUpgrade;
            else if (actionType == "Z") return SegmentChangeEnum.Confirmed;
            else throw new NotImplementedException("Not implemented conversion for action '"+ actionType+"'");
        }

        /// <summary>
        /// The bookDateUtc parameter is the reference date chosen by the caller, not necessarily
        /// the booking date.
        /// </summary>
        private static async Task<GdsTinyFlightSegment> GetFlightSegmentAsync(DataContext context, Match m, string newStatus, string oldStatus, DateTime bookDateUtc) {
            string date = m.Groups["date"].Value;
            int year = bookDateUtc.Year;
            if (date == "29FEB") {
                while (!CultureInfo.InvariantCulture.Calendar.IsLeapYear(year)) year++;
            }
            // A seven-character date already carries a two-digit year. A five-character date gets
            // the reference year appended.
            DateTime depDate = date.Length == 7 ? DateTime.ParseExact(date, "ddMMMyy", CultureInfo.InvariantCulture, DateTimeStyles.None) : DateTime.ParseExact(date + year.ToString(), "ddMMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None);
            // A date before the reference moves to next year only if that lands within 360 days.
            // With reference 20NOV2023, "05JAN" becomes 05JAN2024 (46 days ahead). "15NOV" stays
            // 2023 because 15NOV2024 is 361 days ahead.
            if (depDate < bookDateUtc && depDate.AddYears(1).Subtract(bookDateUtc).TotalDays <= 360) depDate = depDate.AddYears(1);
            string departureCode = m.Groups["dep"].Value;
            string arrivalCode = m.Groups["arr"].Value;
            DateTime? depDateTime = null, arrDateTime = null;
            // Without times the departure keeps only the date and the arrival is
            // DateTime.MinValue. The arrival time is read on the departure date, then moved by the
            // "+1"/"-1" day shift when present.
            if (m.Groups["deptime"].Success) {
                string time = m.Groups["deptime"].Value;
                depDateTime = DateParsers.ParseTimePart(time, depDate);                
                time = m.Groups["arrtime"].Value;
                arrDateTime = DateParsers.ParseTimePart(time, depDate);
                if (m.Groups["arrfix"].Success) {
                    if (int.TryParse(m.Groups["arrfix"].Value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out int shift)) arrDateTime = arrDateTime.Value.AddDays(shift);
                }
            }
            // An unmatched group yields an empty Value rather than null, so the status is the
            // plain concatenation. For example, "HK" with old status "UC" gives "HKUC", and "HK"
            // alone stays "HK".
            string status = oldStatus != null ? newStatus + oldStatus : newStatus;
            GdsTinyFlightSegment segment = new GdsTinyFlightSegment(
                departureCode,
                arrivalCode,
                depDateTime ?? depDate,
                arrDateTime ?? DateTime.MinValue,
                m.Groups["carrier"].Value,
                m.Groups["flight"].Value,
                m.Groups["bookclass"].Value,
                status,
                null
            );
            // The segment is passed through CheckAndFixArrivalTimeAsync with the context before it
            // is returned.
            await segment.CheckAndFixArrivalTimeAsync(context).ConfigureAwait(false);
            return segment;
        }
    }
}

/*
 * Defines numeric ids for Amadeus history events and two history items that record an attempt to
 * restore HX segment status: one logged as a warning when the attempt did not succeed, one logged
 * as information with its outcome. Each static Record or RecordAsync overload packs the original
 * and resulting segments into a nested Data object. It hands that object to the base recorder
 * together with the item's fixed id and class. When the event is shown, ShowDetails reads the Data
 * back with GetData and prints the original segments, then the result.
 */
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using WebLogBase;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.History;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.History
{
    /// <summary>
    /// The constants are all distinct and together fill 13000 to 13013 without gaps.
    /// </summary>
    public class HistoryEventNumbers
    {
        public const int HistoryItemMergedItineraryHistory = 13000;
        public const int HistoryItemRestrictedRemarkLoaded = 13001;
        public const int HistoryItemRestrictedRemarkLoadError = 13002;

        public const int HistoryItemRestoreFopFromMepOk = 13003;
        public const int HistoryItemRestoreFopFromMepError = 13004;
        public const int HistoryItemRestoreFopFromMepNo = 13005;
        public const int HistoryItemRestoredCrypticAnswer = 13006;

        public const int HistoryItemRestoreHxSegmentNoAnswer = 13007;
        public const int HistoryItemRestoreHxSegmentNoClassChange = 13008;
        public const int HistoryItemRestoreHxSegmentNoSegment = 13009;
        public const int HistoryItemRestoreHxSegmentWrongClass = 13010;
        public const int HistoryEventRestoreHxSegmentNoSuccess = 13011;
        public const int HistoryEventRestoreHxSegmentResult = 13012;
        public const int HistoryItemRestoreHxSegmentNoClassInSource = 13013;
    }

    public class HistoryEventRestoreHxSegmentNoSuccess : HistoryItemBase
    {
        /// <summary>
        /// The constructor and every Record overload pass this same Id and ItemClass, so recorded
        /// events carry the id and warning class of this item.
        /// </summary>
        private const int Id = HistoryEventNumbers.HistoryEventRestoreHxSegmentNoSuccess;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryEventRestoreHxSegmentNoSuccess() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Both segment arrays are converted with FlightSegmentVisualizer.Create before storing.
        /// The cancellation token is only passed through to the base recorder.
        /// </summary>
        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, 
            GdsFlightSegment[] oldSegments, GdsFlightSegment[] newSegments, 
            CancellationToken ct = default(CancellationToken))
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, new Data()
            {
                OldSeg = FlightSegmentVisualizer.Create(oldSegments),
                NewSeg = FlightSegmentVisualizer.Create(newSegments)
            }, ct);
        }

        /// <summary>
        /// Use this variant when the new state exists only as cryptic reply segments. Those are
        /// stored as they are in NewCryptSeg, and NewSeg stays null.
        /// </summary>
        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
            GdsFlightSegment[] oldSegments, CrypticAirSegmentReply[] newSegments,
            CancellationToken ct = default(CancellationToken))
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, new Data()
            {
                OldSeg = FlightSegmentVisualizer.Create(oldSegments),
                NewCryptSeg = newSegments
            }, ct);
        }

        /// <summary>
        /// Synchronous counterpart of the first RecordAsync overload, storing the same Data
        /// contents.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession,
            GdsFlightSegment[] oldSegments, GdsFlightSegment[] newSegments)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data()
            {
                OldSeg = FlightSegmentVisualizer.Create(oldSegments),
                NewSeg = FlightSegmentVisualizer.Create(newSegments)
            });
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession,
            GdsFlightSegment[] oldSegments, CrypticAirSegmentReply[] newSegments)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data()
            {
                OldSeg = FlightSegmentVisualizer.Create(oldSegments),
                NewCryptSeg = newSegments
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "No success HX segment status recover";
        }

        /// <summary>
        /// Inserts a colon into a four-digit time, so 0930 becomes 09:30. Any other string, such as
        /// 930 or 09:30, is returned unchanged. The unanchored pattern still covers the whole value
        /// because the length is already fixed at four.
        /// </summary>
        internal static string FormatDepartureTime(string s)
        {
            if ((s.Length==4) && (Regex.IsMatch(s, "[0-9]{4}")))
            {
                return 
                    s.Substring(0, 2) + ":" + s.Substring(2, s.Length - 2);
            }

            return s;
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // When GetData returns null, the details are null rather than an empty string.
            if (data == null) return (string)null;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (data.OldSeg != null)
            {
                sb.AppendLine("Original segments:");
                data.OldSeg.Print(sb, 0);
                sb.AppendLine();
            }

            // NewSeg takes precedence, so the table is printed only when no visualized result is
            // stored. This matches the Record overloads, each of which fills just one of the two
            // properties.
            if (data.NewSeg != null)
            {
                sb.AppendLine("Result segments:");
                data.NewSeg.Print(sb, 0);
            }
            else if (data.NewCryptSeg != null)
            {
                // Seven empty headers give seven unlabeled columns, one for each value in the rows
                // below.
                TextTable tt = new TextTable("Response segments", new string[] { "", "", "", "", "", "", "" });
                // Each row holds the segment number, then the carrier with the flight number
                // right-aligned in four characters (carrier LH and flight 12 give "LH  12"). It
                // continues with the booking class, the departure and arrival codes joined into
                // one pair, the date, the formatted time and the status.
                foreach (var cs in data.NewCryptSeg)
                    tt.Add(new string[] { cs.SegNumber.ToString(), cs.Carrier + $"{cs.FlightNo,4}", cs.BookingClass, 
                    cs.DepartureCode + cs.ArrivalCode, cs.DepartureDate, FormatDepartureTime(cs.DepartureTime), cs.Status});
                tt.Print(sb);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Record fills OldSeg and one of NewSeg or NewCryptSeg, leaving the other null.
        /// ShowDetails skips each part that is null.
        /// </summary>
        public class Data
        {
            public FlightSegmentVisualizer OldSeg { get; set; }
            public FlightSegmentVisualizer NewSeg { get; set; }
            public CrypticAirSegmentReply[] NewCryptSeg { get; set; }
        }
    }

    /// <summary>
    /// Follows the same recording and display pattern as the warning item above. It is logged as
    /// information and stores visualized segments on both sides only.
    /// </summary>
    public class HistoryEventRestoreHxSegmentResult : HistoryItemBase
    {
        private const int Id = HistoryEventNumbers.HistoryEventRestoreHxSegmentResult;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryEventRestoreHxSegmentResult() : base(Id, ItemClass)
        {
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
            GdsFlightSegment[] oldSegments, GdsFlightSegment[] newSegments,
            CancellationToken ct = default(CancellationToken))
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, new Data()
            {
                OldSeg = FlightSegmentVisualizer.Create(oldSegments),
                NewSeg = FlightSegmentVisualizer.Create(newSegments)
            }, ct);
        }
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession,
            GdsFlightSegment[] oldSegments, GdsFlightSegment[] newSegments)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data()
            {
                OldSeg = FlightSegmentVisualizer.Create(oldSegments),
                NewSeg = FlightSegmentVisualizer.Create(newSegments)
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "HX segment status recover result";
        }

        /// <summary>
        /// Prints the original segments, then the result, skipping each section whose visualizer is
        /// null. Returns null when GetData yields no Data.
        /// </summary>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return (string)null;

            StringBuilder sb = new System.Text.StringBuilder();
            if (data.OldSeg != null)
            {
                sb.AppendLine("Original segments:");
                data.OldSeg.Print(sb, 0);
                sb.AppendLine();
            }

            if (data.NewSeg != null)
            {
                sb.AppendLine("Result segments:");
                data.NewSeg.Print(sb, 0);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Holds what Record stores and ShowDetails reads back through GetData.
        /// </summary>
        public class Data
        {
            public FlightSegmentVisualizer OldSeg { get; set; }
            public FlightSegmentVisualizer NewSeg { get; set; }
        }
    }
}

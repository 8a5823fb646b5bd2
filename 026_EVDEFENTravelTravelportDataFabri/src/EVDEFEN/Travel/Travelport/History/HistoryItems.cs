/*
 * Defines history event types for Travelport GDS sessions: HX segment recovery, cryptic answer
 * restoration, extra commit steps, segment time corrections and MIR sending. Each class hands its
 * Id and ItemClass constants to the base constructor, and its static Record or RecordAsync passes
 * the same constants to the base recording call along with a nested Data payload. ShowTitle and
 * ShowDetails later read that payload back with GetData<Data> and turn it into text. The nested
 * Data class is the only shape that recording and display share, so both sides must agree on it.
 */
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Travelport.History;

/// <summary>
/// Logged as an Error when HX segments could not be recovered, with the original segments and
/// either the resulting segments or the raw cryptic segment states.
/// </summary>
public class HistoryEventRestoreHxSegmentNoSuccess : HistoryItemBase
{
    const int Id = 10007;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    #region Constructor

    public HistoryEventRestoreHxSegmentNoSuccess() : base(Id, ItemClass)
    {
    }

    #endregion

    #region Record

    /// <summary>
    /// Overload for when the result is known as structured flight segments; both lists are wrapped
    /// in FlightSegmentVisualizer so ShowDetails can print them.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
        GdsFlightSegment[] oldSegments, GdsFlightSegment[] newSegments, CancellationToken ct = default)
    {
        var data = new Data
        {
            OldSeg = FlightSegmentVisualizer.Create(oldSegments),
            NewSeg = FlightSegmentVisualizer.Create(newSegments),
        };
        return RecordAsync(context, Id, ItemClass, gdsSession, data, ct);
    }

    /// <summary>
    /// Overload for when only the cryptic segment states are available; they are stored as they
    /// are, and ShowDetails renders them in its own table.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
        GdsFlightSegment[] oldSegments, CrypticSegmentState[] newSegments, CancellationToken ct = default)
    {
        var data = new Data { OldSeg = FlightSegmentVisualizer.Create(oldSegments), NewCryptSeg = newSegments, };
        return RecordAsync(context, Id, ItemClass, gdsSession, data, ct);
    }

    #endregion

    #region ShowTitle

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Singular wording only when exactly one original segment was stored; a missing payload or
        // OldSeg gives null, which is not equal to 1, so the plural title is used.
        return data?.OldSeg?.Count == 1 ? $"Unsuccessful recovery of HX segment." : $"Unsuccessful recovery of HX segments.";
    }

    #endregion

    #region ShowDetails

    /// <summary>
    /// Inserts a colon into a four-digit time, for example "0930" becomes "09:30"; any other input,
    /// including null, "930" or "09:30", is returned unchanged.
    /// </summary>
    internal static string? Hyphen(string? s) => s?.Length == 4 && Regex.IsMatch(s, "[0-9]{4}") ? s[..2] + ":" + s[2..] : s;

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        var showDetails = new StringBuilder();
        if (data.OldSeg != null)
        {
            showDetails.AppendLine("Original segments:");
            data.OldSeg.Print(showDetails);
            showDetails.AppendLine();
        }

        // NewSeg takes priority: when both result forms are present, only the structured segments
        // are printed and NewCryptSeg is ignored.
        if (data.NewSeg != null)
        {
            showDetails.AppendLine("Result segments:");
            data.NewSeg.Print(showDetails);
        }
        else if (data.NewCryptSeg != null)
        {
            // The header row has one title cell and seven empty cells, giving eight header cells,
            // while each row below adds seven values.
            var table = new TextTable("Response segments", "", "", "", "", "", "", "");
            foreach (var s in data.NewCryptSeg)
            {
                // The flight number is right-aligned to width 4 after the carrier, so carrier "BA"
                // with flight 12 prints as "BA  12"; departure and arrival codes are joined with
                // no separator, and the time goes through Hyphen.
                table.Add(s.SegNumber, $"{s.Carrier}{s.FlightNo,4}", s.BookingClass, s.DepartureCode + s.ArrivalCode, s.DepartureDate,
                    Hyphen(s.DepartureTime), s.Status);
            }

            // Printed without a bottom line and with no indent, straight into the same builder
            // after the other sections.
            table.Print(showDetails, drawBottomLine: false, tableIndent: 0, eatLastEmptyLines: false);
        }

        return showDetails.ToString();
    }

    #endregion

    #region Data

    public class Data
    {
        /// <summary>
        /// Marked required, so each object initializer that builds this Data must set OldSeg.
        /// </summary>
        public required FlightSegmentVisualizer OldSeg { get; set; }
        public FlightSegmentVisualizer? NewSeg { get; set; }
        public CrypticSegmentState[]? NewCryptSeg { get; set; }
    }

    #endregion
}

/// <summary>
/// Logged at Debug level with the segments before and after an HX status recovery; unlike the
/// failure event, it has no cryptic-state form.
/// </summary>
public class HistoryEventRestoreHxSegmentResult : HistoryItemBase
{
    const int Id = 10008;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    #region Constructor

    public HistoryEventRestoreHxSegmentResult() : base(Id, ItemClass)
    {
    }

    #endregion

    #region Record

    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
        GdsFlightSegment[] oldSegments, GdsFlightSegment[] newSegments, CancellationToken ct = default)
    {
        var data = new Data
        {
            OldSeg = FlightSegmentVisualizer.Create(oldSegments),
            NewSeg = FlightSegmentVisualizer.Create(newSegments),
        };
        return RecordAsync(context, Id, ItemClass, gdsSession, data, ct);
    }

    #endregion

    #region ShowTitle

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return $"HX segment status recover result";
    }

    #endregion

    #region ShowDetails

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        var showDetails = new StringBuilder();

        if (data.OldSeg != null)
        {
            showDetails.AppendLine("Original segments:");
            data.OldSeg.Print(showDetails);
            showDetails.AppendLine();
        }

        if (data.NewSeg != null)
        {
            showDetails.AppendLine("Result segments:");
            data.NewSeg.Print(showDetails);
        }

        return showDetails.ToString();
    }

    #endregion

    #region Data

    public class Data
    {
        /// <summary>
        /// Not marked required here, which is why ShowDetails checks it for null.
        /// </summary>
        public FlightSegmentVisualizer OldSeg { get; set; }
        public FlightSegmentVisualizer? NewSeg { get; set; }
    }

    #endregion
}

/// <summary>
/// Records a cryptic command together with the lines it returned and the lines restored from uAPI,
/// with the GDS type of the session.
/// </summary>
public class HistoryItemRestoredCrypticAnswer : HistoryItemBase
{
    const int Id = 10000;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.All;

    #region Constructor

    public HistoryItemRestoredCrypticAnswer() : base(Id, ItemClass)
    {
    }

    #endregion

    #region Record

    /// <summary>
    /// Synchronous variant built on FastRecord; it takes the same inputs as RecordAsync below but
    /// requires a context.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession,
        string command, string[] answer, string[] restored)
    {
        var data = new Data { Gds = gdsSession.GDSType, Command = command, Answer = answer, Restored = restored};
        FastRecord(context, Id, ItemClass, gdsSession, data);
    }

    public static Task RecordAsync(DataContext? context, GdsSession gdsSession,
        string command, string[] answer, string[] restored, CancellationToken ct = default)
    {
        var data = new Data { Gds = gdsSession.GDSType, Command = command, Answer = answer, Restored = restored};
        return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
    }

    #endregion

    #region ShowTitle

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return $"Restore cryptic answer from uAPI.";
    }

    #endregion

    #region ShowDetails

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Line arrays are joined with "\r\n" inside the "\n"-separated layout. A null Answer or
        // Restored array joins to an empty string, so those sections show only their headers.
        return data == null ? null : $"Command: {data.Command}\nReceived lines:\n{string.Join("\r\n", data.Answer)}\n\nRestored lines:\n{string.Join("\r\n", data.Restored)}";
    }

    #endregion

    #region Data

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Command { get; set; }
        public string[] Answer { get; set; }
        public string[] Restored { get; set; }
    }

    #endregion
}

/// <summary>
/// Information event whose title reports that flight segments were changed externally and whose
/// details say which extra action the commit needed.
/// </summary>
public class HistoryEventNeedAdditionalStepWhenCommit : HistoryItemBase
{
    private const int Id = 10001;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Information;

    #region Constructor

    public HistoryEventNeedAdditionalStepWhenCommit() : base(Id, ItemClass)
    {
    }

    #endregion

    #region Record

    public static Task RecordAsync(DataContext context, GdsSession session, string answer, string action, CancellationToken ct)
    {
        var data = new Data { Gds = session.GDSType, Answer = answer, Action = action };
        return FastRecordAsync(context, Id, ItemClass, session, data, ct);
    }

    #endregion

    #region ShowTitle

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return $"Reservation flight segments have been changed externally.";
    }

    #endregion

    #region ShowDetails

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        // Action appears twice in the text; with Action "X", the details read "X needed for
        // commit. X answer:" followed by the stored answer on the next line.
        return $"{data.Action} needed for commit. {data.Action} answer:\n{data.Answer}";
    }

    #endregion

    #region Data

    public class Data
    {
        public string Answer { get; set; }
        public GdsEnum Gds { get; set; }
        public string Action { get; set; }
    }

    #endregion
}

/// <summary>
/// Records the text of each departure or arrival time correction made from cryptic session data.
/// </summary>
public class HistoryItemFixSegmentTime : HistoryItemBase
{
    private const int Id = 10002;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.All;

    #region Constructor

    public HistoryItemFixSegmentTime() : base(Id, ItemClass)
    {
    }

    #endregion

    #region Record

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string[] corrections, CancellationToken ct)
    {
        var data = new Data { Corrections = corrections };
        return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
    }

    #endregion

    #region ShowTitle

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return $"Segments departure and arrival times was corrected according to cryptic session data.";
    }

    #endregion

    #region ShowDetails

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // The explanation is always returned, even when the payload is missing; starting the
        // builder with it leaves that text on the first line.
        var sb = new StringBuilder("This is a known issue related to Travelport synchronization failure. The issue results in a flight information mismatch between uAPI and PNR.");
        // The "Adjustments made:" section is added only when at least one correction was stored; a
        // null or empty array leaves just the explanation.
        if (data?.Corrections?.Length > 0)
        {
            sb.AppendLine().AppendLine("Adjustments made:");
            foreach (string s in data.Corrections)
            {
                sb.AppendLine(s);
            }
        }

        return sb.ToString();
    }

    #endregion

    #region Data

    public class Data
    {
        public string[] Corrections { get; set; }
    }

    #endregion
}

/// <summary>
/// Success marker with no payload; it does not override ShowDetails, so its details come from the
/// base class.
/// </summary>
public class HistoryEventSendMirOk : HistoryItemBase
{
    private const int Id = 10010;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Information;

    #region Constructor

    public HistoryEventSendMirOk() : base(Id, ItemClass)
    {
    }

    #endregion

    #region Record

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, null, ct);
    }

    #endregion

    #region ShowTitle

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return $"MIR file sent";
    }

    #endregion
}

/// <summary>
/// Shares its title with HistoryEventSendMirNoLinkage; only the Id and the detail text tell the two
/// apart.
/// </summary>
public class HistoryEventSendMirError : HistoryItemBase
{
    private const int Id = 10012;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    #region Constructor

    public HistoryEventSendMirError() : base(Id, ItemClass)
    {
    }

    #endregion
    
    #region Record

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct)
    {
        // Captures the session's LastCommandError at the time of recording, so this should be
        // called right after the failed send command, before another command runs.
        var data = new Data { Error = gdsSession.LastCommandError };
        return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
    }

    #endregion

    #region ShowTitle

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return $"MIR file has not been sent";
    }

    #endregion

    #region ShowDetails

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Returns the stored error text as it is, or null when there is no payload.
        return data?.Error;
    }

    #endregion

    #region Data

    public class Data
    {
        public string? Error { get; set; }
    }

    #endregion
}

/// <summary>
/// Warning for a MIR send that failed because no MIR device is linked; its Id, 10011, falls between
/// the OK and error events.
/// </summary>
public class HistoryEventSendMirNoLinkage : HistoryItemBase
{
    private const int Id = 10011;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    #region Constructor

    public HistoryEventSendMirNoLinkage() : base(Id, ItemClass)
    {
    }

    #endregion

    #region Record

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct)
    {
        var data = new Data { Error = gdsSession.LastCommandError };
        return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
    }

    #endregion

    #region ShowTitle

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return $"MIR file has not been sent";
    }

    #endregion

    #region ShowDetails

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // String concatenation treats a null Error as empty, so when no error was stored the
        // result begins with two newlines followed by the device-linkage guidance.
        return data?.Error + "\n\nTo generate MIR files, MIR device must be linked and have \"Up\" status. Please contact Travelport for device addresses and refer to official Galileo manuals for how to configure them.";
    }

    #endregion

    #region Data

    public class Data
    {
        public string? Error { get; set; }
    }

    #endregion
}

/*
 * Records and renders the history entry for segments that could not be rebooked in an office,
 * under Id 4049 with class RealTimeErrorBackground. RecordAsync stores the GDS type, the office
 * code, the error and an optional UTC ban time through FastRecordAsync. It returns a plain Task,
 * not the recorded event. ShowDetails adds a ban notice only when a ban time was stored.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueErrorCannotRebook : HistoryItemBase
{
    private const int Id = 4049;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.RealTimeErrorBackground;

    public HistoryItemFindBetterValueErrorCannotRebook()
        : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// ct has no default here, so callers must pass a token. banTimeUtc may be null, and
    /// ShowDetails then omits the ban sentence.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string error, DateTime? banTimeUtc, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession.GDSType,
            Pcc = pcc,
            Error = error,
            BanTime = banTimeUtc,
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The country is empty for an unknown office and null without Data.
        var country = data != null ? context.GetOfficeInfo(data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty : null; ;
        return $"{GdsSession.PccName(data?.Gds ?? 0)} '{data?.Pcc}' ({country}): Cannot rebook segments.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // This test is true both when Data is missing and when no ban was stored. data?.Error then
        // yields null or the bare error.
        if (data?.BanTime == null)
            return data?.Error;
        // The ban time is formatted with yyy-MM-dd HH:mm:ss and labelled UTC. The value itself is
        // printed as stored, without any conversion.
        return $"{data.Error}\n\nOptimization attempts in {GdsSession.PccName(data.Gds)} '{data.Pcc}' are banned until {data.BanTime:yyy-MM-dd HH:mm:ss} UTC.";
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public string Error { get; set; }
        /// <summary>
        /// Optional end of the ban. Null means no ban sentence is shown.
        /// </summary>
        public DateTime? BanTime { get; set; }
    }
}

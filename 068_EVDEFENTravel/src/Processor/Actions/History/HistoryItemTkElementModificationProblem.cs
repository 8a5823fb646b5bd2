/*
 * Records and renders an informational event for a problem while modifying a TK element.
 * RecordAsync captures the session's last command error together with the date settings of the
 * step being run. ShowDetails prints the error and then only the settings that matter for the
 * chosen date calculation type.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using EVDEFEN.Processor.History;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric.Gds;
using TimeSpan = System.TimeSpan;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemTkElementModificationProblem : HistoryItemBase
{
    private const int Id = 5363;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemTkElementModificationProblem()
        : base(Id, ItemClass)
    {
    }

    public class Data
    {
        public string Error { get; set; }
        public UpdateTkDateTypeEnum UpdateTkDateType { get; set; }
        public int Days { get; set; }
        public DateTime? DateTime { get; set; }
        public TimeSpan? Time { get; set; }
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession,
      GdsUpdateTkElementAction action, CancellationToken ct)
    {
        // The error is taken from gdsSession.LastCommandError, and is null when there is no
        // session. The action is dereferenced directly, so it must not be null.
        return FastRecordAsync(context, Id, ItemClass, gdsSession,
            new Data
            {
                Error = gdsSession?.LastCommandError,
                UpdateTkDateType = action.UpdateTkDateType,
                Days = action.Days,
                DateTime = action.DateTime,
                Time = action.Time
            }, ct);
    }


    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return "Problems during Tk element modification";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var sb = new StringBuilder();

        if (!string.IsNullOrWhiteSpace(data.Error))
            sb.Append("Error: ").AppendLine(data.Error);

        sb.AppendLine("Step settings:");
        // The calculation type is always printed; the fields after it depend on that type.
        sb.Append("Date calc type: ").AppendLine(UpdateTkDateTypeEnumHelper.ToHumanString(data.UpdateTkDateType));
        // The day count is printed for every type except ExactDateTime.
        if (data.UpdateTkDateType != UpdateTkDateTypeEnum.ExactDateTime)
            sb.Append("Days: ").AppendLine(data.Days.ToString());
        // The exact date is printed only for ExactDateTime with a value set. The time of day is
        // appended only when it is not midnight, so a midnight value prints the date followed by a
        // trailing space.
        if (data.UpdateTkDateType == UpdateTkDateTypeEnum.ExactDateTime && data.DateTime != null)
            sb.Append("Date (time): ")
                .AppendLine(
                    $"{data.DateTime.Value.ToCCShortDateString()} {(data.DateTime.Value.TimeOfDay != TimeSpan.Zero ? data.DateTime.Value.ToCCShortTimeString() : "")}");
        // Time is printed whenever it is set, whatever the type. For example, 9 hours 5 minutes
        // formats as "09:05".
        if (data.Time != null)
            sb.Append("Time: ").AppendLine(data.Time.Value.ToString(@"hh\:mm"));

        return sb.ToString();
    }
}

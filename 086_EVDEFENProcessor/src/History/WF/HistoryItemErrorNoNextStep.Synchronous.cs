/*
 * Records an Error-class event with id 1062 when the next step after a given step cannot be
 * determined. It stores the step id, and optionally the link's exit label, its target step id and
 * free text. The title names the step resolved from the event's scheme, and the details list
 * whichever optional parts were stored.
 */
using System.Text;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;
public class HistoryItemErrorNoNextStep : HistoryItemStepBase
{
    private const int Id = 1062;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    /// <summary>
    /// Indicator of the event class.
    /// </summary>
    public HistoryItemErrorNoNextStep() : base(Id, ItemClass)
    {
    }

    public static HistoryEvent Record(DataContext context, Step step, StepLink? link = null, string? info = null)
    {
        // A null step is stored as Guid.Empty, and a null link leaves both the label and the next
        // step id null.
        return Record(context, Id, ItemClass, null, new Data
        {
            StepId = step?.Id ?? Guid.Empty,
            LinkLabel = link?.Label,
            NextStepId = link?.NextStepId,
            Info = info,
        });
    }

    /// <inheritdoc/>
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));
        return $"Impossible to determine next step after \"{stepTitle}\".";
    }

    /// <inheritdoc/>
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null) return null;

        var sb = new StringBuilder();
        // Each part is appended only when present; with info null, a next step id set and label
        // "Yes", the output is the id line followed by "Connected to exit:Yes".
        if (!string.IsNullOrWhiteSpace(data.Info))
            sb.Append(data.Info).AppendLine();
        if (data.NextStepId.HasValue)
            sb.Append("Next step id: ").Append(data.NextStepId).AppendLine();
        if (!string.IsNullOrWhiteSpace(data.LinkLabel))
            sb.Append("Connected to exit:").Append(data.LinkLabel).AppendLine();
        // Returns null rather than an empty string when none of the parts is present.
        return sb.Length > 0 ? sb.ToString() : null;
    }

    /// <inheritdoc/>
    public class Data : DataBase
    {
        public string? LinkLabel { get; set; }
        public Guid? NextStepId { get; set; }
        public string? Info { get; set; }
    }
}

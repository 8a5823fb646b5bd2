/*
 * Records and renders a debug-class history entry saying that a schema step asked for delayed
 * re-execution. Record packs the error shield, the index of the history event that caused the
 * request and the postpone source into a Data payload, which it stores through FastRecord.
 * ShowTitle and ShowDetails read that payload back with GetData and print times in United Kingdom
 * culture, marked as UTC.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using WebLogBase;

namespace EVDEFEN.Processor.History;

public class HistoryItemAutoPause : HistoryItemBase
{
    #region Constructors

    public HistoryItemAutoPause()
        : base(Id, ItemClass)
    {
    }

    #endregion

    #region Properties

    private const int Id = 1106;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.DebugInformation;

    #endregion

    #region Base Methods

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // If no payload or no shield was stored, a generic title without a time is shown.
        return data?.Shield == null
            ? "A deferred re-execution of a schema step was requested."
            : $"Requested delayed re-execution of the schema step at {data.Shield.PostponeTime.ToSmartString(CultureDomain.UnitedKingdomCultureInfo)} UTC.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // A missing payload gives no details at all, rather than an empty text.
        if (data == null)
            return null;

        var sb = new System.Text.StringBuilder();

        // Record stores 0 when it gets no error event, so an index of 0 skips the reason section.
        if (data.HistoryEventIndex > 0)
        {
            var description = $"History event: #{data.HistoryEventIndex}";

            var reasonEvent = ObjectFabric.GetObject<HistoryEvent>(data.HistoryEventIndex.ToString(), context);

            // If the event can't be loaded, the plain "History event: #index" text stays as the
            // description.
            if (reasonEvent != null)
                description = reasonEvent.ToString(context);

            sb.AppendLine("Re-execution reason:");
            sb.AppendLine(description).AppendLine();
        }

        if (!string.IsNullOrWhiteSpace(data.PostponeSource))
            sb.Append("Re-execution source: ").AppendLine(data.PostponeSource);

        if (data.Shield != null)
        {
            // A TimeSpan.MaxValue limit is left out of the details.
            if (data.Shield.MaxPostponeTime != TimeSpan.MaxValue)
                sb.Append("Maximum retry attempt time: ").AppendLine(data.Shield?.MaxPostponeTime.ToHumanString(CultureDomain.UnitedKingdomCultureInfo));

            sb.Append("First re-execution of this type: ").Append(data.Shield.FirstOccurence.ToSmartString(CultureDomain.UnitedKingdomCultureInfo)).AppendLine(" UTC");
        }

        return sb.ToString();
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// errorHistoryEvent may be null, but postponeRequestData is read without a check, so it must
    /// be non-null.
    /// </summary>
    public static void Record(DataContext context, ErrorShield errorShield, HistoryEvent errorHistoryEvent, PostponeRequestData postponeRequestData)
    {
        var data =
            new Data
            {
                HistoryEventIndex = errorHistoryEvent?.Index ?? 0,
                Shield = errorShield,
                PostponeSource = postponeRequestData.Source
            };

        FastRecord(context,
                   Id,
                   ItemClass,
                   null,
                   data);
    }

    #endregion

    #region Classes

    /// <summary>
    /// Payload stored by Record and read back by both Show methods.
    /// </summary>
    public class Data
    {
        #region Properties

        public long HistoryEventIndex { get; set; }

        public ErrorShield Shield { get; set; }

        public string PostponeSource { get; set; }

        #endregion
    }

    #endregion
}

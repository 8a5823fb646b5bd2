using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;

/// <summary>
/// The step was not performed because the main item was not found.
/// </summary>
public class HistoryItemActionStepNoMainItem : HistoryItemStepBase
{
    /// <summary>
    /// Event id and class are fixed per history item type; the parameterless constructor and Record
    /// use the same pair.
    /// </summary>
    private const int Id = 3171;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    /// <summary>
    /// Indicator of the event class.
    /// </summary>
    public HistoryItemActionStepNoMainItem() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Records step id, short names of supported types, and the actual main item type, which stays
    /// null when no main item was passed.
    /// </summary>
    public static HistoryEvent Record(DataContext context, ActionStep step, object? mainItem, IEnumerable<Type> supportedTypes)
    {
        return Record(context, Id, ItemClass, null, new Data
        {
            StepId = step.Id,
            SupportedTypeNames = supportedTypes.Select(t => t.ShortName()).ToArray(),
            MainItemType = mainItem?.GetType().ShortName(),
        });
    }

    /// <inheritdoc/>
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));
        // A missing or blank MainItemType means no object arrived at all, rather than an object of
        // the wrong type.
        return string.IsNullOrWhiteSpace(data?.MainItemType)
            ? "No processing object."
            : $"Processing object type \"{data.MainItemType}\" is not supported by the step \"{stepTitle}\".";
    }

    /// <inheritdoc/>
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null) return null;

        // Exactly one type uses singular wording; an empty list falls to the plural branch with
        // nothing after "are ".
        return data.SupportedTypeNames.Length == 1
            ? "Supported type is " + data.SupportedTypeNames.First()
            : "Supported types are " + string.Join(", ", data.SupportedTypeNames);
    }

    /// <inheritdoc/>
    public class Data : DataBase
    {
        /// <summary>
        /// The type of the main item actually received during the step processing.
        /// </summary>
        public string? MainItemType { get; set; }
        /// <summary>
        /// The types of the main items should be supported by the step processing.
        /// </summary>
        public string[] SupportedTypeNames { get; set; } = Array.Empty<string>();
    }
}

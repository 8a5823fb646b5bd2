/*
 * Records, as an Info entry, that the virtual card provider named by an issue action could not be
 * loaded, storing only the provider name and showing it in the title.
 */
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
/// Informuje, že virtuální karta nepodařila vystavit, protože nelze nalézt poskytovatele pro vystavení karet.
/// </summary>
[PublicAPI]
public class HistoryItemIssueVCardActionNoProvider : HistoryItemBase
{
    private const int Id = 5321;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemIssueVCardActionNoProvider()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, IssueVCardAction action, CancellationToken ct = default)
    {
        // Only the provider name is kept; the action's booking reference and PNR are not stored.
        var data = new Data { Provider = action.ProviderName };

        return RecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // With no Data or no name, the null interpolates as empty text, giving "Cannot load
        // virtual card provider ."
        return $"Cannot load virtual card provider {data?.Provider}.";
    }

    public class Data
    {
        public string Provider { get; set; }
    }
}

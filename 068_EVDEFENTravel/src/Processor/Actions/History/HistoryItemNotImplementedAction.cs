/*
 * Records that an action is not implemented, keeping the GDS type, the action title and an error
 * text. One RecordAsync overload takes the GDS and title from a session and action and links the
 * session; the other takes a free title, uses GdsEnum.Unknown and links no session. The title
 * mentions the GDS only when it is not Unknown, and ShowDetails returns the error text unchanged.
 */
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
///  Informuje, že pokus o provedení akce není zatím implementováno.
/// </summary>
[PublicAPI]
public class HistoryItemNotImplementedAction : HistoryItemBase
{
    private const int Id = 5308;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemNotImplementedAction()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsActionBase action, string error, CancellationToken ct = default)
    {
        // gdsSession and action must not be null, since their properties are read here.
        var data = new Data
                   {
                       Gds = gdsSession.GDSType,
                       Title = action.Title,
                       Error = error
                   };

        return RecordAsync(context, Id, ItemClass, gdsSession, data, ct);
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, string title, string error, CancellationToken ct = default)
    {
        // GdsEnum.Unknown marks that no GDS applies, which drops the "for <GDS>" part of the
        // title.
        var data = new Data
                   {
                       Gds = GdsEnum.Unknown,
                       Title = title,
                       Error = error
                   };

        return RecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) 
            return "Action is not implemented.";

        // Example: title "Refund" with a known GDS gives "Action \"Refund\" is not implemented for
        // <GDS>."; with Unknown it ends after "implemented".
        return data.Gds != GdsEnum.Unknown
            ? $"Action \"{data.Title}\" is not implemented for {data.Gds}."
            : $"Action \"{data.Title}\" is not implemented.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Null when there is no Data or no error text.
        return data?.Error;
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }

        public string Title { get; set; }

        public string Error { get; set; }
    }
}

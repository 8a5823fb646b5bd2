/*
 * Records an Info entry, linked to the GDS session, saying no tickets are available for refund;
 * the payload is an empty Data object and the title is fixed.
 */
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
///  Informuje, že není možné refundovat travel fee, protože v rezervaci nejsou vystavené tenky.
/// </summary>
[PublicAPI]
public class HistoryItemNoTicketsForRefund : HistoryItemBase
{
    private const int Id = 5369;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemNoTicketsForRefund()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }


    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct = default)
    {
        // Data has no members, so the event carries nothing beyond its type and the linked
        // session.
        var data = new Data();

        return RecordAsync(context, Id, ItemClass, gdsSession, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "No tickets available for refund.";
    }

    #region Nested types

    public class Data
    {
    }

    #endregion
}

/*
 * Records the result of testing whether a ticket can be voided, and renders it. Record saves the
 * VoidConditions object in Data. ShowTitle picks its wording from VoidPossible. ShowDetails passes
 * the formatting to HistoryItemStepGdsVoidTicketsDisabled.AddVoidConditions, so both history items
 * use one layout.
 */
#nullable enable
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.API.Internal.Processor.Actions.History;

public class HistoryEventVoidTesterResult : HistoryItemBase
{
    private const int Id = 14002;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        public VoidConditions? Conditions { get; set; }
    }

    public HistoryEventVoidTesterResult() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static void Record(DataContext context, VoidConditions voidResult)
    {
        FastRecord(context, Id, ItemClass, null, new Data { Conditions = voidResult });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Only an explicit true counts as possible. False, null or missing data all give the "not
        // possible" title, with an empty ticket number when nothing is stored.
        return data?.Conditions?.VoidPossible == true
            ? "Void is possible for ticket " + data.Conditions.TicketNo
            : "Void is not possible for ticket " + data?.Conditions?.TicketNo;
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Conditions == null)
            return null;

        var conditions = data.Conditions;

        var sb = new StringBuilder();

        HistoryItemStepGdsVoidTicketsDisabled.AddVoidConditions(sb, conditions);

        return sb.ToString();
    }
}

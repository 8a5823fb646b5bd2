/*
 * Records an unsatisfied Minimum Connecting Time condition as an Info event, storing the result
 * text and a flag telling whether that text was a GDS response the check could not classify. The
 * title is fixed, while the details show the text, with an explanation added for the unclassified
 * case.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemBrokenConnectionConditionFail : HistoryItemConditionBase
{
    private const int Id = 7035;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemBrokenConnectionConditionFail() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession,
        BrokenConnectionCondition condition, string result, bool unknownError)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            ConditionId = condition.Id,
            Result = result,
            UnknownError = unknownError
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Minimum Connecting Time condition is not satisfied.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        // With UnknownError set, the text is prefixed by a line saying the response matched
        // neither the positive nor the explicit-error list; otherwise it is returned unchanged,
        // which may be null.
        if (data.UnknownError)
            return "The GDS response is not in either the list of positive responses or the list of explicit errors:\n" +
                   data.Result;

        return data.Result;
    }

    public class Data : HistoryItemConditionBase.DataBase
    {
        public string Result { get; set; }
        public bool UnknownError { get; set; }
    }
}

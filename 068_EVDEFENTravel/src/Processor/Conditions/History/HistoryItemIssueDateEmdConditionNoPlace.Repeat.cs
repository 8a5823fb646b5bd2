/*
 * Records that an EMD issue-date condition could not get a time zone for the given GDS and PCC,
 * and names both in the title.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemIssueDateEmdConditionNoPlace : HistoryItemConditionBase
    {
        const int Id = 5453;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public class Data : DataBase
        {
            public GdsEnum Gds { get; set; }

            public string Pcc { get; set; }
        }

        public HistoryItemIssueDateEmdConditionNoPlace()
            : base(Id, ItemClass)
        { }

        public static void Record(DataContext context, GdsEnum gds, IssueDateEmdCondition condition, string pcc)
        {
            FastRecord(context, Id, ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                Gds = gds,
                Pcc = pcc
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A missing payload falls back to GdsEnum.Unknown for the office label. A missing
            // payload or a null Pcc shows "/unknown/" in quotes. The label itself is whatever
            // PccName returns for that GDS.
            return $"Cannot obtain time zone for {GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} \"{data?.Pcc ?? "/unknown/"}\"";
        }
    }
}

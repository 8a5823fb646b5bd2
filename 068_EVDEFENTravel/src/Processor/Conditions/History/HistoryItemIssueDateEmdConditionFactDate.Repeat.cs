/*
 * Records the issue date that an EMD issue-date condition actually used, and shows it in the title
 * with a fixed "UTC" suffix.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemIssueDateEmdConditionFactDate : HistoryItemConditionBase
    {
        const int Id = 5454;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public class Data : DataBase
        {
            public DateTime Date { get; set; }
        }

        public HistoryItemIssueDateEmdConditionFactDate()
            : base(Id, ItemClass)
        { }

        public static void Record(DataContext context, IssueDateEmdCondition condition, DateTime dt)
        {
            FastRecord(context, Id, ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                Date = dt
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // If the payload is missing, the date part is empty and the title reads "Issue date:
            // UTC". The suffix is literal and Record stores dt as given, so the value is expected
            // to be UTC already.
            return $"Issue date: {data?.Date.ToSmartString()} UTC";
        }
    }
}

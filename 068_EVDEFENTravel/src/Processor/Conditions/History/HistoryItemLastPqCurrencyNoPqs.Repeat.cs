/*
 * Records that the LastPqCurrency condition had no last PQs for a GDS, and names the GDS-specific
 * term in the title.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemLastPqCurrencyNoPqs : HistoryItemConditionBase
    {
        const int Id = 7070;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public class Data : DataBase
        {
            public GdsEnum Gds { get; set; }
        }

        public HistoryItemLastPqCurrencyNoPqs()
            : base(Id, ItemClass)
        { }

        public static void Record(DataContext context, LastPqCurrency condition, GdsEnum gds)
        {
            FastRecord(context, Id, ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                Gds = gds
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // PqName gives the GDS-specific term, and a literal "s" makes it plural. A missing
            // payload uses GdsEnum.Unknown.
            return $"No last {GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown)}s to check condition.";
        }
    }
}

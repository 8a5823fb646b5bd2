/*
 * Logs an Error-class history entry naming a carrier for which no brand codes were found, and
 * explains that pricing cannot pick a brand code without them. Unlike its sibling entries, both
 * the constructor and Record pass the Id constant instead of a repeated literal.
 */
namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemEvaluatingActionRestoreNoBrandCodes : EVDEFEN.Processor.History.HistoryItemBase
    {
        private const int Id = 5006;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;

        public HistoryItemEvaluatingActionRestoreNoBrandCodes()
            : base(Id, BrivoLio.History.WorkHistoryItemClassEnum.Error, BrivoLio.History.SpecialIndicatorEnum.None)
        {
        }

        public static void Record(BrivoLio.DataContext context, string carrier)
        {
            EVDEFEN.Processor.History.HistoryItemBase.FastRecord(
                context,
                Id,
                BrivoLio.History.WorkHistoryItemClassEnum.Error,
                (WebLogBase.IExternalSessionDescriptor)null,
                new HistoryItemEvaluatingActionRestoreNoBrandCodes.Data()
                {
                    Carrier = carrier
                }
            );
        }

        public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemEvaluatingActionRestoreNoBrandCodes.Data>(historyEvent);
            // A null carrier or a null Data yields empty quotes: No brand codes for carrier ''.
            return "No brand codes for carrier '" + data?.Carrier + "'";
        }

        public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            // The details are fixed text and do not read Data.
            return "It is impossible to determine the brand code for pricing without this setting.";
        }

        public class Data
        {
            public string Carrier { get; set; }
        }
    }
}

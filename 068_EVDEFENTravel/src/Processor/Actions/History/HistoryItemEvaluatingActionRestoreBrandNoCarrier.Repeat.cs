/*
 * Logs an Error-class history entry when the carrier code cannot be determined, with no session
 * descriptor and an empty Data payload. The title is fixed text, so nothing recorded changes what
 * is shown.
 */
namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemEvaluatingActionRestoreBrandNoCarrier : EVDEFEN.Processor.History.HistoryItemBase
    {
        private const int Id = 5005;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;

        public HistoryItemEvaluatingActionRestoreBrandNoCarrier()
            : base(5005, BrivoLio.History.WorkHistoryItemClassEnum.Error, BrivoLio.History.SpecialIndicatorEnum.None)
        {
        }

        public static void Record(BrivoLio.DataContext context)
        {
            EVDEFEN.Processor.History.HistoryItemBase.FastRecord(
                context,
                5005,
                BrivoLio.History.WorkHistoryItemClassEnum.Error,
                (WebLogBase.IExternalSessionDescriptor)null,
                new HistoryItemEvaluatingActionRestoreBrandNoCarrier.Data()
            );
        }

        public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            return "Cannot determine carrier code";
        }

        public class Data
        {
        }
    }
}

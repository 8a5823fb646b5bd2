/*
 * Records a warning that no marketing carriers were found for a vendor remark, with fixed title
 * and details texts.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History

{
    public class HistoryItemWriteVendorRemarkMarketingCarriersNotFound : HistoryItemBase
    {
        private const int Id = 5490;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemWriteVendorRemarkMarketingCarriersNotFound() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static void Record(DataContext context, Travel.DataFabric.Gds.GdsSession gdsSession)
        {
            // No payload is stored, since neither ShowTitle nor ShowDetails reads any data.
            FastRecord(context, Id, ItemClass, gdsSession, null);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Marketing carriers not found.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // Returns the same text for every event, stating that the vendor remark will be
            // written for the YY carrier.
            return "Vendor remark will be written for YY carrier";
        }
    }
}

/*
 * Records a failed vendor remark write for one carrier, keeping the carrier code, text and error,
 * and renders them as a short error, a title and details. All three read the same Data back with
 * GetData.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History

{
    public class HistoryItemWriteVendorRemarkError : HistoryItemBase
    {
        public class Data
        {
            public string CarrierCode { get; set; }
            public string Text { get; set; }
            public string Error { get; set; }
        }

        private const int Id = 5492;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemWriteVendorRemarkError() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static void Record(DataContext context, Travel.DataFabric.Gds.GdsSession gdsSession, string carrierCode, string text, string error)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data { CarrierCode = carrierCode, Text = text, Error = error });
        }

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // A blank or missing Error falls back to the generic text; Error "timeout" gives
            // "Write Vendor remark-timeout".
            return string.IsNullOrWhiteSpace(data?.Error) ? "Write Vendor remark error" : $"Write Vendor remark-{data.Error}";
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Missing Data leaves the quoted carrier empty instead of failing.
            return $"Error on adding Vendor remark to reservation for carrier '{data?.CarrierCode}'.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            // Text and Error are shown as stored, and null values appear as empty text.
            return $"Cannot add Vendor remark text: '{data.Text}'\nError: {data.Error}";
        }
    }
}

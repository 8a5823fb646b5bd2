/*
 * Records a failed ZENBEVIA write either synchronously or as a task, and renders the stored
 * carrier, text and error for the history views. Record and RecordAsync build the same Data and
 * pass the shared Id and ItemClass. Entries written either way therefore read back identically in
 * OnGetShortError, ShowTitle and ShowDetails.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History

{
    /// <summary>
    /// History entry for a failed ZENBEVIA write, keeping the carrier, the ZENBEVIA text and the error
    /// message.
    /// </summary>
    public class HistoryItemWriteZenbeviaActionError : HistoryItemBase
    {
        public class Data
        {
            public string CarrierCode { get; set; }
            public string Text { get; set; }
            public string Error { get; set; }
        }

        private const int Id = 5043;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemWriteZenbeviaActionError() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static void Record(DataContext context, Travel.DataFabric.Gds.GdsSession gdsSession, string carrierCode, string text, string error)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data { CarrierCode = carrierCode, Text = text, Error = error });
        }

        /// <summary>
        /// Returns the FastRecordAsync task without awaiting it and passes the cancellation token
        /// through; callers await the returned task to see completion or failure.
        /// </summary>
        public static Task RecordAsync(DataContext context, Travel.DataFabric.Gds.GdsSession gdsSession, string carrierCode, string text, string error, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { CarrierCode = carrierCode, Text = text, Error = error }, ct);
        }

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // A null or blank Error gives "Write ZENBEVIA error"; Error "timeout" gives "Write
            // ZENBEVIA-timeout".
            return string.IsNullOrWhiteSpace(data?.Error) ? "Write ZENBEVIA error" : $"Write ZENBEVIA-{data.Error}";
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            return $"Error on adding ZENBEVIA to reservation for carrier '{data?.CarrierCode}'.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Without Data no details are produced; otherwise the text is quoted and the error
            // follows on its own line.
            if (data == null)
                return null;

            return $"Cannot add ZENBEVIA text: '{data.Text}'\nError: {data.Error}";
        }
    }
}

/*
 * Records a history event of class Error when a printer could not be released in a GDS session,
 * and renders it. RecordAsync stores the exception's full message in a Data payload through
 * FastRecordAsync. The Show methods read that payload back to give a fixed title, plain details or
 * an HTML error block.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemPrinterReleaseError : HistoryItemBase
    {
        private const int Id = 4216;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public class Data
        {
            public required string Error { get; set; }

        }

        public HistoryItemPrinterReleaseError() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Any failure while writing history is caught and logged, so the caller's printer error
        /// handling never gets a second exception from here.
        /// </summary>
        public static async Task RecordAsync(DataContext context, GdsSession session, Exception aggregateException, CancellationToken ct = default)
        {
            try
            {
                await FastRecordAsync(context, Id, ItemClass, session,
                    new Data()
                    {
                        Error = aggregateException.FullMessage()
                    },
                    ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.ForContext<HistoryItemPrinterReleaseError>().Error(ex, "Write history error");
            }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Could not release printer.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // GetData can return null, for example when the event has no stored payload; the
            // details are then null too.
            var data = GetData<Data>(historyEvent);
            return data?.Error;
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no payload, no HTML is produced, instead of an empty error block.
            if (data == null) return null;

            var result = new StringBuilder();

            HistoryHtmlStringBuilderHelper.Text(result, HistoryHtmlStyleEnum.Error, data.Error);
            return result.ToString();
        }
    }
}

/*
 * Returns a segment-history widget for a booking, built from the records, PNR and home city code
 * given by the segment history service. With no records it returns a general message instead.
 */
using System;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Messages.Data;
using EVDEFEN.SkyDesk.Services.Refunds.Data;
using EVDEFEN.SkyDesk.Services.SegmentHistory;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Web.Services.Agent;
using EVDEFEN.Web.Services.Agent.Processor;

namespace EVDEFEN.SkyDesk.Chat.Commands.Processors
{
    /// <summary>
    /// Обработчик команды для вывода истории сегментов
    /// </summary>
    public class ShowSegmentHistoryCommandProcessor : IChatCommandProcessor
    {
        public const string TitleText = "Segment history";

        private readonly ISegmentHistoryService _segmentHistoryService;
        private readonly IChatEntryFactory _entryFactory;

        public ShowSegmentHistoryCommandProcessor(ISegmentHistoryService segmentHistoryService,IChatEntryFactory entryFactory)
        {
            _segmentHistoryService=segmentHistoryService;
            _entryFactory=entryFactory;
        }

        public CommandName Name => CommandName.ShowSegmentHistory;

        public string Title => TitleText;

        public string Icon => String.Empty;

        public bool IsQuickCommand => true;

        /// <summary>
        /// False, so ContextRequirement resolves to None and no writable GDS context is requested.
        /// </summary>
        public bool NeedGdsSession => false;

        public async Task<ChatEntry> HandleAsync(ChatEntry entry,Guid chatId,WorkContext workContext,String bookingId,DataContext context,System.Threading.CancellationToken ct)
        {
            var history=await _segmentHistoryService.GetSegmentHistoryAsync(bookingId,context,ct).ConfigureAwait(false);
            // An empty record list yields a plain message rather than an empty widget; the Count
            // check expects Records to be non-null.
            if(history.Records.Count==0) return _entryFactory.CreateGeneralMessage("No segment history is available for this booking.");

            // The widget carries only these three fields of the service result.
            SegmentHistoryMessageData data=new()
            {
                Pnr=history.Pnr,
                HomeCityCode=history.HomeCityCode,
                Records=history.Records
            };

            // The widget name ties this entry to SegmentHistoryMessageData through the WidgetData
            // attribute on the enum.
            return _entryFactory.CreateWidget(WidgetName.SegmentHistory,data);
        }
    }
}

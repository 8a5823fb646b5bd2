/*
 * Builds a refund-information widget for a booking. A base refund possibility check runs first. An
 * error or rejected state, or a missing check result, yields an error or general message instead.
 * Otherwise the verified tickets go to the refund info service and have their refundable details
 * stripped. The route groups, summary and check result then form the widget data, and the
 * booking's currency is filled in when the summary has none.
 */
using System;
using System.Threading.Tasks;
using EVDEFEN.API.Internal.Processor.Actions;
using EVDEFEN.API.Internal.Refunds.v3;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Messages.Data;
using EVDEFEN.SkyDesk.Services.Helpers;
using EVDEFEN.SkyDesk.Services.Refunds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Web.Services.Agent;
using CR = EVDEFEN.API.Internal.Processor.Actions.RefundPossibilityCheckResult;
using RC = EVDEFEN.Web.Services.Agent.Processor.AgentRefundPossibilityCheck;

namespace EVDEFEN.SkyDesk.Chat.Commands.Processors
{
    /// <summary>
    /// Обработчик команды для вывода информации по возможности возврата
    /// </summary>
    public class ShowRefundInfoCommandProcessor : IChatCommandProcessor
    {
        private const string TitleText = "Show refund info";

        private readonly IRefundInfoService _refundInfoService;
        private readonly IChatEntryFactory _entryFactory;

        /// <inheritdoc cref="ShowRefundInfoCommandProcessor"/>
        public ShowRefundInfoCommandProcessor(IBookingHelper bookingHelper,IRefundInfoService refundInfoService,IChatEntryFactory entryFactory)
        {
            _refundInfoService=refundInfoService;
            _entryFactory=entryFactory;
        }

        /// <inheritdoc/>
        public CommandName Name => CommandName.ShowRefundInfo;

        /// <inheritdoc/>
        public string Title => TitleText;

        /// <inheritdoc/>
        public string Icon => String.Empty;

        /// <inheritdoc/>
        public bool IsQuickCommand => true;

        /// <inheritdoc/>
        public bool NeedGdsSession => true;

        /// <inheritdoc/>
        public async Task<ChatEntry> HandleAsync(ChatEntry entry,Guid chatId,WorkContext workContext,String bookingId,DataContext dataContext,System.Threading.CancellationToken ct)
        {
            // Only the base check option is requested; every other argument is null or false.
            RC check=new RC(TesterOptionsEnum.BaseCheck,null,null,false,false,false);

            var checkAnswer=await check.DoAsync(dataContext,workContext,null,ct).ConfigureAwait(continueOnCapturedContext: false);
            // Error and Rejected both stop here; any other state goes on to read the check result.
            if(checkAnswer.ActionResult.State==ActionStateEnum.Error || checkAnswer.ActionResult.State==ActionStateEnum.Rejected)
            {
                String? errorInfo=checkAnswer.ActionResult.ErrorInfo;
                // With ErrorInfo "X" the text is "Unable to calculate refund information: X";
                // blank info gives the sentence without a colon.
                return _entryFactory.CreateErrorMessage(String.IsNullOrWhiteSpace(errorInfo) ? "Unable to calculate refund information." : "Unable to calculate refund information: " + errorInfo);
            }

            CR? checkResult=checkAnswer.ActionResult.CheckResult;
            if(checkResult==null)
            {
                String? reason=checkAnswer.ActionResult.ErrorInfo;
                // Blank ErrorInfo falls back to the history event's title and details. If both are
                // blank, an error message is returned; otherwise a general message carries the
                // reason.
                if(String.IsNullOrWhiteSpace(reason)) reason=checkAnswer.ActionResult.HistoryEvent?.GetTitleAndDetails(dataContext);
                return String.IsNullOrWhiteSpace(reason) ? _entryFactory.CreateErrorMessage("Unable to calculate refund information.") : _entryFactory.CreateGeneralMessage("No refund information is available. " + reason);
            }

            // Null verified tickets become an empty array, so the service call and the loop still
            // run.
            var verifiedTickets=checkResult.Candidates.VerifiedTickets ?? Array.Empty<EVDEFEN.API.Internal.VerifiedTickets>();
            var refundInfo=await _refundInfoService.GetRefundInfoAsync(bookingId,verifiedTickets,dataContext,ct).ConfigureAwait(continueOnCapturedContext: false);

            // Runs after the service call. When tickets were present, these are the same objects
            // checkResult holds, so the widget gets them stripped.
            foreach(var verifiedTicket in verifiedTickets) verifiedTicket.Refundable?.RemoveDetails();

            RefundInfoMessageData refundInfoData=new RefundInfoMessageData
            {
                RouteGroups=refundInfo.RouteGroups,
                Summary=refundInfo.Summary,
                CheckResult=checkResult
            };

            // A blank summary currency is taken from the booking. If the booking is not found the
            // currency stays blank, and a null currency becomes an empty string.
            if(String.IsNullOrWhiteSpace(refundInfoData.Summary.Currency))
            {
                var booking=await ObjectFabric.GetObjectAsync<EVDEFEN.Travel.DataFabric.GdsBooking>(bookingId,dataContext,false,ct,false,false).ConfigureAwait(continueOnCapturedContext: false);
                if(booking is not null) refundInfoData.Summary.Currency=await booking.GetCurrencyAsync(dataContext,ct).ConfigureAwait(continueOnCapturedContext: false) ?? String.Empty;
            }

            return _entryFactory.CreateWidget(WidgetName.RefundInfo,refundInfoData);
        }
    }
}

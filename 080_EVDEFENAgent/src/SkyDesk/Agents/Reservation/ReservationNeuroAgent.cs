/*
 * A chat agent that works on one airline reservation at a time. The model first calls
 * SetActiveReservation with a PNR; the handler finds the booking and stores its Id in the shared
 * chatContext dictionary under ReservationId. Every later turn gets that reservation's markdown
 * context added as a user message, and every other tool reads the stored Id instead of asking for
 * it. Final answers are converted from markdown to HTML and returned together with the active
 * reservation Id.
 */
using Markdig;
using Newtonsoft.Json.Linq;
using OpenAI.Chat;
using System.Text.RegularExpressions;
using EVDEFEN.Agent.Agents;
using EVDEFEN.Agent.Data;
using EVDEFEN.Agent.Helpers;
using EVDEFEN.Agent.NeuroAgentResponses;
using EVDEFEN.Agent.SkyDesk.Context;
using EVDEFEN.Agent.SkyDesk.Tools;
using EVDEFEN.Agent.Threads;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Web.Services;

namespace EVDEFEN.Agent.SkyDesk.Agents.Reservation
{
    public class ReservationNeuroAgent : NativeOpenAINeuroAgent
    {
        #region Overrides

        public override NeuroAgentType AgentType => NeuroAgentType.ReservationNeuroAgent;

        // Instructions
        protected override string InstructionPath => "SkyDesk/Agents/Reservation/Instructions";

        protected override string Endpoint => "https://api.openai.com/v1";

        protected override string Model => "gpt-4.1";

        protected override decimal Temperature => 0.1m;

        /// <summary>
        /// Parallel tool calls are off; all of the action tools read the ReservationId that a
        /// SetActiveReservation call writes into chatContext.
        /// </summary>
        protected override bool AllowParallelToolCalls => false;

        protected override string[] SystemInstructionNames => [
            "System",
            "Actions",
            "Templates"
        ];

        // Tools
        protected override List<ChatTool> ChatTools =>
        [
            ReservationInfoToolsDefs.SetActiveReservation,
            ReservationInfoToolsDefs.GetReservationRemarks,
            ReservationActionToolsDefs.AddRemark,
            ReservationActionToolsDefs.RemoveRemark,
            ReservationActionToolsDefs.CancelItinerary,
            ReservationActionToolsDefs.TicketRefund,
            ReservationActionToolsDefs.VoidTicket
        ];

        /// <summary>
        /// Runs on each request. When chatContext holds a non-empty ReservationId, the reservation
        /// is reloaded by that Id and its current JSON and passengers are added as one user
        /// message. With no Id, the list is empty. An Id that no longer resolves throws from the
        /// context provider.
        /// </summary>
        protected override Task<List<NeuroAgentMessage>> GetSystemContextInstructionsAsync(
            List<(string Name, string Value)> contextVariables, Dictionary<string, string> chatContext, CancellationToken ct)
        {
            List<NeuroAgentMessage> messages = [];

            if (chatContext.TryGetValue(ReservationInfoToolsDefs.ReservationIdName, out string? reservationId) && !string.IsNullOrEmpty(reservationId))
            {
                var context = DataContext.WebDataContext("Reservation neuro agent context");

                string reservationContext = ReservationContextProvider.GetReservationContext(reservationId, context);
                messages.Add(new(MessageRole.user, reservationContext));
            }

            // No awaited work is done, so a completed task is returned.
            return Task.FromResult(messages);
        }

        /// <summary>
        /// SetActiveReservation is handled first because it is the only tool that can run before a
        /// reservation is active. All other tools need ReservationId in chatContext and get a plain
        /// text notice when it is absent.
        /// </summary>
        protected override Task<ChatMessageContentPart[]> GetToolResultAsync(
            ChatToolCall toolCall,
            Dictionary<string, string> chatContext)
        {
            if (toolCall.FunctionName == ReservationInfoToolsDefs.SetActiveReservationMethod)
            {
                string pnr = GetTollCallArgument<string>(ReservationInfoToolsDefs.PnrName, toolCall);
                GdsBooking? reservation = FindReservation(pnr);
                // An unknown PNR is reported back to the model as text rather than thrown, so the
                // conversation continues.
                if (reservation == null)
                    return Task.FromResult(new ChatMessageContentPart[] { ChatMessageContentPart.CreateTextPart($"Unable to find {pnr}.") });

                // The booking Id, not the PNR, is stored; later handlers and
                // GetSystemContextInstructionsAsync look the booking up by this Id.
                chatContext[ReservationInfoToolsDefs.ReservationIdName] = reservation.Id;

                var context = DataContext.WebDataContext("Reservation tool context");
                string reservationContext = ReservationContextProvider.GetReservationContext(reservation, context);
                return Task.FromResult(new ChatMessageContentPart[] { ChatMessageContentPart.CreateTextPart(reservationContext) });
            }

            if (!chatContext.TryGetValue(ReservationInfoToolsDefs.ReservationIdName, out string? reservationId))
                return Task.FromResult(new ChatMessageContentPart[] { ChatMessageContentPart.CreateTextPart("Reservation isn't set as active in the chat context.") });

            switch (toolCall.FunctionName)
            {
                // Cases match on nameof of the tool methods, so each method name must equal the
                // functionName declared in the tool definitions, e.g. VoidTickets in both places.
                case nameof(ReservationInfoTools.GetReservationRemarks):
                    string remarks = ReservationInfoTools.GetReservationRemarks(reservationId);
                    return Task.FromResult(new ChatMessageContentPart[] { ChatMessageContentPart.CreateTextPart(remarks) });

                case nameof(ReservationActionTools.AddRemark):
                    {
                        // nameof(remark) yields "remark", which must equal the property name in
                        // the AddRemark parameter schema.
                        string remark = GetTollCallArgument<string>(nameof(remark), toolCall);
                        string remarkType = GetTollCallArgument<string>(nameof(remarkType), toolCall);

                        ReservationActionTools.AddRemark(reservationId, remark, remarkType);
                        // The confirmation text is returned once the action method returns without
                        // throwing; a missing booking surfaces as an exception instead.
                        return Task.FromResult(new ChatMessageContentPart[] {
                        ChatMessageContentPart.CreateTextPart($"Remark \"{remark}\" has been added.")});
                    }

                case nameof(ReservationActionTools.RemoveRemark):
                    {
                        string text = GetTollCallArgument<string>(nameof(text), toolCall);

                        ReservationActionTools.RemoveRemark(reservationId, text);
                        return Task.FromResult(new ChatMessageContentPart[] {
                        ChatMessageContentPart.CreateTextPart($"Remark has been removed.")});
                    }

                case nameof(ReservationActionTools.CancelItinerary):
                    {
                        ReservationActionTools.CancelItinerary(reservationId);
                        return Task.FromResult(new ChatMessageContentPart[] {
                        ChatMessageContentPart.CreateTextPart($"Itinerary has been canceled.")});
                    }

                case nameof(ReservationActionTools.TicketRefund):
                    {
                        ReservationActionTools.TicketRefund(reservationId);
                        return Task.FromResult(new ChatMessageContentPart[] {
                        ChatMessageContentPart.CreateTextPart($"Ticket refund has been issued.")});
                    }

                case nameof(ReservationActionTools.VoidTickets):
                    {
                        ReservationActionTools.VoidTickets(reservationId);
                        return Task.FromResult(new ChatMessageContentPart[] {
                        ChatMessageContentPart.CreateTextPart($"Tickets have been voided.")});
                    }
            }

            // Reached for any function name not handled above.
            throw new NotImplementedException($"Unknown tool name: {toolCall.FunctionName}.");
        }

        /// <summary>
        /// Only non-empty answer responses are rewrapped; other response kinds pass through
        /// unchanged. The answer becomes HTML, and the Data map carries ReservationId, or null when
        /// no reservation was set.
        /// </summary>
        protected override INeuroAgentResponse GetResponse(
            ChatCompletion chatCompletion, NeuroAgentUsing neuroAgentUsing, Dictionary<string, string> chatContext)
        {
            var neuroAgentResponse = base.GetResponse(chatCompletion, neuroAgentUsing, chatContext);
            if (neuroAgentResponse is not NeuroAgentAnswerResponse nan || string.IsNullOrEmpty(nan.Answer))
                return neuroAgentResponse;

            string? reservationId = chatContext.TryGetValue(ReservationInfoToolsDefs.ReservationIdName, out string value) ? value : null;

            NeuroAgentDataResponse neuroAgentDataResponse = new(nan.Using, chatContext)
            {
                Answer = MarkdownToHtml(nan.Answer),
                Data = new()
                {
                    [ReservationInfoToolsDefs.ReservationIdName] = reservationId
                },
                ContentType = NeuroAgentResponseContentType.Html
            };
            return neuroAgentDataResponse;
        }

        /// <summary>
        /// Raw HTML that the model wraps in &lt;!-- html --&gt; ... &lt;!-- endhtml --&gt; is cut
        /// out first and put back after Markdig conversion, so Markdig never processes it. Example:
        /// "Hi &lt;!-- html --&gt;&lt;b&gt;x&lt;/b&gt;&lt;!-- endhtml --&gt;" becomes "Hi
        /// %%HTML_BLOCK_0%%", converts to "&lt;p&gt;Hi %%HTML_BLOCK_0%%&lt;/p&gt;" and ends as
        /// "&lt;p&gt;Hi &lt;b&gt;x&lt;/b&gt;&lt;/p&gt;".
        /// </summary>
        private static string MarkdownToHtml(string markdownText)
        {
            List<string> htmlBlocks = [];
            // The lazy (.*?) with Singleline lets a block span lines while keeping two blocks in
            // one text apart. IgnoreCase and \s* let the markers match in any case and with any
            // spacing inside the comment.
            string modifiedMarkdown = Regex.Replace(
                markdownText,
                @"<!--\s*html\s*-->(.*?)<!--\s*endhtml\s*-->",
                match =>
                {
                    htmlBlocks.Add(match.Groups[1].Value.Trim());
                    // The number in the marker is the block's position in htmlBlocks, which the
                    // loop below uses to put the block back.
                    return $"%%HTML_BLOCK_{htmlBlocks.Count - 1}%%";
                },
                RegexOptions.Singleline | RegexOptions.IgnoreCase);

            var pipeline = new MarkdownPipelineBuilder()
                .UseAdvancedExtensions()
                .Build();

            string htmlOutput = Markdown.ToHtml(modifiedMarkdown, pipeline);

            for (int i = 0; i < htmlBlocks.Count; i++)
                htmlOutput = htmlOutput.Replace($"%%HTML_BLOCK_{i}%%", htmlBlocks[i]);

            return htmlOutput;
        }

        private static string GetReservationMessage(GdsBooking reservation)
        {
            string reservationJson = reservation.GetNormalizedJson();

            string toVerifyReservationContext = $"### Reservation `{reservation.PNR}`{Environment.NewLine}{Environment.NewLine}";
            toVerifyReservationContext += $"```json{Environment.NewLine}{reservationJson}{Environment.NewLine}```";
            return toVerifyReservationContext;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Looks the booking up by PNR in a fresh web data context; the caller treats a null result
        /// as not found.
        /// </summary>
        private static GdsBooking? FindReservation(string pnr)
        {
            var context = DataContext.WebDataContext("Reservation tool context");
            return BookingService.FindGdsBooking(pnr, context);
        }

        #endregion
    }
}

/*
 * Adds one remark to the booking behind a chat. It checks the form data, fetches the chat's agent
 * work item, then submits a single remark-writing GDS action whose text and remark type come
 * directly from the form.
 */
using EVDEFEN.SkyDesk.Chat.Forms.Data;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Web.Services.Agent.Processor;
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Services;

namespace EVDEFEN.SkyDesk.Chat.Actions
{
    public class AddRemarkAction(IChatManager sessionManager) : IAction<AddRemarkFormData, ActionResultAnswer>
    {
        public async Task<AgentActionResultAnswer<ActionResultAnswer>> HandleAsync(AddRemarkFormData addRemarkFormData, Guid chatId, string? bookingId, DataContext context, CancellationToken ct)
        {
            // Invalid form data stops here with a plain exception that carries the validation
            // message, and no GDS action is attempted.
            if (!addRemarkFormData.IsValid(out string error))
                throw new Exception("Remark data is invalid: " + error);

            var workItem = await sessionManager.GetAgentWorkItemAsync(chatId, context, ct).ConfigureAwait(false);

            // On remark mode, we just add remark return result. No cancel segment action or price booking .
            var firstAction = new AgentWriteRemark
            {
                Template = new PlainTextTemplate(TemplateVariableGroups.GdsRemark) { TemplateString = addRemarkFormData.RemarkText },
                RemarkType = addRemarkFormData.RemarkType,
                ActionEnd = GdsActionEndEnum.Submit
            };

            // The action's result is handed back unchanged; the history session index is passed,
            // or null when the context has no history session.
            var actionResult = await firstAction.DoAsync(context, workItem, null, null, context.HistorySession?.Index, null, false, ct).ConfigureAwait(false);

            return actionResult;
        }
    }
}

/*
 * Handles a submitted AddRemark form by writing its remark to the GDS through an AgentWriteRemark
 * action, then turns the action state into a chat reply. Invalid form data sends the form back as
 * pending. A failed, missed, denied or otherwise unsuccessful write becomes a message. Only
 * success touches the booking service and yields a RemarkAdded event.
 */
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Agent;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Events.Data;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Chat.Forms.Data;
using EVDEFEN.SkyDesk.Services.Bookings;
using EVDEFEN.SkyDesk.Services.Exceptions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Web.Services.Agent;
using EVDEFEN.Web.Services.Agent.Processor;

namespace EVDEFEN.SkyDesk.Chat.Forms.Processors;

public sealed class AddRemarkFormProcessor: IChatFormProcessor
{
	public FormName Name => FormName.AddRemark;
	public bool NeedGdsSession => true;

	private readonly IChatEntryFactory entryFactory;
	private readonly IBookingService bookingService;

	public AddRemarkFormProcessor(IChatEntryFactory entryFactory, IBookingService bookingService)
	{
		this.entryFactory = entryFactory;
		this.bookingService = bookingService;
	}

	public async Task<ChatEntry> HandleAsync(ChatEntry entry, System.Guid chatId, WorkContext workContext, string bookingId, DataContext context, CancellationToken ct)
	{
		// A non-form entry gets a plain Exception, while a missing booking id is treated as client
		// input.
		ChatForm form = entry as ChatForm;
		if (form == null)
			throw new System.Exception("Invalid entry, ChatForm expected.");
		if (string.IsNullOrWhiteSpace(bookingId))
			throw new ClientInputException("Reservation is not defined.");

		AddRemarkFormData formData = form.GetData<AddRemarkFormData>();
		if (!formData.IsValid())
		{
			// The same form object is returned with its result changed to Pending.
			form.Result = FormResult.Pending;
			return form;
		}

		AgentActionResultAnswer<ActionResultAnswer> answer = await AddRemark(formData, workContext, context, ct).ConfigureAwait(continueOnCapturedContext: false);
		if (answer.ActionResult.State == ActionStateEnum.Missed || answer.ActionResult.State == ActionStateEnum.Failed)
		{
			string errorInfo = answer.ActionResult.ErrorInfo;
			// Error text falls back from the action's ErrorInfo to its history event title and
			// details, then to "unknown error."
			if (string.IsNullOrWhiteSpace(errorInfo))
				errorInfo = answer.ActionResult.HistoryEvent?.GetTitleAndDetails(context) ?? "unknown error.";
			return entryFactory.CreateErrorMessage("Unable to add remark: " + errorInfo);
		}

		if (answer.ActionResult.State == ActionStateEnum.ModeDenied)
			return entryFactory.CreateGeneralMessage("The remark was not written to the GDS: read-only (test) mode is enabled.");
		// Any remaining non-success state is reported with its name.
		if (answer.ActionResult.State != ActionStateEnum.Succeeded)
			return entryFactory.CreateErrorMessage($"Unable to add remark. Task state: {answer.ActionResult.State}.");

		// Called only after a successful write, so failed or denied attempts leave the booking
		// service untouched.
		bookingService.InvalidateRemarks(bookingId);
		return entryFactory.CreateEvent<RemarkAddedEventData>(EventName.RemarkAdded, new RemarkAddedEventData(formData.RemarkText, formData.RemarkType));
	}

	private async Task<Web.Services.Agent.Processor.AgentActionResultAnswer<ActionResultAnswer>> AddRemark(AddRemarkFormData addRemarkFormData, WorkContext workContext, DataContext context, CancellationToken ct)
	{
		string error;
		// Validation repeats here, so calling AddRemark with invalid data throws instead of
		// running the action.
		if (!addRemarkFormData.IsValid(out error))
			throw new ClientInputException("Remark data is invalid: " + error);

		var agentWriteRemark = new AgentWriteRemark
		{
			Template = new PlainTextTemplate(TemplateVariableGroups.GdsRemark)
			{
				TemplateString = addRemarkFormData.RemarkText
			},
			RemarkType = addRemarkFormData.RemarkType,
			ActionEnd = GdsActionEndEnum.Ignore
		};

		// No PCC is passed and ActionEnd is Ignore; the remark text becomes a plain text template
		// in the GdsRemark variable group.
		var actionResult = await agentWriteRemark.DoAsync(context, workContext, pcc: null, ct).ConfigureAwait(continueOnCapturedContext: false);
		return actionResult;
	}
}

/*
 * Builds the services widget for a booking when the show-services chat command runs. HandleAsync
 * awaits the services widget service for the given booking, copies its segments, passengers and
 * services lists into a ServicesMessageData, and passes that to the entry factory to get the chat
 * entry it returns.
 */
namespace EVDEFEN.SkyDesk.Chat.Commands.Processors;

using System;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Messages.Data;
using EVDEFEN.SkyDesk.Services.Services;
using EVDEFEN.SkyDesk.Services.Services.Data;
using EVDEFEN.Web.Services.Agent;

public class ShowServicesCommandProcessor
	: IChatCommandProcessor
{
	private const string TitleText = "Show services";

	private readonly IServicesWidgetService _servicesWidgetService;
	private readonly IChatEntryFactory _entryFactory;

	public ShowServicesCommandProcessor(
		IServicesWidgetService servicesWidgetService,
		IChatEntryFactory entryFactory)
	{
		_servicesWidgetService = servicesWidgetService;
		_entryFactory = entryFactory;
	}

	public CommandName Name =>
		CommandName.ShowServices;

	public string Title =>
		TitleText;

	public string Icon =>
		string.Empty;

	public bool IsQuickCommand =>
		true;

	/// <summary>
	/// The flag is false, so this command declares that it needs no GDS session.
	/// </summary>
	public bool NeedGdsSession =>
		false;

	public async Task<ChatEntry> HandleAsync(
		ChatEntry entry,
		Guid chatId,
		WorkContext workContext,
		string bookingId,
		DataContext context,
		CancellationToken ct)
	{
		// The booking id, data context and cancellation token pass straight through, and a failure
		// or cancellation propagates to the caller.
		ServicesWidgetData servicesData = await _servicesWidgetService
			.GetServicesAsync(bookingId, context, ct)
			.ConfigureAwait(false);

		ServicesMessageData messageData = new()
		{
			Segments = servicesData.Segments,
			Passengers = servicesData.Passengers,
			Services = servicesData.Services
		};

		// The entry is created as a services widget, so no plain text reply is built here.
		return _entryFactory.CreateWidget<ServicesMessageData>(WidgetName.Services, messageData);
	}
}

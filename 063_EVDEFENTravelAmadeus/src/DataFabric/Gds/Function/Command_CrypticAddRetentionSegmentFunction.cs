/*
 * Adds a retention segment to the booking by sending a cryptic RU command.
 * AddRetentionSegmentAsync composes the command, stores it in CommandText and FunctionName, then
 * runs CallAsync. CallServiceAsync sends whatever CommandText holds, so it must be set before the
 * call runs. A reply counts as failed when its text is missing or mentions NEED PASSENGER/SEGMENT
 * or CHECK DATE.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class Command_CrypticAddRetentionSegmentFunction : AmadeusFunctionBase<Command_CrypticReply>
{
	/// <inheritdoc />
	public Command_CrypticAddRetentionSegmentFunction(AmadeusSession session)
		: base("Command_CrypticAddRetentionSegmentFunction", GdsFunctionTypeEnum.ADD, session,
			GdsBookingPartEnum.BOOKING_RETFOP)
	{
	}

	#region Overrides of AmadeusFunctionBase<Command_CrypticReply>

	/// <summary>
	/// Null until AddRetentionSegmentAsync sets it.
	/// </summary>
	private string? CommandText { get; set; }

	protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
	{
		var request = new Command_Cryptic
		{
			messageAction = new Command_CrypticMessageAction
			{
				messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails
					{ messageFunction = "F" }
			},
			longTextString = new Command_CrypticLongTextString
			{
				textStringDetails = this.CommandText
			}
		};

		if (ASession == null)
			throw new ApplicationException("_session is not AmadeusSession");

		AmadeusWebServicesBinding ws = new AmadeusWebServicesBinding
		{
			Url = $"{AmadeusSession.Backend.BaseUrl}{AmadeusSession.Backend.WSAP}"
		};

		ASession.PrepareHeaders(context, out var amHeader, out var relatedMessage, out var security);

		return ws.Command_CrypticAsync(ASession.SessionSoapClient, request, amHeader, relatedMessage,
			security, GetLogItem(context), null);
	}


	/// <summary>
	/// Returns the full reply text as the error only when it holds one of the two failure markers;
	/// any other reply, including a null one, gives null.
	/// </summary>
	protected override string? GetErrorText(DataContext context, Command_CrypticReply? reply)
	{
		if (reply?.longTextString?.textStringDetails?.IndexOf("NEED PASSENGER/SEGMENT", StringComparison.OrdinalIgnoreCase) >= 0 ||
		    reply?.longTextString?.textStringDetails?.IndexOf("CHECK DATE", StringComparison.OrdinalIgnoreCase) >= 0)
			return reply.longTextString?.textStringDetails;

		return null;
	}

	#endregion

	public async Task<bool> AddRetentionSegmentAsync(DataContext context, string cityCode, DateTime segDate,
		string text, GdsBooking book, CancellationToken ct)
	{
		// Infants without their own seat are left out, so two adults and a lap infant give 2.
		int paxCount = book.GetPassengers(context)
			.Where(x => !PaxTypeHelper.IsInfantWithoutSeat(x.OriginalPaxType))
			.Count();

		// With 2 passengers and city code XXX, the command starts RU1AHK2XXX, followed by the date
		// as ddMMM in invariant culture, a slash and the free text.
		this.CommandText = $"RU1AHK{paxCount}{cityCode}{segDate.ToString("ddMMM", CultureInfo.InvariantCulture)}/{text}";
		FunctionName = this.CommandText;

		var answer = await this.CallAsync(context, ct).ConfigureAwait(false);

		// A missing reply text is treated as failure.
		if (answer?.longTextString?.textStringDetails == null) return false;

		if (answer.longTextString?.textStringDetails.IndexOf("NEED PASSENGER/SEGMENT", StringComparison.OrdinalIgnoreCase) >= 0 ||
		    answer.longTextString?.textStringDetails.IndexOf("CHECK DATE", StringComparison.OrdinalIgnoreCase) >= 0)
			return false;

		return true;
	}
}

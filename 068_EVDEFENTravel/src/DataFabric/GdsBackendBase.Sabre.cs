namespace EVDEFEN.Travel.DataFabric;

using System;
using System.Linq;
using BrivoLio;

public abstract partial class GdsBackendBase
{
	/// <summary>
	/// Sets the ticket's (validating) carrier from the airline numeric code that opens the ticket
	/// number; where several airlines share that code, the one flying a coupon of the ticket is
	/// taken. A carrier already set, or a ticket without a number, is left as it is.
	/// </summary>
	protected static void SetTicketCarrier(DataContext context, GdsTicket ticket)
	{
		if (ticket == null || string.IsNullOrWhiteSpace(ticket.TicketNo) || !string.IsNullOrWhiteSpace(ticket.CarrierCode))
			return;
		if (ticket.TicketNo.Length < 3 || !int.TryParse(ticket.TicketNo.Substring(0, 3), out var digitCode))
			return;

		var carriers = Carrier.GetCarriers(digitCode, context);
		if (carriers == null || carriers.Count == 0)
			return;
		if (carriers.Count == 1)
		{
			ticket.CarrierCode = carriers[0].Code;
			return;
		}

		var couponCarriers = ticket.Coupons?.Select(c => c.CarrierCode).Where(c => !string.IsNullOrWhiteSpace(c)).ToArray() ?? Array.Empty<string>();
		ticket.CarrierCode = carriers.FirstOrDefault(x => couponCarriers.Contains(x.Code))?.Code;
	}

	/// <summary>
	/// Fills the ticket's fare components from its fare calculation line when it has none yet.
	/// </summary>
	protected static void BuildTicketFareComponents(DataContext context, GdsTicket ticket)
	{
		if (ticket == null || ticket.FareComponents is { Length: > 0 } || string.IsNullOrWhiteSpace(ticket.FareCalculation))
			return;
		var segments = ticket.GetTinyFlightSegments(context).ToArray();
		ticket.FareComponents = FareCalculationParser.GetFareComponents(context, ticket.FareCalculation, segments, ticket.GetLocalIssuedDate(context));
	}
}

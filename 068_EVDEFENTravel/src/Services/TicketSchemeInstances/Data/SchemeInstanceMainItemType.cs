/*
 * No base type is declared, so the values are int; Unknown is 0.
 */
namespace EVDEFEN.Travel.Services.TicketSchemeInstances.Data
{
	public enum SchemeInstanceMainItemType
	{
		Unknown,
		Booking,
		Ticket,
		EMD
	}
}

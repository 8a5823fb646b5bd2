/*
 * Bit flags for document kinds, where Emd aliases EMD and All combines all four bits into 15.
 */
using System;

namespace EVDEFEN.Web.Services.Documents.Data;

[Flags]
public enum DocumentType
{
	None = 0b00000000,
	Ticket = 0b00000001,
	EMD = 0b00000010,
	Emd = EMD,
	All = Ticket | EMD | TicketRefund | EMDRefund,
	TicketRefund = 0b00000100,
	EMDRefund = 0b00001000,
}

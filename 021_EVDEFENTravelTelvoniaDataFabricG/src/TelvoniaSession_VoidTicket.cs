/*
 * Matches a void response ticket to a known ticket by number prefix, and records the queue a move
 * starts from.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Eventing.Reader;

using Serilog;

using BelbeRix;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

using SoapWebServices.Telvonia.JallaNex;


namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public partial class TelvoniaSession
	{
		class VoidedTicketMatcher
		{
            public GdsTicketTiny ticket;

            /// <summary>
            /// A null response number gives false; "0011234567890" matches a TicketNo of "001123".
            /// </summary>
            internal bool MatchesTicket(TicketVoidRSTicket1 t) => t.Number?.StartsWith(ticket.TicketNo) ?? false;
        }

		partial class QueueMoveScope
		{
			public GdsQueuePlacementId fromQueue;
		}
	}
}

using System;
using System.Collections.Generic;
using BrivoLio;

namespace EVDEFEN.Travel.Services.Tickets.Data
{
	/// <summary>
	/// A fare basis for display: its route and dates, one entry per stored fare version and the
	/// rule categories with the later versions' differences.
	/// </summary>
	public class FarebasisDto
	{
		public string Code { get; set; }

		public string CarrierCode { get; set; }

		public string OriginCode { get; set; }

		public string DestinationCode { get; set; }

		public DateTime? DepartureDate { get; set; }

		public DateTime? TicketDate { get; set; }

		public List<FarebasisVersionDto> Versions { get; set; } = new();

		public List<FarebasisRuleDto> Rules { get; set; } = new();
	}
}

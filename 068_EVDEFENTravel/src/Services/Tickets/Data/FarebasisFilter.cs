using System;

namespace EVDEFEN.Travel.Services.Tickets.Data
{
	/// <summary>
	/// The fare basis search shown beside a ticket, under the names the fare basis request sends
	/// back.
	/// </summary>
	public class FarebasisFilter
	{
		public DateTime? Issue { get; set; }

		public string Carrier { get; set; }

		public string From { get; set; }

		public string To { get; set; }

		public DateTime? Departure { get; set; }

		public string FarebaseCode { get; set; }
	}
}

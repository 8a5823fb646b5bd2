using System;
using BrivoLio;

namespace EVDEFEN.Travel.Services.Tickets.Data
{
	/// <summary>
	/// One stored version of a fare; Index is 1-based in the order the versions were read.
	/// </summary>
	public class FarebasisVersionDto
	{
		public int Index { get; set; }

		public string Code { get; set; }

		public string BookClass { get; set; }

		public MoneyValue BaseFare { get; set; }

		public DateTime? EffectiveDate { get; set; }

		public DateTime? ExpirationDate { get; set; }

		public DateTime? LastTicketDate { get; set; }

		public string MinStay { get; set; }

		public string MaxStay { get; set; }
	}
}

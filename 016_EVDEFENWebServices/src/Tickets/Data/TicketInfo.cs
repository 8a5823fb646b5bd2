#region Using Directives

using System.Collections.Generic;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Tickets.Data;

#endregion

namespace EVDEFEN.Web.Services.Tickets.Data
{
	/// <summary>
	/// Объект данных, содержащий полную информацию о билете и дополнительные данные для формирования dto.
	/// </summary>
	public class TicketInfo
	{
		/// <summary>
		/// Полная информация о билете.
		/// </summary>
		public GdsTicket Ticket { get; set; }

		/// <summary>
		/// Краткая информация о билете.
		/// </summary>
		public GdsTicketTiny TicketTiny { get; set; }

		/// <summary>
		/// Полное бронирование, в котором можно найти билет.
		/// </summary>
		public GdsBooking Booking { get; set; }

		/// <summary>
		/// PNR.
		/// </summary>
		public string Pnr { get; set; }

		/// <summary>
		/// Флаг не определённого времени выписки.
		/// </summary>
		public bool IssueTimeUndefined { get; set; }

        /// <summary>
        /// Список такс.
        /// </summary>
        public IList<TicketDetailedTax> Taxes { get; set; }
	}
}

/*
 * Records and titles a history event, Id 4230, for an attempt to retrieve a ticket, storing the
 * number with the session's GDS type and current PCC.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric.History
{
	/// <summary>
	/// History item - smart load try to open ticket in GDS
	/// </summary>
	public class HistoryItemSmartLoadGdsTicketTry : HistoryItemBase
	{
		private const int Id = 4230;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.FurtherProcessing;

		public HistoryItemSmartLoadGdsTicketTry()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		public static void Record(
			DataContext context,
			GdsSession gdsSession,
			string ticketNo)
		{
			// The event is written with HistoryItemBase.DefaultItemClass, while the constructor
			// uses FurtherProcessing.
			FastRecord(
				context,
				Id,
				HistoryItemBase.DefaultItemClass,
				gdsSession,
				new Data
					{
						Gds = gdsSession.GDSType,
						TicketNo = ticketNo,
						Pcc = gdsSession.CurrentPCC
					});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// Missing Data still yields a title: the ticket number and PCC come out empty, and
			// PccName receives GdsEnum.Unknown.
			return $"Attempting to retrieve ticket {data?.TicketNo} in {GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} {data?.Pcc}";
		}

		/// <summary>
		/// Internal data class
		/// </summary>
		public class Data
		{
			public GdsEnum Gds { get; set; }
			public string TicketNo { get; set; }
			public string Pcc { get; set; }
		}
	}
}

/*
 * Records and titles a history event, Id 4232, for a ticket retrieved in a GDS session, taking the
 * GDS type and current PCC from the session at the time of the call.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric.History
{
	/// <summary>
	/// History item - operator ticket opened in GDS
	/// </summary>
	public class HistoryItemSmartLoadGdsTicketSuccess : HistoryItemBase
	{
		private const int Id = 4232;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.SmartLoad;

		public HistoryItemSmartLoadGdsTicketSuccess()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		public static void Record(
			DataContext context,
			GdsSession gdsSession,
			string ticketNo,
			bool restorePcc)
		{
			// The event is written with HistoryItemBase.DefaultItemClass, not the SmartLoad class
			// passed to the constructor.
			FastRecord(
				context,
				Id,
				HistoryItemBase.DefaultItemClass,
				gdsSession,
				new Data
					{
						Gds = gdsSession.GDSType,
						TicketNo = ticketNo,
						Pcc = gdsSession.CurrentPCC,
						RestorePcc = restorePcc
					});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// Only RestorePcc false adds the sentence saying processing continues in this PCC.
			// With null Data the comparison is false, so the second text is used, with an empty
			// ticket number and PCC and GdsEnum.Unknown passed to PccName.
			return
				data?.RestorePcc == false ?
					$"Successfully retrieved ticket {data.TicketNo} in {GdsSession.PccName(data.Gds)} {data.Pcc}. Further processing will take place here."
					: $"Successfully retrieved ticket {data?.TicketNo} in {GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} {data?.Pcc}.";
		}

		/// <summary>
		/// Internal data class
		/// </summary>
		public class Data
		{
			public GdsEnum Gds { get; set; }
			public string TicketNo { get; set; }
			public string Pcc { get; set; }
			public bool RestorePcc { get; set; }
		}
	}
}

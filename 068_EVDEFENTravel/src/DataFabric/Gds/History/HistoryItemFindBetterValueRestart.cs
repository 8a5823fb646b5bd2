using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	/// <summary>
	/// Помечает ситуацию, когда была найдена более дешевая цена, но нужно перевыписать бронь,
	/// а перевыписать бронь могут только нетиккетинговые клиенты.
	/// Поэтому ищем перевыписанную бронь за другим сессионником
	/// </summary>
	public class HistoryItemFindBetterValueRestart : HistoryItemBase
	{
		/// <summary>
		/// ID
		/// </summary>
		private const int Id = 4012;
		/// <summary>
		/// Class
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		/// <summary>
		/// Constructor
		/// </summary>
		public HistoryItemFindBetterValueRestart()
			: base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Record in history
		/// </summary>
		/// <param name="context"></param>
		/// <param name="gdsSession">GDS session</param>
		/// <param name="pcc">PCC</param>
		public static void Record(DataContext context, GdsSession gdsSession, string pcc)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc
			});
		}

		/// <summary>
		/// Returns Title if available on this items level
		/// </summary>
		/// <param name="context"></param>
		/// <param name="historyEvent">History event</param>
		/// <returns>string title</returns>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var lData = GetData<Data>(historyEvent);
			// A missing payload still gets a generic title, so the entry is never shown untitled.
			if (lData == null) return $"Restarting search of better value after getting new reservation classes";
			return $"Restarting search of better value after getting new reservation classes in non-ticketing {GdsSession.PccName(lData.Gds)} {lData.Pcc}";
		}


		/// <summary>
		/// Returns Details if available
		/// </summary>
		/// <param name="context"></param>
		/// <param name="historyEvent">History event</param>
		/// <returns>string details</returns>
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			// This item carries only the GDS and PCC, which are already in the title, so it has no
			// details.
			return null;
		}
		/// <summary>
		/// Record data structure
		/// </summary>
		public class Data
		{
			/// <summary>
			/// GDS
			/// </summary>
			public GdsEnum Gds { get; set; }
			/// <summary>
			/// Pseudo City Code
			/// </summary>
			public string Pcc { get; set; }
		}
	}
}

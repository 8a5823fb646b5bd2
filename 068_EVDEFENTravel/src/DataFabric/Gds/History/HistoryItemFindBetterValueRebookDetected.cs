using System.Collections.Generic;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	/// <summary>
	/// Forbidden segment change is detected
	/// </summary>
	public class HistoryItemFindBetterValueRebookDetected : HistoryItemBase
	{
		/// <summary>
		/// ID
		/// </summary>
		private const int Id = 4215;
		/// <summary>
		/// Class
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Constructor
		/// </summary>
		public HistoryItemFindBetterValueRebookDetected()
			: base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Record to history
		/// </summary>
		/// <param name="context"></param>
		/// <param name="gdsSession">GDS session</param>
		/// <param name="pcc">PCC</param>
		/// <param name="segmentRebookList">Requested/Rebooked data</param>
		public static void Record(DataContext context, GdsSession gdsSession, string pcc, GdsSegmentRebookList segmentRebookList)
		{
			// The GDS type is copied from the session at record time, so the title and details can
			// later resolve the office without the session.
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				SegmentRebookList = segmentRebookList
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
			// With no stored data the office lookup is skipped and the country code stays null, so
			// the title still renders, with an empty PCC and empty parentheses.
			var countryCode = lData == null ? null : GdsOfficeInfo.GetOfficeInfo(context, lData.Gds, lData.Pcc, false)?.GetCountryCode(context);
			return $"Optimization in {GdsSession.PccName(lData?.Gds ?? 0)} '{lData?.Pcc}' ({countryCode}) was canceled due to a segment change requirement.";
		}


		/// <summary>
		/// Returns Details if available
		/// </summary>
		/// <param name="context"></param>
		/// <param name="historyEvent">History event</param>
		/// <returns>string details</returns>
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var lData = GetData<Data>(historyEvent);
			// A missing or unreadable payload yields no details, while the title above still
			// renders from defaults.
			if (lData == null) return null;

			// The opening sentence is passed to the StringBuilder constructor and has no line
			// break, so the segment list appended next begins on the same line.
			var sb = new StringBuilder("The cost optimization solution requires segment rebooking, but segment changes are prohibited.");

			// Segment rebook data is assumed present whenever the payload exists; a null list here
			// would throw.
			sb.AppendLine(lData.SegmentRebookList.ToString(true, true, true));

			return sb.ToString();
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
			/// <summary>
			/// Segment Rebook List
			/// </summary>
			public GdsSegmentRebookList SegmentRebookList { get; set; }
		}
	}
}

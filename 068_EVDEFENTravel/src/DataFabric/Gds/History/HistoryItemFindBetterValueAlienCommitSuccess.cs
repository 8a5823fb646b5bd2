/*
 * Records and displays an info-class history event for a rebooking commit that succeeded. Data
 * keeps the GDS type from the session, the booking PCC, the PCC named PqPcc, the rebooked segments
 * and a delay in seconds. The title shows the booking office and its country. The details list the
 * segments and the wait before new items are created in the PqPcc office.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFindBetterValueAlienCommitSuccess : HistoryItemBase
	{
		private const int Id = 4036;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemFindBetterValueAlienCommitSuccess()
		: base(Id, ItemClass)
		{ }

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public string Pcc { get; set; } = null!;
			public string PqPcc { get; set; } = null!;
			public GdsSegmentRebookList Rebooked { get; set; } = null!;
			public int Delay { get; set; }
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string pqPcc, GdsSegmentRebookList rebooked, int delay, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, Pcc = pcc, PqPcc = pqPcc, Rebooked = rebooked, Delay = delay }, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var r = GetData<Data>(historyEvent);
			// The ?? applies inside the non-null branch. With Data but no office info, country is
			// empty; with no Data, it is null. Both print as empty parentheses.
			var country = r == null ? null : GdsOfficeInfo.GetOfficeInfo(context, r.Gds, r.Pcc, false)?.GetCountryCode(context) ?? string.Empty;
			return $"{GdsSession.PccName(r?.Gds ?? GdsEnum.Unknown)} '{r?.Pcc}' ({country}): Rebooking is successfully committed.";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var r = GetData<Data>(historyEvent);
			if (r == null) return null;
			var countrySource = GdsOfficeInfo.GetOfficeInfo(context, r.Gds, r.PqPcc, false)?.GetCountryCode(context) ?? string.Empty;
			// The country here comes from PqPcc, not Pcc. For Delay 30 the text says "Waiting 30
			// seconds before creating new", followed by the name from GdsSession.PqName with an s
			// appended.
			return $"Rebook is successfully committed with new classes for following segments:\n{r.Rebooked.ToString(true, true, true, false)}\n\nWaiting {r.Delay} seconds before creating new {GdsSession.PqName(r.Gds)}s in the {r.PqPcc} ({countrySource}).";
		}

		/// <summary>
		/// Record history item on the moment in the stack.
		/// </summary>
		/// <param name="context">Database context.</param>
		/// <param name="gdsSession">GDS session descriptor.</param>
		/// <param name="pcc">Pcc code.</param>
		/// <param name="pqPcc">Pcc of PQ.</param>
		/// <param name="rebooked">Rebooked segments.</param>
		/// <param name="delay">Delay in sec. between commit and creating PQs.</param>
		public static void Record(DataContext context, GdsSession gdsSession, string pcc, string pqPcc, GdsSegmentRebookList rebooked, int delay)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
				{
					Gds = gdsSession.GDSType,
					Pcc = pcc,
					PqPcc = pqPcc,
					Rebooked = rebooked,
					Delay = delay
				});
		}
	}
}

using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	/// <summary>
	/// Rebook is already done
	/// </summary>
	public class HistoryItemFindBetterValueRebookRepeated : HistoryItemBase
	{
		/// <summary>
		/// ID
		/// </summary>
		private const int Id = 4212;
		/// <summary>
		/// Class
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Constructor
		/// </summary>
		public HistoryItemFindBetterValueRebookRepeated()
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
		/// <param name="foundValue">Found (cost)</param>
		/// <param name="currentValue">Current (cost)</param>
		/// <param name="profit">Profit</param>
		/// <param name="rebookingFact">Previous rebooking fact</param>
		/// <param name="foundValueOriginal">Found (cost) original</param>
		public static void Record(DataContext context, GdsSession gdsSession, string pcc, GdsSegmentRebookList segmentRebookList,
			MoneyValue foundValue, MoneyValue foundValueOriginal, MoneyValue currentValue, MoneyValue profit, MoneyValue markup, GdsRebookingFact rebookingFact)
		{
			// Both the adjusted and the original found value are stored so the details can show
			// both when they differ.
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				SegmentRebookList = segmentRebookList,
				FoundValue = foundValue,
				FoundValueOriginal = foundValueOriginal,
				CurrentValue = currentValue,
				Profit = profit,
				Markup = markup,
				RebookingFact = rebookingFact
			});
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, GdsSegmentRebookList segmentRebookList,
			MoneyValue foundValue, MoneyValue foundValueOriginal, MoneyValue currentValue, MoneyValue profit, MoneyValue markup, GdsRebookingFact rebookingFact, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				SegmentRebookList = segmentRebookList,
				FoundValue = foundValue,
				FoundValueOriginal = foundValueOriginal,
				CurrentValue = currentValue,
				Profit = profit,
				Markup = markup,
				RebookingFact = rebookingFact
			}, ct: ct);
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
			var countryCode = lData == null ? null : GdsOfficeInfo.GetOfficeInfo(context, lData.Gds, lData.Pcc, false)?.GetCountryCode(context);
			// The null-tolerant access keeps the title available even when the payload is missing,
			// which is the same fallback as the other items.
			return $"{GdsSession.PccName(lData?.Gds ?? 0)} '{lData?.Pcc}' ({countryCode}): Repeated optimization is ignored.";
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
			if (lData == null) return null;

			var sb = new StringBuilder();

			// The trailing newline is written explicitly because AppendFormat adds none, so the
			// segment list starts on its own line.
			sb.AppendFormat("Creating a new {0} in the {1} '{2}' is possible, but such an optimization has already been done. Optimization is ignored.\n",
				GdsSession.PqName(lData.Gds), GdsSession.PccName(lData.Gds), lData.Pcc);

			sb.AppendLine(lData.SegmentRebookList.ToString(true, true, true));

			// The original value is shown only when it exists and differs from the adjusted one.
			// For example, an original of 500 and an adjusted 480 prints "500 (480)".
			if (lData.FoundValueOriginal == null || lData.FoundValueOriginal == lData.FoundValue)
				sb.AppendFormat("The value of {0} is found against the current {1} with a profit of {2}.",
					lData.FoundValue.ToMoneyString(), lData.CurrentValue.ToMoneyString(), lData.Profit.ToMoneyString());
			else
			{
				sb.AppendFormat("The value of {0} ({1}) is found against the current {2} with a profit of {3}.",
					lData.FoundValueOriginal.ToMoneyString(), lData.FoundValue.ToMoneyString(), lData.CurrentValue.ToMoneyString(), lData.Profit.ToMoneyString());
			}

			// A zero markup is treated like a missing one, so the note appears only when costs
			// really exclude a markup.
			if (lData.Markup != null && !lData.Markup.IsZero)
				sb.Append("Costs are indicated without the markup of ").Append(lData.Markup.ToMoneyString()).AppendLine(".");

			// Without a previous rebooking fact there is nothing to point back to, so this part is
			// omitted.
			if (lData.RebookingFact != null)
			{
				sb.AppendLine();
				// The "u" format prints the rebooking time as a sortable universal pattern. The
				// PCC comes from the earlier fact, not from the current attempt.
				sb.AppendFormat("Previous optimization was done in the {0} '{1}' at {2:u}", GdsSession.PccName(lData.Gds), lData.RebookingFact.PCC, lData.RebookingFact.Rebooked);
			}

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
			/// Rebooking data
			/// </summary>
			public GdsSegmentRebookList SegmentRebookList { get; set; }
			/// <summary>
			/// Value of found best value
			/// </summary>
			public MoneyValue FoundValue { get; set; }
			/// <summary>
			/// Value of found best value (originally found, before item was used by other client)
			/// </summary>
			public MoneyValue FoundValueOriginal { get; set; }
			/// <summary>
			/// Current value of item
			/// </summary>
			public MoneyValue CurrentValue { get; set; }
			/// <summary> Markup </summary>
			public MoneyValue Markup { get; set; }
			/// <summary>
			/// Profit value - from changed to item
			/// </summary>
			public MoneyValue Profit { get; set; }
			/// <summary>
			/// Previous re-booking (optimization) fact
			/// </summary>
			public GdsRebookingFact RebookingFact { get; set; }
		}
	}
}

/*
 * Records an info-class history event for a read-only run that found a new price quote could be
 * created in an office, and renders a title and plain-text details. Record and RecordAsync build
 * the same Data payload from the session and pass it to FastRecord or to FastRecordAsync; the
 * async path also forwards the cancellation token. ShowTitle looks up the office country through
 * GdsOfficeInfo. ShowDetails builds a multi-line report from the stored amounts and returns null
 * when no payload is found.
 */
using System.Text;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFindBetterValueDryRunNewPrice : HistoryItemBase
	{
		public class Data
		{
			public GdsEnum Gds { get; set; }

			public string Pcc { get; set; }

			public GdsSegmentRebookList SegmentRebookList { get; set; }

			public MoneyValue FoundValue { get; set; }

			/// <summary>
			/// This is shown as the new value; FoundValue appears after it in parentheses only when
			/// it is set and compares unequal to this one.
			/// </summary>
			public MoneyValue FoundValueOriginal { get; set; }

			public MoneyValue CurrentValue { get; set; }

			public MoneyValue Profit { get; set; }

			public MoneyValue Markup { get; set; }

			public Data() {}
		}

		private const int Id = 4027;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemFindBetterValueDryRunNewPrice() : base(Id, ItemClass, default(SpecialIndicatorEnum)) { }

		public static void Record(DataContext context, GdsSession gdsSession, string pcc, GdsSegmentRebookList segmentRebookList, MoneyValue foundValue, MoneyValue foundValueOriginal,
								  MoneyValue currentValue, MoneyValue profit, MoneyValue markup)
		{
			HistoryItemBase.FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds               = gdsSession.GDSType,
				Pcc               = pcc,
				SegmentRebookList = segmentRebookList,
				FoundValue        = foundValue,
				FoundValueOriginal = foundValueOriginal,
				CurrentValue      = currentValue,
				Profit            = profit,
				Markup            = markup
			});
		}

		/// <summary>
		/// Builds the same payload as Record and passes the token to FastRecordAsync by the
		/// parameter name ct.
		/// </summary>
		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, GdsSegmentRebookList segmentRebookList, MoneyValue foundValue, MoneyValue foundValueOriginal,
								  MoneyValue currentValue, MoneyValue profit, MoneyValue markup, CancellationToken ct)
		{
			return HistoryItemBase.FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Gds               = gdsSession.GDSType,
				Pcc               = pcc,
				SegmentRebookList = segmentRebookList,
				FoundValue        = foundValue,
				FoundValueOriginal = foundValueOriginal,
				CurrentValue      = currentValue,
				Profit            = profit,
				Markup            = markup
			}, ct: ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data    = GetData<Data>(historyEvent);
			// A payload with an unknown office gives an empty country; no payload gives null,
			// which also interpolates as empty.
			string country = data != null ? GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, false)?.GetCountryCode(context) ?? string.Empty : null;
			return $"{GdsSession.PccName(data?.Gds ?? default(GdsEnum))} '{data?.Pcc}' ({country}): New fare is possible.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data    = GetData<Data>(historyEvent);
			if (data == null)
				return null;

			StringBuilder builder = new StringBuilder("New ");
			// PqName supplies the GDS-specific term for the item being created, so the sentence
			// reads "New <term> creation in the <office term> 'code' ...".
			builder.Append(GdsSession.PqName(data.Gds));
			builder.Append(" creation in the ");
			builder.Append(GdsSession.PccName(data.Gds)).Append(" '").Append(data.Pcc).AppendLine("' is possible but read-only mode disables committing of results.");
			builder.AppendLine(data.SegmentRebookList.ToString(true, true, true, false));
			builder.Append("The current value of ").Append(data.CurrentValue.ToMoneyString()).Append(" could be changed to ").Append(data.FoundValueOriginal.ToMoneyString());
			// For example, an original found value A and a different found value B print as "could
			// be changed to A (B)." A null FoundValue, or one equal to A, prints only A.
			if (data.FoundValue != null && data.FoundValue != data.FoundValueOriginal)
				builder.Append(" (").Append(data.FoundValue.ToMoneyString()).Append(')');
			builder.Append(". The possible profit from the change is ").Append(data.Profit.ToMoneyString()).AppendLine(".");
			if (data.Markup != null && !data.Markup.IsZero)
				builder.Append("Costs are indicated without the markup of ").Append(data.Markup.ToMoneyString()).AppendLine(".");
			return builder.ToString();
		}
	}
}

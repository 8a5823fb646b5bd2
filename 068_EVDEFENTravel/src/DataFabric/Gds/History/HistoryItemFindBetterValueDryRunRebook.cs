/*
 * Records an info-class history event for a read-only run that found a rebooking with a new price
 * quote in one office, and renders it as a title, plain text and HTML. Record and RecordAsync
 * build an identical Data payload from the session, and the async one forwards a cancellation
 * token to FastRecordAsync. The Show methods read the payload with GetData. The detail methods
 * return null without it; otherwise they report the segments, the current value, the original
 * found value, any differing found value, the profit and any nonzero markup. Only ShowTitle looks
 * up the office country, through GdsOfficeInfo.
 */
using System.Text;

using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFindBetterValueDryRunRebook : HistoryItemBase
	{
		public class Data
		{
			public GdsEnum Gds { get; set; }

			public string Pcc { get; set; }

			public GdsSegmentRebookList SegmentRebookList { get; set; }

			public MoneyValue FoundValue { get; set; }

			/// <summary>
			/// This is shown as the target value; FoundValue follows in parentheses only when it is
			/// non-null and compares unequal to this one.
			/// </summary>
			public MoneyValue FoundValueOriginal { get; set; }

			public MoneyValue CurrentValue { get; set; }

			public MoneyValue Profit { get; set; }

			/// <summary>
			/// A null or zero markup leaves out the closing cost note in both detail views.
			/// </summary>
			public MoneyValue Markup { get; set; }

			public Data() {}
		}

		private const int Id = 4026;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemFindBetterValueDryRunRebook() : base(Id, ItemClass, default(SpecialIndicatorEnum)) { }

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
		/// Builds the same payload as Record and hands the token to FastRecordAsync by the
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
			// The ?? gives an empty country for an unknown office; with no payload the country is
			// null, which also renders as empty.
			string country = data != null ? GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, false)?.GetCountryCode(context) ?? string.Empty : null;
			return $"{GdsSession.PccName(data?.Gds ?? default(GdsEnum))} '{data?.Pcc}' ({country}): Rebook is possible.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data    = GetData<Data>(historyEvent);
			if (data == null)
				return null;

			// The opening words are given to the constructor, so the later appends continue the
			// same sentence with the GDS-specific quote term and office term.
			StringBuilder builder = new StringBuilder("Rebook is possible with new ");
			builder.Append(GdsSession.PqName(data.Gds));
			builder.Append(" creation in the ");
			builder.Append(GdsSession.PccName(data.Gds)).Append(" '").Append(data.Pcc).AppendLine("' but read-only mode disables committing of results.");
			// The plain-text view passes false as the last flag, while ShowHtmlDetails passes true
			// for the same list.
			builder.AppendLine(data.SegmentRebookList.ToString(true, true, true, false));
			builder.Append("The current value of ").Append(data.CurrentValue.ToMoneyString()).Append(" could be changed to ").Append(data.FoundValueOriginal.ToMoneyString());
			// Worked case: an original found value A and a different found value B print as "could
			// be changed to A (B)"; a null or equal FoundValue prints only A.
			if (data.FoundValue != null && data.FoundValue != data.FoundValueOriginal)
				builder.Append(" (").Append(data.FoundValue.ToMoneyString()).Append(')');
			builder.Append(". The possible profit from the change is ").Append(data.Profit.ToMoneyString()).AppendLine(".");
			if (data.Markup != null && !data.Markup.IsZero)
				builder.Append("Costs are indicated without the markup of ").Append(data.Markup.ToMoneyString()).AppendLine(".");
			return builder.ToString();
		}

		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data    = GetData<Data>(historyEvent);
			if (data == null)
				return null;

			StringBuilder builder = new StringBuilder();
			// Text writes the office code in Bold between the opening words and the closing
			// clause, and ParagraphEnd closes the paragraph around the whole sentence.
			HistoryHtmlStringBuilderHelper.ParagraphEnd(HistoryHtmlStringBuilderHelper.Text(HistoryHtmlStringBuilderHelper.ParagraphStart(builder).Append("Rebook is possible with new ").Append(GdsSession.PqName(data.Gds)).Append(" creation in the ").Append(GdsSession.PccName(data.Gds)).Append(" '"),
																							 HistoryHtmlStyleEnum.Bold, data.Pcc).Append("' but read-only mode disables committing of results."));
			HistoryHtmlStringBuilderHelper.LineEnd(HistoryHtmlStringBuilderHelper.LineStart(builder).Append(data.SegmentRebookList.ToString(true, true, true, true)));
			// This paragraph stays open: the optional parenthetical and the profit sentence are
			// appended inside it before ParagraphEnd closes it.
			HistoryHtmlStringBuilderHelper.Text(HistoryHtmlStringBuilderHelper.ParagraphStart(builder).Append("The current value of ").Append(data.CurrentValue.ToMoneyString()).Append(" could be changed to "), HistoryHtmlStyleEnum.Bold, data.FoundValueOriginal.ToMoneyString());
			// The parenthetical value is plain text, unlike the bold original found value before
			// it.
			if (data.FoundValue != null && data.FoundValue != data.FoundValueOriginal)
				builder.Append(" (").Append(data.FoundValue.ToMoneyString()).Append(')');
			HistoryHtmlStringBuilderHelper.ParagraphEnd(HistoryHtmlStringBuilderHelper.Text(builder.Append(". The possible profit from the change is "), HistoryHtmlStyleEnum.Bold, data.Profit.ToMoneyString()).Append('.'));
			// Here the markup note is a paragraph of its own.
			if (data.Markup != null && !data.Markup.IsZero)
				HistoryHtmlStringBuilderHelper.ParagraphEnd(HistoryHtmlStringBuilderHelper.ParagraphStart(builder).Append("Costs are indicated without the markup of ").Append(data.Markup.ToMoneyString()).Append('.'));
			return builder.ToString();
		}
	}
}

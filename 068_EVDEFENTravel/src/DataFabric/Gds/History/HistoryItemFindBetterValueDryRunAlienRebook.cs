/*
 * Records an info-class history event for a read-only run that found a rebooking in one office
 * priced with a fare from a second office, and renders it as a title, plain text and HTML. Record
 * packs both office codes, the rebooked segments and the found, current, profit and markup amounts
 * into Data through FastRecord. Each Show method reads the payload back with GetData, and the
 * detail methods return null when it is missing. Each office's country is looked up through
 * GdsOfficeInfo at display time, so the country shown comes from office data as it stands then,
 * not from the recorded event.
 */
using System.Text;

using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFindBetterValueDryRunAlienRebook : HistoryItemBase
	{
		public class Data
		{
			public GdsEnum Gds { get; set; }

			public string Pcc { get; set; }

			/// <summary>
			/// This is the office whose fare is used, while Pcc is the office where the rebook
			/// happens; each is shown with its own country.
			/// </summary>
			public string PqPcc { get; set; }

			public GdsSegmentRebookList Rebooked { get; set; }

			public MoneyValue FoundValue { get; set; }

			public MoneyValue CurrentValue { get; set; }

			public MoneyValue Profit { get; set; }

			/// <summary>
			/// A null or zero markup leaves out the closing cost sentence in both detail views.
			/// </summary>
			public MoneyValue Markup { get; set; }

			public Data() {}
		}

		private const int Id = 4034;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemFindBetterValueDryRunAlienRebook() : base(Id, ItemClass, default(SpecialIndicatorEnum)) { }

		public static void Record(DataContext context, GdsSession gdsSession, string pcc, string pqPcc, GdsSegmentRebookList segmentRebookList, MoneyValue foundValue, MoneyValue currentValue,
								  MoneyValue profit, MoneyValue markup)
		{
			HistoryItemBase.FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds          = gdsSession.GDSType,
				Pcc          = pcc,
				PqPcc        = pqPcc,
				Rebooked     = segmentRebookList,
				FoundValue   = foundValue,
				CurrentValue = currentValue,
				Profit       = profit,
				Markup       = markup
			});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data    = GetData<Data>(historyEvent);
			// The country stays null when there is no payload or no office record. A null value
			// interpolates as empty, so the title reads like "... 'X' (): Rebook is possible."
			string country = data != null ? GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, false)?.GetCountryCode(context) : null;
			// With no payload, the office term comes from PccName of the default GdsEnum and the
			// code part is empty.
			return $"{GdsSession.PccName(data?.Gds ?? default(GdsEnum))} '{data?.Pcc}' ({country}): Rebook is possible.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data    = GetData<Data>(historyEvent);
			if (data == null)
				return null;

			// An unknown office yields an empty country rather than null, so the sentence still
			// prints an empty pair of brackets.
			string country   = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, false)?.GetCountryCode(context) ?? string.Empty;
			string pqCountry = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc, false)?.GetCountryCode(context) ?? string.Empty;
			StringBuilder builder = new StringBuilder();
			builder.Append("Rebook is possible in the '").Append(data.Pcc).Append("' (").Append(country).Append(") with getting fare in the '").Append(data.PqPcc).Append("' (").Append(pqCountry).AppendLine(") but read-only mode disables committing of results.");
			// The plain-text rendering passes false as the last flag, while ShowHtmlDetails passes
			// true for the same list.
			builder.AppendLine(data.Rebooked.ToString(true, true, true, false));
			builder.Append("The current value of ").Append(data.CurrentValue.ToMoneyString()).Append(" could be changed to ").Append(data.FoundValue.ToMoneyString());
			builder.Append(". The possible profit from the change is ").Append(data.Profit.ToMoneyString()).AppendLine(".");
			if (data.Markup != null && !data.Markup.IsZero)
				builder.Append("Costs are indicated without the markup of ").Append(data.Markup.ToMoneyString()).AppendLine(".");
			return builder.ToString();
		}

		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null)
				return null;

			string country   = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, false)?.GetCountryCode(context) ?? string.Empty;
			string pqCountry = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc, false)?.GetCountryCode(context) ?? string.Empty;
			StringBuilder builder = new StringBuilder();
			// Each helper returns the builder, so LineStart, the appended text and LineEnd wrap a
			// single line; the wording matches ShowDetails.
			HistoryHtmlStringBuilderHelper.LineEnd(HistoryHtmlStringBuilderHelper.LineStart(builder).Append("Rebook is possible in the '").Append(data.Pcc).Append("' (").Append(country).Append(") with getting fare in the '").Append(data.PqPcc).Append("' (").Append(pqCountry).Append(") but read-only mode disables committing of results."));
			HistoryHtmlStringBuilderHelper.LineEnd(HistoryHtmlStringBuilderHelper.LineStart(builder).Append(data.Rebooked.ToString(true, true, true, true)));
			// The found value is written in Bold style. This paragraph stays open until the profit
			// sentence is appended and ParagraphEnd closes it.
			HistoryHtmlStringBuilderHelper.Text(HistoryHtmlStringBuilderHelper.ParagraphStart(builder).Append("The current value of ").Append(data.CurrentValue.ToMoneyString()).Append(" could be changed to "), HistoryHtmlStyleEnum.Bold, data.FoundValue.ToMoneyString());
			HistoryHtmlStringBuilderHelper.ParagraphEnd(HistoryHtmlStringBuilderHelper.Text(builder.Append(". The possible profit from the change is "), HistoryHtmlStyleEnum.Bold, data.Profit.ToMoneyString()).Append('.'));
			// Here the markup note is written as a line, not as a paragraph.
			if (data.Markup != null && !data.Markup.IsZero)
				HistoryHtmlStringBuilderHelper.LineEnd(HistoryHtmlStringBuilderHelper.LineStart(builder).Append("Costs are indicated without the markup of ").Append(data.Markup.ToMoneyString()).Append('.'));
			return builder.ToString();
		}
	}
}

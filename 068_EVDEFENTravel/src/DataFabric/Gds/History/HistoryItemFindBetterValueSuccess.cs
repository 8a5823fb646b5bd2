using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	/// <summary>
	/// Успешно выполнено перевыписывание брони. Найдена более дешевая цена
	/// </summary>
	public class HistoryItemFindBetterValueSuccess : HistoryItemBase
	{
		/// <summary>
		/// ID
		/// </summary>
		private const int Id = 4029;
		/// <summary>
		/// Class
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Constructor
		/// </summary>
		public HistoryItemFindBetterValueSuccess()
			: base(Id, ItemClass, SpecialIndicatorEnum.Success)
		{
		}

		/// <summary>
		/// Record in history
		/// </summary>
		/// <param name="context"></param>
		/// <param name="gdsSession">GDS session</param>
		/// <param name="pcc">Target PCC</param>
		/// <param name="oldPcc">Original PCC</param>
		/// <param name="rebooked">Segment information</param>
		/// <param name="oldTotal">Old Total (PQ total!!!)</param>
		/// <param name="newTotal">New Total</param>
		/// <param name="newPqTotal">Total in PQ (if different from newTotal!!!)</param>
		/// <param name="profit">Profit</param>
		/// <param name="awaitedProfit">Profit which was not achieved by a reasons</param>
		/// <param name="markup">Markup for this action</param>
		public static void Record(DataContext context, GdsSession gdsSession, string pcc, string oldPcc, GdsSegmentRebookList rebooked,
			MoneyValue oldTotal, MoneyValue newTotal, MoneyValue newPqTotal, MoneyValue profit, MoneyValue awaitedProfit, MoneyValue markup)
		{
			// The class is passed here as a literal rather than the ItemClass constant, so
			// changing the constant would not affect recording. A null session records GDS 0
			// instead of throwing.
			FastRecord(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
			{
				Gds = gdsSession?.GDSType ?? 0,
				Pcc = pcc,
				OldPcc = oldPcc,
				Rebooked = rebooked,
				NewTotal = newTotal,
				NewPqTotal = newPqTotal,
				OldTotal = oldTotal,
				Profit = profit,
				AwaitedProfit = awaitedProfit,
				Markup = markup
			});
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string oldPcc, GdsSegmentRebookList rebooked,
			MoneyValue oldTotal, MoneyValue newTotal, MoneyValue newPqTotal, MoneyValue profit, MoneyValue awaitedProfit, MoneyValue markup, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
			{
				Gds = gdsSession?.GDSType ?? 0,
				Pcc = pcc,
				OldPcc = oldPcc,
				Rebooked = rebooked,
				NewTotal = newTotal,
				NewPqTotal = newPqTotal,
				OldTotal = oldTotal,
				Profit = profit,
				AwaitedProfit = awaitedProfit,
				Markup = markup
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
			// Unlike the other titles, a failed office lookup falls back to an empty string. Null
			// remains only when there is no payload at all.
			var countryCode = lData == null ? null : GdsOfficeInfo.GetOfficeInfo(context, lData.Gds, lData.Pcc, false)?.GetCountryCode(context) ?? string.Empty;
			return $"{GdsSession.PccName(lData?.Gds ?? 0)} '{lData?.Pcc}' ({countryCode}): Cost improvement completed successfully.";
		}

		/// <summary>
		/// Returns Title if available on this items level
		/// </summary>
		/// <param name="context"></param>
		/// <param name="historyEvent">History event</param>
		/// <returns>string title</returns>
		public override string ShowHtmlTitle(DataContext context, HistoryEvent historyEvent)
		{
			var lData = GetData<Data>(historyEvent);
			// Here the country code is null only when the payload is missing, which is the only
			// case where the parentheses are omitted below.
			var countryCode = lData == null ? null : GdsOfficeInfo.GetOfficeInfo(context, lData.Gds, lData.Pcc, false)?.GetCountryCode(context) ?? string.Empty;
			var lGds = GdsSession.PccName(lData?.Gds ?? 0);
			var lPcc = lData?.Pcc ?? "";

			var sb = new StringBuilder();
			sb.Append(lGds).Append(' ');
			// The PCC is wrapped in the code style and falls back to an empty string, so the
			// helper never receives null.
			HistoryHtmlStringBuilderHelper.Text(sb, HistoryHtmlStyleEnum.Code, lPcc);
			if (countryCode != null) sb.Append(" (").Append(countryCode).Append(')');

			HistoryHtmlStringBuilderHelper.Text(sb.Append(": "), HistoryHtmlStyleEnum.Code, "Cost improvement").Append(" completed successfully.");
			return sb.ToString();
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

			// A segment counts as rebooked only if it received a non-blank new booking class that
			// differs from the old one. A blanked class does not count.
			bool rebookFound = lData.Rebooked.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));

			var sb = new StringBuilder();

			// The three branches are mutually exclusive, and the order matters: a rebooking wins
			// even when the office also changed.
			if (rebookFound)
				sb.Append("Rebooking completed successfully in '").Append(lData.Pcc).AppendLine("'.");
			else if (lData.OldPcc == lData.Pcc)
				sb.Append("Lower fare found in '").Append(lData.Pcc).AppendLine("'.");
			else
			{
				// Each office is looked up separately, and a failed lookup prints empty
				// parentheses instead of failing the whole details text.
				var newCountryCode = GdsOfficeInfo.GetOfficeInfo(context, lData.Gds, lData.Pcc, false)?.GetCountryCode(context) ?? string.Empty;
				var oldCountryCode = GdsOfficeInfo.GetOfficeInfo(context, lData.Gds, lData.OldPcc, false)?.GetCountryCode(context) ?? string.Empty;
				sb.Append("Pricing office switched from '").Append(lData.OldPcc).Append("' (").Append(oldCountryCode).Append(") to '").Append(lData.Pcc)
					.Append("' (").Append(newCountryCode).AppendLine(") due to detection of a lower fare.");
			}

			// Add segment rebook info
			sb.AppendLine(lData.Rebooked.ToString(true, true, false));

			// This reports a zero actual profit while a non-zero profit was expected. It needs
			// NewTotal, because otherwise the fallback branch prints a blank new value. Profit
			// itself is assumed non-null.
			if (lData.Profit.IsZero && lData.AwaitedProfit != null && !lData.AwaitedProfit.IsZero && lData.NewTotal != null)
			{
				sb.Append("The previous value was ").Append(lData.OldTotal.ToMoneyString()).Append(". The value of the created ").Append(GdsSession.PqName(lData.Gds)).Append(" became ")
					.Append(lData.NewTotal.ToMoneyString()).Append(". The expected profit from the change is ").Append(lData.AwaitedProfit.ToMoneyString()).AppendLine(".")
					.AppendLine("Real profit is zero right now.");
			}
			else
			{
				sb.Append("The previous value of ").Append(lData.OldTotal.ToMoneyString()).Append(" changed to ").Append(lData.NewTotal?.ToMoneyString());
				// The PQ total is mentioned only when it is present and differs from NewTotal, so
				// the usual case prints a single figure.
				if (lData.NewPqTotal != null && lData.NewPqTotal != lData.NewTotal)
					sb.Append(" (with ").Append(GdsSession.PqName(lData.Gds)).Append(" value ").Append(lData.NewPqTotal?.ToMoneyString()).Append(')');
				sb.Append(". The profit from the change was ").Append(lData.Profit.ToMoneyString()).AppendLine(".");
			}

			if (lData.Markup != null && !lData.Markup.IsZero)
				sb.Append("Costs are indicated without the markup of ").Append(lData.Markup.ToMoneyString()).AppendLine(".");

			return sb.ToString();
		}

		/// <summary>
		/// Returns Details if available
		/// </summary>
		/// <param name="context"></param>
		/// <param name="historyEvent">History event</param>
		/// <returns>string details</returns>
		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var lData = GetData<Data>(historyEvent);
			if (lData == null) return null;

			// This uses the same rebooking test as the plain-text details, so both views choose
			// the same opening sentence.
			bool rebookFound = lData.Rebooked.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));

			var sb = new StringBuilder();

			if (rebookFound)
				sb.LineStart(0).Append("Rebooking completed successfully in '").Append(lData.Pcc).Append("'.").LineEnd();
			else if (lData.OldPcc == lData.Pcc)
				sb.LineStart(0).Append("Lower fare found in '").Append(lData.Pcc).Append("'.").LineEnd();
			else
			{
				var newCountryCode = GdsOfficeInfo.GetOfficeInfo(context, lData.Gds, lData.Pcc, false)?.GetCountryCode(context) ?? string.Empty;
				var oldCountryCode = GdsOfficeInfo.GetOfficeInfo(context, lData.Gds, lData.OldPcc, false)?.GetCountryCode(context) ?? string.Empty;
				// AppendLine sits inside the HTML line, which adds a raw line break before
				// LineEnd.
				sb.LineStart(0).Append("Pricing office switched from '").Append(lData.OldPcc).Append("' (").Append(oldCountryCode).Append(") to '").Append(lData.Pcc)
					.Append("' (").Append(newCountryCode).AppendLine(") due to detection of a lower fare.").LineEnd();
			}

			// Add segment rebook info
			sb.LineStart(0).Append(lData.Rebooked.ToString(true, true, false, true)).LineEnd();


			if (lData.Profit.IsZero && lData.AwaitedProfit != null && !lData.AwaitedProfit.IsZero && lData.NewTotal != null)
			{
				var p = sb.ParagraphStart(0).Append("The previous value was ").Append(lData.OldTotal.ToMoneyString()).Append(". The value of the created ").Append(GdsSession.PqName(lData.Gds))
					.Append(" became ").Append(lData.NewTotal.ToMoneyString()).Append(". The expected profit from the change is ").Append(lData.AwaitedProfit.ToMoneyString()).Append('.')
					.ParagraphEnd();
				// This continues on the builder returned by ParagraphEnd, which the chaining here
				// treats as the same StringBuilder.
				p.ParagraphStart(0).Append("Real profit is ").Text(HistoryHtmlStyleEnum.Code, "zero").Append(" right now.").ParagraphEnd();
			}
			else
			{
				// A missing new total renders as an empty styled span instead of null.
				sb.ParagraphStart(0).Append("The previous value of ").Append(lData.OldTotal.ToMoneyString()).Append(" changed to ").Text(HistoryHtmlStyleEnum.Code, lData.NewTotal?.ToMoneyString() ?? "");
				if (lData.NewPqTotal != null && lData.NewPqTotal != lData.NewTotal)
					sb.Append(" (with ").Append(GdsSession.PqName(lData.Gds)).Append(" value ").Append(lData.NewPqTotal?.ToMoneyString()).Append(')');
				sb.Append(". The profit from the change was ").Text(HistoryHtmlStyleEnum.Code, lData.Profit.ToMoneyString()).Append('.').ParagraphEnd();
			}

			if (lData.Markup != null && !lData.Markup.IsZero)
				sb.LineStart(0).Append("Costs are indicated without the markup of ").Append(lData.Markup.ToMoneyString()).Append('.').LineEnd();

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
			/// Original PCC
			/// </summary>
			public string OldPcc { get; set; }
			/// <summary>
			/// GDS Rebook result data
			/// </summary>
			public GdsSegmentRebookList Rebooked { get; set; }
			/// <summary>
			/// New total value
			/// </summary>
			public MoneyValue NewTotal { get; set; }
			/// <summary>
			/// New total value in PQ currency
			/// </summary>
			public MoneyValue NewPqTotal { get; set; }
			/// <summary>
			/// Previous total value
			/// </summary>
			public MoneyValue OldTotal { get; set; }
			/// <summary>
			/// Achieved profit from pricing change
			/// </summary>
			public MoneyValue Profit { get; set; }
			/// <summary>
			/// Expected profit from pricing change (if was not achieved by a reason)
			/// </summary>
			public MoneyValue AwaitedProfit { get; set; }
			/// <summary>
			/// Markup
			/// </summary>
			public MoneyValue Markup { get; set; }
		}
	}
}

/*
 * Records and displays an info-class history event, marked with a positive special indicator, for
 * a rebooking that was committed and followed by a new PQ in another office. Data keeps the GDS
 * type from the session, both PCCs, the rebooked segments, and the old, new, PQ, profit and markup
 * money values. Each text view has a plain and an HTML form built from the same Data. The HTML
 * forms use the StringBuilder helpers Text, LineStart, LineEnd, ParagraphStart and ParagraphEnd,
 * and they bold the PCC, the word Rebook, the new total and the profit.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFindBetterValueAlienSuccess : HistoryItemBase
	{
		private const int Id = 4045;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// SpecialIndicatorEnum.Positive is passed to the base in addition to the id and class that
		/// the other items here pass.
		/// </summary>
		public HistoryItemFindBetterValueAlienSuccess()
		: base(Id, ItemClass, SpecialIndicatorEnum.Positive)
		{ }

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public string Pcc { get; set; } = null!;
			public string PqPcc { get; set; } = null!;
			public GdsSegmentRebookList Rebooked { get; set; } = null!;
			public MoneyValue? NewTotal { get; set; }
			public MoneyValue? NewPqTotal { get; set; }
			public MoneyValue OldTotal { get; set; } = null!;
			public MoneyValue Profit { get; set; } = null!;
			public MoneyValue? Markup { get; set; }
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string pqPcc, GdsSegmentRebookList rebooked, MoneyValue oldTotal, MoneyValue newTotal, MoneyValue newPqTotal, MoneyValue profit, MoneyValue? markup, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, Pcc = pcc, PqPcc = pqPcc, Rebooked = rebooked, NewTotal = newTotal, NewPqTotal = newPqTotal, OldTotal = oldTotal, Profit = profit, Markup = markup }, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var r = GetData<Data>(historyEvent);
			var country = r == null ? null : GdsOfficeInfo.GetOfficeInfo(context, r.Gds, r.Pcc, false)?.GetCountryCode(context) ?? string.Empty;
			return $"{GdsSession.PccName(r?.Gds ?? GdsEnum.Unknown)} '{r?.Pcc}' ({country}): Rebook completed successfully.";
		}

		public override string? ShowHtmlTitle(DataContext context, HistoryEvent historyEvent)
		{
			var r = GetData<Data>(historyEvent);
			// As in ShowTitle, country is null only when there is no Data, and it is empty when
			// the office lookup finds nothing.
			var country = r == null ? null : GdsOfficeInfo.GetOfficeInfo(context, r.Gds, r.Pcc, false)?.GetCountryCode(context) ?? string.Empty;

			var s = new StringBuilder();
			s.Append(GdsSession.PccName(r?.Gds ?? GdsEnum.Unknown)).Append(' ');
			s.Text(HistoryHtmlStyleEnum.Bold, r?.Pcc ?? "");
			// The parenthesized country is therefore left out only when there is no Data. With
			// Data and no office info, it prints " ()".
			if (country != null) s.Append(" (").Append(country).Append(')');
			s.Append(": ");
			s.Text(HistoryHtmlStyleEnum.Bold, "Rebook").Append(" completed successfully.");

			return s.ToString();
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var r = GetData<Data>(historyEvent);
			if (r == null) return null;
			// The source country comes from Pcc and the target country from PqPcc; each is empty
			// when its office info is missing.
			var countrySource = GdsOfficeInfo.GetOfficeInfo(context, r.Gds, r.Pcc, false)?.GetCountryCode(context) ?? string.Empty;
			var countryTarget = GdsOfficeInfo.GetOfficeInfo(context, r.Gds, r.PqPcc, false)?.GetCountryCode(context) ?? string.Empty;
			var s = new StringBuilder();

			// Builds one sentence that names both offices: the committing PCC with its country,
			// then the PQ name, then PqPcc with its country.
			s.Append("Rebook is successfully committed in the ").Append(GdsSession.PccName(r.Gds)).Append(' ').Append(r.Pcc).Append(" (").Append(countrySource).Append(") and new ").Append(GdsSession.PqName(r.Gds)).Append(" was created in the ").Append(GdsSession.PccName(r.Gds)).Append(' ').Append(r.PqPcc).Append(" (").Append(countryTarget).AppendLine(").");
			// The plain view passes false as the last ToString flag; the HTML view passes true.
			s.AppendLine(r.Rebooked.ToString(true, true, true, false));
			s.AppendLine();
			// Every money value in both views is formatted with MoneyStyles.PriceCurrencyZeroas0
			// and the arguments 0 and null.
			s.Append("The previous value of ").Append(r.OldTotal.ToMoneyString(MoneyStyles.PriceCurrencyZeroas0, 0, null)).Append(" changed to ").Append(r.NewTotal!.ToMoneyString(MoneyStyles.PriceCurrencyZeroas0, 0, null));
			// The PQ value is added only when NewPqTotal is set and compares unequal to NewTotal,
			// so a PQ total equal to the new total is not repeated.
			if (r.NewPqTotal != null && r.NewPqTotal != r.NewTotal) s.Append(" (with ").Append(GdsSession.PqName(r.Gds)).Append(" value ").Append(r.NewPqTotal?.ToMoneyString(MoneyStyles.PriceCurrencyZeroas0, 0, null)).Append(')');
			s.Append(". The profit from the change was ").Append(r.Profit.ToMoneyString(MoneyStyles.PriceCurrencyZeroas0, 0, null)).AppendLine(".");
			// The markup sentence appears only when Markup is set and not zero.
			if (r.Markup != null && !r.Markup.IsZero) s.Append("Costs are indicated without the markup of ").Append(r.Markup.ToMoneyString(MoneyStyles.PriceCurrencyZeroas0, 0, null)).AppendLine(".");
			return s.ToString();
		}

		public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var r = GetData<Data>(historyEvent);
			if (r == null) return null;
			var countrySource = GdsOfficeInfo.GetOfficeInfo(context, r.Gds, r.Pcc, false)?.GetCountryCode(context) ?? string.Empty;
			var countryTarget = GdsOfficeInfo.GetOfficeInfo(context, r.Gds, r.PqPcc, false)?.GetCountryCode(context) ?? string.Empty;
			var s = new StringBuilder();

			s.LineStart().Append("Rebook is successfully committed in the ").Append(GdsSession.PccName(r.Gds)).Append(' ').Append(r.Pcc).Append(" (").Append(countrySource).Append(") and new ").Append(GdsSession.PqName(r.Gds)).Append(" was created in the ").Append(GdsSession.PccName(r.Gds)).Append(' ').Append(r.PqPcc).Append(" (").Append(countryTarget).Append(").").LineEnd();
			s.LineStart().Append(r.Rebooked.ToString(true, true, true, true)).LineEnd();
			// Carries the same content as ShowDetails, but the new total is bolded and falls back
			// to an empty string when NewTotal is null.
			s.ParagraphStart().Append("The previous value of ").Append(r.OldTotal.ToMoneyString(MoneyStyles.PriceCurrencyZeroas0, 0, null)).Append(" changed to ").Text(HistoryHtmlStyleEnum.Bold, r.NewTotal?.ToMoneyString(MoneyStyles.PriceCurrencyZeroas0, 0, null) ?? "");
			if (r.NewPqTotal != null && r.NewPqTotal != r.NewTotal) s.Append(" (with ").Append(GdsSession.PqName(r.Gds)).Append(" value ").Append(r.NewPqTotal?.ToMoneyString(MoneyStyles.PriceCurrencyZeroas0, 0, null)).Append(')');
			// Profit is bolded here, and the paragraph opened before the price sentence is closed
			// after the optional PQ value.
			s.Append(". The profit from the change was ").Text(HistoryHtmlStyleEnum.Bold, r.Profit.ToMoneyString(MoneyStyles.PriceCurrencyZeroas0, 0, null)).Append('.').ParagraphEnd();
			// The markup line follows the same set-and-nonzero rule as the plain view.
			if (r.Markup != null && !r.Markup.IsZero) s.LineStart().Append("Costs are indicated without the markup of ").Append(r.Markup.ToMoneyString(MoneyStyles.PriceCurrencyZeroas0, 0, null)).Append('.').LineEnd();
			return s.ToString();
		}

		/// <summary>
		/// Record history item on the moment in the stack.
		/// </summary>
		/// <param name="context">Database context.</param>
		/// <param name="gdsSession">GDS session descriptor.</param>
		/// <param name="pcc">Pcc code.</param>
		/// <param name="pqPcc">Pcc of PQ.</param>
		/// <param name="rebooked">Rebooked segments.</param>
		/// <param name="oldTotal">Previous value of reservation.</param>
		/// <param name="newTotal">New value of reservation.</param>
		/// <param name="newPqTotal">Value of the reservation in a new pnr copy.</param>
		/// <param name="profit">Profit.</param>
		/// <param name="markup">Markup value of the change.</param>
		public static void Record(DataContext context, GdsSession gdsSession, string pcc, string pqPcc, GdsSegmentRebookList rebooked, MoneyValue oldTotal, MoneyValue newTotal, MoneyValue newPqTotal, MoneyValue profit, MoneyValue markup)
		{
			// Fills the same Data fields as RecordAsync from its arguments and returns nothing.
			// Gds is read from gdsSession.GDSType, so the session is dereferenced and cannot be
			// null.
			FastRecord(
				context, Id, ItemClass, gdsSession,
				new Data
					{
						Gds = gdsSession.GDSType,
						Pcc = pcc,
						PqPcc = pqPcc,
						Rebooked = rebooked,
						OldTotal = oldTotal,
						NewTotal = newTotal,
						NewPqTotal = newPqTotal,
						Profit = profit,
						Markup = markup,
					});
		}
	}
}

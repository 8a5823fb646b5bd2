/*
 * Records and displays a history event for a successful rebook of an alien PNR. Record packs the
 * GDS type, both PCCs, the rebooked segments and the money values into Data and stores it through
 * FastRecord. The ShowTitle, ShowHtmlTitle, ShowDetails and ShowHtmlDetails overrides read that
 * Data back with GetData and render it as plain or HTML text. Office country codes are looked up
 * through GdsOfficeInfo when the event is displayed, not when it is recorded. The constructor also
 * passes SpecialIndicatorEnum.Success to the base.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    /// <summary>
    /// Item in history: GDS activity. Search for better value completed successfully for <b>alien</b> PNR.
    /// </summary>
    public class HistoryItemFindBetterValueAlienSuccess : HistoryItemBase
    {
        /// <summary>
        /// The same constant goes to the base constructor and to FastRecord, so events written by
        /// Record carry the id that this item type is built with.
        /// </summary>
        private const int Id = 4045;

        /// <summary>
        /// Shared by the constructor and Record, so the stored class and the class of the item type
        /// stay the same.
        /// </summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.GdsBusiness;

        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryItemFindBetterValueAlienSuccess"/> class.
        /// </summary>
        public HistoryItemFindBetterValueAlienSuccess()
            : base(Id, ItemClass, SpecialIndicatorEnum.Success)
        {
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
            // Gds is read from gdsSession.GDSType without a null check, so gdsSession must not be
            // null here; the other arguments are stored as given.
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

        /// <summary>
        /// Show the title.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="historyEvent">History event.</param>
        /// <returns>Title to show.</returns>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // GetData can yield null, and every later use in the title tolerates that.
            var data = GetData<Data>(historyEvent);
            // The ?? binds tighter than ?:, so it applies only to the lookup branch. countryCode
            // is null only when data is null; a failed office or country lookup gives an empty
            // string instead.
            var countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            // With no data this renders PccName(GdsEnum.None), an empty quoted PCC and "()" before
            // the fixed text.
            return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.None)} '{data?.Pcc}' ({countryCode}): Rebook completed successfully.";
        }

        /// <summary>
        /// Show the title in HTML.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="historyEvent">History event.</param>
        /// <returns>Title to show.</returns>
        public override string ShowHtmlTitle(DataContext context, HistoryEvent historyEvent)
        {
            // Same lookup as ShowTitle, so countryCode is null only when there is no data.
            var data = GetData<Data>(historyEvent);
            var countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            var result = new StringBuilder();
            result.Append(GdsSession.PccName(data?.Gds ?? GdsEnum.None)).Append(' ');
            // The PCC is bolded; an empty string stands in for it when there is no data.
            HistoryHtmlStringBuilderHelper.Text(result, HistoryHtmlStyleEnum.Bold, data?.Pcc ?? "");
            // The code is skipped only when data is null; a failed lookup still prints " ()"
            // because it yields an empty string.
            if (countryCode != null)
                result.Append(" (").Append(countryCode).Append(')');

            // Text returns the builder, which lets the trailing Append continue on the same output
            // after the bolded "Rebook".
            HistoryHtmlStringBuilderHelper.Text(result.Append(": "), HistoryHtmlStyleEnum.Bold, "Rebook").Append(" completed successfully.");
            return result.ToString();
        }

        /// <summary>
        /// Show the details.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="historyEvent">History event.</param>
        /// <returns>Details to show.</returns>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // Without data there are no details, so null is returned rather than text.
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            // One lookup for each office: the booking PCC here and the PCC where the new PQ was
            // created on the next line. Each falls back to an empty string.
            var countryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            var pqCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty;

            var text = new StringBuilder();
            text.Append("Rebook is successfully committed in the ")
                .Append(GdsSession.PccName(data.Gds)).Append(' ').Append(data.Pcc).Append(" (").Append(countryCode).Append(") ")
                .Append("and new ").Append(GdsSession.PqName(data.Gds)).Append(" was created in the ")
                .Append(GdsSession.PccName(data.Gds)).Append(' ').Append(data.PqPcc).Append(" (").Append(pqCountryCode).AppendLine(").");

            // The plain variant passes false as the last argument, while the HTML variant passes
            // true. Rebooked is dereferenced directly, so the stored data must contain it.
            text.AppendLine(data.Rebooked.ToString(true, true, true, false));
            text.AppendLine();
            text.Append("The previous value of ").Append(data.OldTotal.ToMoneyString())
                .Append(" changed to ").Append(data.NewTotal.ToMoneyString());
            // The PQ value is shown only when it exists and differs from NewTotal. For example,
            // NewTotal 500 with NewPqTotal 520 yields "changed to 500 (with <PQ name> value 520)".
            if (data.NewPqTotal != null && data.NewPqTotal != data.NewTotal)
                text.Append(" (with ").Append(GdsSession.PqName(data.Gds)).Append(" value ").Append(data.NewPqTotal?.ToMoneyString()).Append(')');

            // Closes the sentence that the optional PQ clause may have extended, then ends the
            // line.
            text.Append(". The profit from the change was ").Append(data.Profit.ToMoneyString()).AppendLine(".");
            // The markup note appears only for a non-null, non-zero markup.
            if (data.Markup != null && !data.Markup.IsZero)
                text.Append("Costs are indicated without the markup of ").Append(data.Markup.ToMoneyString()).AppendLine(".");

            return text.ToString();
        }

        /// <summary>
        /// Show the detailed description in HTML.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="historyEvent">History event.</param>
        /// <returns>HTML text, or null.</returns>
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            // Without data there is no HTML either, so null is returned.
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            // The same two office lookups as ShowDetails, with the same empty-string fallback.
            var countryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            var pqCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty;

            var text = new StringBuilder();
            // LineStart and LineEnd wrap the summary sentence as one HTML line.
            HistoryHtmlStringBuilderHelper.LineEnd(
                HistoryHtmlStringBuilderHelper.LineStart(text)
                .Append("Rebook is successfully committed in the ").Append(GdsSession.PccName(data.Gds)).Append(' ').Append(data.Pcc)
                .Append(" (").Append(countryCode).Append(") ")
                .Append("and new ").Append(GdsSession.PqName(data.Gds)).Append(" was created in the ")
                .Append(GdsSession.PccName(data.Gds)).Append(' ').Append(data.PqPcc).Append(" (").Append(pqCountryCode).Append(")."));

            // The HTML variant passes true as the last argument, unlike the plain text variant.
            HistoryHtmlStringBuilderHelper.LineEnd(
                HistoryHtmlStringBuilderHelper.LineStart(text).Append(data.Rebooked.ToString(true, true, true, true)));

            // Перебивка. Сумма резервации: X -> Y мат. профит.
            HistoryHtmlStringBuilderHelper.Text(
                HistoryHtmlStringBuilderHelper.ParagraphStart(text)
                .Append("The previous value of ").Append(data.OldTotal.ToMoneyString()).Append(" changed to "),
                HistoryHtmlStyleEnum.Bold, data.NewTotal?.ToMoneyString() ?? "");

            // This is appended after ParagraphStart and before ParagraphEnd, so the PQ clause
            // stays inside the same paragraph as the bold new total.
            if (data.NewPqTotal != null && data.NewPqTotal != data.NewTotal)
                text.Append(" (with ").Append(GdsSession.PqName(data.Gds)).Append(" value ").Append(data.NewPqTotal?.ToMoneyString()).Append(')');

            // Closes the paragraph opened for the totals. The profit is bolded and must come after
            // the optional PQ clause so the sentence reads in order.
            HistoryHtmlStringBuilderHelper.ParagraphEnd(
                HistoryHtmlStringBuilderHelper.Text(
                    text.Append(". The profit from the change was "), HistoryHtmlStyleEnum.Bold, data.Profit.ToMoneyString()).Append('.'));

            // As in ShowDetails, a null or zero markup adds no line.
            if (data.Markup != null && !data.Markup.IsZero)
                HistoryHtmlStringBuilderHelper.LineEnd(
                    HistoryHtmlStringBuilderHelper.LineStart(text)
                    .Append("Costs are indicated without the markup of ").Append(data.Markup.ToMoneyString()).Append('.'));

            return text.ToString();
        }

        /// <summary>Данные для исторического события.</summary>
        public class Data
        {
            /// <summary>GDS.</summary>
            public GdsEnum Gds { get; set; }

            /// <summary>Pcc код.</summary>
            public string Pcc { get; set; }

            /// <summary>Pcc код в котором будет создано PQ.</summary>
            public string PqPcc { get; set; }

            /// <summary>Перебуканные сегменты.</summary>
            public GdsSegmentRebookList Rebooked { get; set; }

            /// <summary>Новая сумма резервации.</summary>
            public MoneyValue NewTotal { get; set; }

            /// <summary>Значение для ПК.</summary>
            public MoneyValue NewPqTotal { get; set; }

            /// <summary>Предыдущая сумма резервации.</summary>
            public MoneyValue OldTotal { get; set; }

            /// <summary>Мат.профит.</summary>
            public MoneyValue Profit { get; set; }

            /// <summary>Доплата.</summary>
            public MoneyValue Markup { get; set; }
        }
    }
}

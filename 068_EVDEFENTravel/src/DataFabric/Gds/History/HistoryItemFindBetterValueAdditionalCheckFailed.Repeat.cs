using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    /// <summary>
    /// Item in history: GDS activity. Result of the evaluation found in our own office
    /// did not pass one or more additional checks.
    /// </summary>
    public class HistoryItemFindBetterValueAdditionalCheckFailed : HistoryItemBase
    {
        /// <summary>
        /// Id is stored with each event and must stay unique among history items and unchanged once
        /// events exist.
        /// </summary>
        private const int Id = 4242;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.GdsBusiness;

        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryItemFindBetterValueAdditionalCheckFailed"/> class.
        /// </summary>
        public HistoryItemFindBetterValueAdditionalCheckFailed()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Record history item on the moment in the stack.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="gdsSession">GDS session descriptor.</param>
        /// <param name="pcc">Pcc code.</param>
        /// <param name="problemEvaluations">PNR pricing that did not pass one or more additional checks.</param>
        /// <param name="titleMessage">The message for the history item title.</param>
        /// <param name="error">Full text of the error.</param>
        /// <returns>Historical event.</returns>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, GdsEvaluation[] problemEvaluations, string titleMessage, string error)
        {
            // Unlike FastRecord in the other items, this returns the created event to the caller.
            // gdsSession must not be null, since its GDSType is read here.
            return Record(context, Id, ItemClass, gdsSession, new Data
                {
                    Gds = gdsSession.GDSType,
                    Pcc = pcc,
                    ProblemEvaluations = problemEvaluations,
                    TitleMessage = titleMessage,
                    Error = error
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
            var data = GetData<Data>(historyEvent);
            // The office lookup runs only when data exists; a missing office leaves the country
            // code null, which prints as empty parentheses.
            var countryCode = data == null
                ? null
                : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context);

            // With no data the Gds falls back to GdsEnum.None and the Pcc and message print as
            // empty.
            return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.None)} '{data?.Pcc}' ({countryCode}): {data?.TitleMessage}.";
        }

        /// <summary>
        /// Show the details.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="historyEvent">History event.</param>
        /// <returns>Details to show.</returns>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var text = new StringBuilder();
            text.AppendLine("The result of the evaluation did not pass one or more additional checks.");

            text.AppendLine("Result of the evaluation:");
            // The baggage listing is shared with HistoryItemFindBetterValueErrorAlienBadBaggage;
            // false asks for the plain text form.
            HistoryItemFindBetterValueErrorAlienBadBaggage.ShowPricedBaggage(data.ProblemEvaluations, text, false);

            // The error section is added only when the error holds non-whitespace text.
            if (!string.IsNullOrWhiteSpace(data.Error))
                text.AppendLine("Error:").Append(data.Error);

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
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var text = new StringBuilder();
            text.Append("The result of the evaluation in the ");
            text.Append(GdsSession.PccName(data.Gds)).Append(' ').Append(data.Pcc);
            text.AppendLine(" did not pass one or more additional checks.").AppendLine();

            // This opening paragraph tag has no matching close; the next line opens another one.
            text.Append("<p>");
            text.AppendLine("<p>Result of the evaluation:<br/>");
            // true asks the shared helper for its HTML form of the baggage listing.
            HistoryItemFindBetterValueErrorAlienBadBaggage.ShowPricedBaggage(data.ProblemEvaluations, text, true);
            text.AppendLine("</p>");

            if (!string.IsNullOrWhiteSpace(data.Error))
                text.AppendLine("<p>Error:<br/>").Append(SystemEmail.PreformattedToHtml(data.Error)).Append("</p>");

            return text.ToString();
        }

        /// <summary>Данные для исторического события.</summary>
        public class Data
        {
            /// <summary>GDS.</summary>
            public GdsEnum Gds { get; set; }

            /// <summary>Pcc код.</summary>
            public string Pcc { get; set; }

            /// <summary>Отдельные PNR с проблемами.</summary>
            public GdsEvaluation[] ProblemEvaluations { get; set; }

            /// <summary>Сообщение для заголовка исторического события.</summary>
            public string TitleMessage { get; set; }

            /// <summary>Полный текст ошибки.</summary>
            public string Error { get; set; }
        }
    }
}

using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    /// <summary>
    /// Item in history: GDS activity. Price check failed with bad baggage.
    /// </summary>
    public class HistoryItemFindBetterValueBadBaggage : HistoryItemBase
    {
        /// <summary>
        /// Id is stored with each event and must stay unique among history items and unchanged once
        /// events exist.
        /// </summary>
        private const int Id = 4018;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryItemFindBetterValueBadBaggage"/> class.
        /// </summary>
        public HistoryItemFindBetterValueBadBaggage()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Record history item on the moment in the stack.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="gdsSession">GDS session descriptor.</param>
        /// <param name="pcc">Pcc code.</param>
        /// <param name="problemEvaluations">PNR prices with bad baggage.</param>
        /// <param name="error">Error message.</param>
        /// <returns>Историческое событие.</returns>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, GdsEvaluation[] problemEvaluations, string error)
        {
            // gdsSession must not be null, since its GDSType is read; the created event is
            // returned to the caller.
            return Record(context, Id, ItemClass, gdsSession, new Data
                {
                    Gds = gdsSession.GDSType,
                    Pcc = pcc,
                    ProblemEvaluations = problemEvaluations,
                    Error = error
                });
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, GdsEvaluation[] problemEvaluations, string error, CancellationToken ct)
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, new Data
                {
                    Gds = gdsSession.GDSType,
                    Pcc = pcc,
                    ProblemEvaluations = problemEvaluations,
                    Error = error
                }, ct: ct);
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
            // A missing office leaves the country code null, which prints as empty parentheses in
            // the title.
            var countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context);

            return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.None)} '{data?.Pcc}' ({countryCode}): Baggage check failed.";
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
            text.AppendLine("The result of the evaluation did not pass the baggage check.");

            text.AppendLine("Result of the evaluation:");
            // The baggage listing is shared with HistoryItemFindBetterValueErrorAlienBadBaggage;
            // false asks for plain text.
            HistoryItemFindBetterValueErrorAlienBadBaggage.ShowPricedBaggage(data.ProblemEvaluations, text, false);

            // The error section appears only when the error holds non-whitespace text.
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
            text.AppendLine(" did not pass the baggage check.").AppendLine();

            // This opening paragraph tag has no matching close; the next line opens another one.
            text.Append("<p>");
            text.AppendLine("<p>Result of the evaluation:<br/>");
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

            /// <summary>Полный текст ошибки.</summary>
            public string Error { get; set; }
        }
    }
}

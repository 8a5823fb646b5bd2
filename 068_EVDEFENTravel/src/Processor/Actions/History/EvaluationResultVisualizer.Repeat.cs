/*
 * Builds a readable summary of a GDS price evaluation. CreateAsync wraps each evaluation value in
 * a PqVisualizer and keeps the priced time, message and error code. Print (plain text) and
 * PrintHtml (HTML helpers) then write a total line and each quote into the caller's StringBuilder.
 * CleanupPersonalDataAsync passes personal-data removal down to the held quotes.
 */
using System;
using System.Threading.Tasks;
using System.Text;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Ical.Net.DataTypes;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.Program;
using BrivoLio.Environ;
using EVDEFEN.I18n;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Security;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.BrandCodeMapper;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.GdsPQ;
using EVDEFEN.Travel.DataFabric.TravelDom;
using EVDEFEN.Travel.SearchCore;

namespace EVDEFEN.Travel.Processor.Actions.History {
    public class EvaluationResultVisualizer {
        /// <summary>
        /// Quotes are awaited one at a time in result order, so Values keeps that order; a null
        /// result gives an empty array, a null Message and NoSpecificError.
        /// </summary>
        public static async Task<EvaluationResultVisualizer> CreateAsync(DataContext context, GdsBooking book, GdsEvaluationResult result, DateTime? pricedDateTime, CancellationToken ct, bool withBrandCode = false, bool markMatchedBrands = false, bool showRequiredBaggage = false)
        {
            var pqs = new List<PqVisualizer>();
            if (result?.Values != null) {
                foreach (var evaluation in result.Values)
                    pqs.Add(await PqVisualizer.CreateAsync(context, book, evaluation, ct, withBrandCode, markMatchedBrands, showRequiredBaggage));
            }
            return new EvaluationResultVisualizer {
                Priced = pricedDateTime,
                Values = pqs.ToArray(),
                Message = result?.Message,
                ExtError = result?.ExtError ?? GdsErrorEnum.NoSpecificError
            };
        }

        public DateTime? Priced { get; set; }
        public PqVisualizer[] Values { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// NoSpecificError means no error; both print methods show the error line only when there
        /// are no quotes and this differs from that default.
        /// </summary>
        public GdsErrorEnum ExtError { get; set; } = GdsErrorEnum.NoSpecificError;

        public void Print(GdsEnum gds, GdsPQ.DisplayFlags options, StringBuilder sb, int indentLevel = 0)
        {
            if (Values?.Length > 0) {
                // Each PCC appears once, in first-seen order, so quotes at A, B and A give "A, B".
                var pccList = string.Join(", ", Values.Select(x => x.Pcc).Distinct());
                // Plain text indents four spaces per level, so level 2 gives eight spaces; each
                // quote is printed one level deeper than the total line.
                if (indentLevel > 0)
                    sb.Append(' ', indentLevel * 4);
                // The total is the sum of every quote's GrandTotal, and only the date part of
                // Priced is shown.
                sb.AppendLine($"The total amount of the reservation calculated {(Priced != null ? $"on {Priced.Value.Date.ToSmartString()} at {pccList}" : $"at {pccList}")} is {Values.Sum(v => v.GrandTotal).ToMoneyString()}.");
                foreach (var pq in Values) {
                    sb.AppendLine();
                    pq.Print(gds, options, sb, indentLevel + 1);
                }
            }
            else if (ExtError != GdsErrorEnum.NoSpecificError)
                sb.AppendLine($"Internal evaluation error state: {ExtError.ToHumanString()}.");
            // The message is written after either branch, so it also appears when quotes were
            // printed.
            if (Message != null) {
                sb.AppendLine();
                if (indentLevel > 0)
                    sb.Append(' ', indentLevel * 4);
                sb.AppendLine(Message);
            }
        }

        public void PrintHtml(GdsEnum gds, GdsPQ.DisplayFlags options, StringBuilder sb, int indentLevel = 0)
        {
            if (Values?.Length > 0) {
                var pccList = string.Join(", ", Values.Select(x => x.Pcc).Distinct());
                sb
                    .Line(
                        $"The total amount of the reservation calculated {(Priced != null ? $"on {Priced.Value.Date.ToSmartString()} at {pccList}" : $"at {pccList}")} is {Values.Sum(v => v.GrandTotal).ToMoneyString()}."
                        , indentLevel);
                // Unlike the plain-text path, no blank line separates the quotes, and Print gets
                // an extra true argument.
                foreach (var pq in Values)
                    pq.Print(gds, options, sb, indentLevel + 1, true);
            }
            else if (ExtError != GdsErrorEnum.NoSpecificError)
                sb
                    .LineStart(0)
                    .Append("Internal evaluation error state: ")
                    .Text(HistoryHtmlStyleEnum.Bold, ExtError.ToHumanString())
                    .Append('.')
                    .LineEnd();
            if (Message != null) {
                sb.Paragraph(Message, indentLevel);
            }
        }

        /// <summary>
        /// With no quotes this reports true; otherwise it stops at the first quote that reports
        /// false, leaving later quotes untouched.
        /// </summary>
        public async Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            if (Values == null)
                return true;
            foreach (var v in Values) {
                if (!await v.CleanupPersonalDataAsync(context, destroyed, ct))
                    return false;
            }
            return true;
        }
    }
}

using System;
using System.Linq;
using System.Text.RegularExpressions;
using EVDEFEN.Documents.Recognition.Helpers;

namespace EVDEFEN.Documents.Recognition.Stages.Extraction.Documents.UAInvoices
{
    /// <summary>
    /// Reads the fields of an airline invoice from the OCR text of its page. Each line that holds
    /// a ticket number (a 3-digit airline code and 10 digits, "016" for UA) is a passenger row;
    /// the words of the line are the name and its last amount is the net. Labelled values give the
    /// check number, the reference number and the total; the first day-month-year date is the
    /// invoice date, stored as dd-MM-yyyy.
    /// </summary>
    public static class UAInvoiceExtractor
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Compiled;

        private static readonly Regex TicketRegex = new Regex(@"\b(\d{3})[ \-]?(\d{10})\b", Options);
        private static readonly Regex AmountRegex = new Regex(@"-?\d{1,3}(?:[ ,]\d{3})*\.\d{2}\b|-?\d+\.\d{2}\b", Options);
        private static readonly Regex DateRegex = new Regex(@"\b\d{2}-?[A-Z]{3}-?(?:\d{4}|\d{2})\b", Options);
        private static readonly Regex NameRegex = new Regex(@"[A-Z][A-Z'\-]*(?:\s*[,/]\s*|\s+)[A-Z][A-Z'\-]*(?:\s+[A-Z][A-Z'\-]*)*", Options);
        private static readonly Regex NumberRegex = new Regex(@"\b(?:CHECK|CHEQUE|INVOICE)\s*(?:NO|NUMBER|#)\.?\s*:?\s*(\d+)", Options);
        private static readonly Regex ReferenceRegex = new Regex(@"\b(?:REFERENCE|REF|CONTROL)\s*(?:NO|NUMBER|#)?\.?\s*:?\s*(\d{6,})", Options);
        private static readonly Regex TotalRegex = new Regex(@"\bTOTAL\b[^\d\-]*(-?\d[\d ,]*\.\d{2})", Options);

        public static UAInvoiceDocument Extract(string text)
        {
            var document = new UAInvoiceDocument();
            if (string.IsNullOrWhiteSpace(text))
            {
                document.WithError("The page has no recognized text.");
                return document;
            }

            var lines = text.Split('\n').Select(n => n.Trim()).Where(n => n.Length > 0).ToArray();

            foreach (var line in lines)
            {
                var ticket = TicketRegex.Match(line);
                if (!ticket.Success)
                    continue;

                var rest = line.Remove(ticket.Index, ticket.Length);
                var name = NameRegex.Matches(rest).Select(n => n.Value.Trim()).OrderByDescending(n => n.Length).FirstOrDefault();
                var net = AmountRegex.Matches(rest).Select(n => n.Value).LastOrDefault();

                document.Passengers.Add(new UAInvoicePassenger
                {
                    TicketNo = ticket.Groups[1].Value + ticket.Groups[2].Value,
                    // Airline names come as SURNAME/GIVEN; the comma keeps the two parts apart.
                    FullName = name?.Replace('/', ','),
                    Net = net
                });
            }

            foreach (var dateMatch in DateRegex.Matches(text).Cast<Match>())
            {
                if (AgentHelper.TryParseDate(dateMatch.Value.ToUpperInvariant(), out var date))
                {
                    document.Date = date;
                    break;
                }
            }

            var number = NumberRegex.Match(text);
            if (number.Success)
                document.Number = new ExtractedValue(number.Groups[1].Value, ExtractedValue.ImportantWeight);

            var reference = ReferenceRegex.Match(text);
            if (reference.Success)
                document.ReferenceNumber = new ExtractedReferenceNumber(reference.Groups[1].Value, ExtractedValue.ImportantWeight);

            // The last total of the page is the grand total.
            var total = TotalRegex.Matches(text).Cast<Match>().LastOrDefault();
            if (total != null)
                document.Amount = new ExtractedAmount(total.Groups[1].Value, ExtractedValue.ImportantWeight);

            if (document.Passengers.Count == 0)
                document.WithWarning("No ticket numbers are found on the page.");

            document.Normalize();

            return document;
        }
    }
}

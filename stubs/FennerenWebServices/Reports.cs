// Stand-in for Fenneren's back-office web service: the financial report and the sales control (GetFennerenFinancialReportAvia, GetFennerenSalesControlAvia), answered from the stored tickets.
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;
using Torvevex;

namespace FennerenWebServices;

public sealed partial class FennerenServer
{
    private static readonly XmlSerializer[] ReportSerializers = XmlSerializer.FromMappings(
    [
        Members("GetFennerenFinancialReportAvia", ("Credential", typeof(Credentials)), ("FinancialReportAviaSearchParameters", typeof(FinancialReportAviaSearchParameters))),
        Members("GetFennerenFinancialReportAviaResponse", ("return", typeof(FinancialReportAviaResponse))),
        Members("GetFennerenSalesControlAvia", ("Credential", typeof(Credentials)), ("SalesControlAviaSearchParameters", typeof(SalesControlAviaSearchParameters))),
        Members("GetFennerenSalesControlAviaResponse", ("return", typeof(SalesControlAviaResponse))),
    ]);

    private static readonly Error[] InvalidCredentials = [new Error { Code = "001", Desc = "Invalid credentials" }];

    /// <summary>
    /// Answers the financial report or the sales control with a row for each stored ticket of the
    /// caller's account issued (emission_date) from date_begin to date_end (days, both included),
    /// of the gds and id_gds when given; false for any other operation.
    /// </summary>
    private async Task<bool> HandleReportAsync(HttpContext http, string operation, Stream body)
    {
        var index = operation switch { "GetFennerenFinancialReportAvia" => 0, "GetFennerenSalesControlAvia" => 2, _ => -1 };
        if (index < 0) return false;

        object[] parts;
        try
        {
            using var reader = XmlReader.Create(body);
            reader.MoveToContent();
            reader.ReadStartElement("Envelope", SoapEnvelope);
            reader.MoveToContent();
            if (reader.LocalName == "Header" && reader.NamespaceURI == SoapEnvelope) reader.Skip();
            reader.MoveToContent();
            reader.ReadStartElement("Body", SoapEnvelope);
            reader.MoveToContent();
            parts = (object[])ReportSerializers[index].Deserialize(reader, SoapEncoding)!;
        }
        catch (Exception e) when (e is XmlException or InvalidOperationException)
        {
            await WriteAsync(http, 500, w => Fault(w, "soap:Client", "The request can't be read: " + (e.InnerException?.Message ?? e.Message)));
            return true;
        }

        var credentials = parts.ElementAtOrDefault(0) as Credentials;
        var valid = Store.IsValid(credentials);
        object answer;
        if (parts.ElementAtOrDefault(1) is SalesControlAviaSearchParameters sales)
        {
            var tickets = valid ? Store.Issued(credentials!.SystemID, sales.date_begin, sales.date_end, sales.gds, sales.id_gds) : [];
            answer = new SalesControlAviaResponse
            {
                Errors = valid ? new Errors { HasErrors = "false" } : new Errors { HasErrors = "true", ErrorList = InvalidCredentials },
                TicketListSalesControl = tickets.Select(t => new SalesControlAvia
                {
                    Ticket = t.ticket, PNR = t.pnr, Client = t.client_user, Emission_Date = t.emission_date, Payment_Type = t.payment_type,
                    File = t.reserve?.ToString(CultureInfo.InvariantCulture), Ticket_Type = t.type, Doc_Type_Number = t.billing_doc, Billing_Date = t.billing_date,
                    Ticket_Fare = Amount(t.fare), Ticket_Tax = Amount(t.taxes), Net_Amount = Amount(t.total_value),
                }).ToArray(),
            };
        }
        else
        {
            var search = parts.ElementAtOrDefault(1) as FinancialReportAviaSearchParameters ?? new FinancialReportAviaSearchParameters();
            var tickets = valid ? Store.Issued(credentials!.SystemID, search.date_begin, search.date_end, search.gds, search.id_gds) : [];
            answer = new FinancialReportAviaResponse
            {
                Errors = valid ? new Errors { HasErrors = "false" } : new Errors { HasErrors = "true", ErrorList = InvalidCredentials },
                TicketListFinancialReport = tickets.Select(t => new FinancialReportAvia
                {
                    ticket_number = t.ticket, Issue_Date = t.emission_date, PNR = t.pnr, Payment_Type = t.payment_type, TYPE = t.type,
                    total_tax_amount = Amount(t.taxes), Net_Pay = Amount(t.total_value),
                }).ToArray(),
            };
        }
        await WriteAsync(http, 200, w => ReportSerializers[index + 1].Serialize(w, new[] { answer }, null, SoapEncoding));
        return true;
    }

    private static string Amount(decimal value) => value.ToString("0.00", CultureInfo.InvariantCulture);
}

public sealed partial class TicketStore
{
    /// <summary>
    /// The agency's tickets issued (emission_date) from dateBegin to dateEnd, both days included (an
    /// empty bound does not limit), of the GDS and GDS office id when given.
    /// </summary>
    public TicketInfo[] Issued(int systemId, string? dateBegin, string? dateEnd, string? gds, string? idGds)
    {
        var begin = Day(dateBegin);
        var end = Day(dateEnd);
        lock (_lock)
            return _tickets
                .Where(t => t.SystemId == systemId)
                .Select(t => t.Ticket)
                .Where(t => Day(t.emission_date) is { } issued && (begin == null || issued >= begin) && (end == null || issued <= end))
                .Where(t => string.IsNullOrWhiteSpace(gds) || string.Equals(t.gds, gds, StringComparison.OrdinalIgnoreCase))
                .Where(t => string.IsNullOrWhiteSpace(idGds) || string.Equals(t.id_gds, idGds, StringComparison.OrdinalIgnoreCase))
                .ToArray();
    }

    private static DateTime? Day(string? value)
        => DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date.Date : null;
}

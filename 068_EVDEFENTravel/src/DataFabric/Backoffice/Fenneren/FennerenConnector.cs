using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.Configuration;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data;
using EVDEFEN.Travel.Fenneren.Dto;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Fenneren
{
    /// <summary>
    /// Connector to the Fenneren back office (its SOAP web service, through the Torvevex client of
    /// part 094). It checks GDS tickets against Fenneren's ticket info.
    /// </summary>
    public class FennerenConnector : BackofficeAppConnector
    {
        private FennerenConnectorConfiguration _settings;

        public override string ApplicationName => "Fenneren";

        protected override void OnInitSettings(BackofficeAppConnectorConfiguration configuration)
        {
            _settings = configuration as FennerenConnectorConfiguration;
        }

        /// <summary>
        /// Looks the ticket up in Fenneren by its number and compares PNR, fare, taxes and total
        /// (amounts to the cent). A ticket Fenneren does not know gives one NotFoundInBackoffice
        /// mismatch. Null when the connector is not configured or disabled; an error answer of the
        /// service throws.
        /// </summary>
        public override async Task<List<BackofficeTicketMismatch>> GetTicketMismatchesAsync(DataContext context, GdsTicket ticket, CancellationToken ct)
        {
            if (_settings == null || _settings.Disabled || string.IsNullOrWhiteSpace(_settings.Host))
                return null;

            ct.ThrowIfCancellationRequested();
            await using var client = FennerenClientFactory.CreateTorvevexClient(_settings.Host);
            await client.OpenAsync().ConfigureAwait(false);
            var answer = await client.GetFennerenTicketInfoAsync(
                new CredentialsDto { Username = _settings.UserName, Password = _settings.Password, SystemID = _settings.Host2 },
                new SearchTicketInfoDto { ticket = ticket.TicketNo }).ConfigureAwait(false);

            var errors = answer?.Errors?.ErrorList?.Where(e => e != null).ToArray();
            if (errors?.Length > 0)
                throw new ApplicationException($"Fenneren ticket info of {ticket.TicketNo}: " + string.Join("; ", errors.Select(e => $"{e.Code} {e.Desc}")));

            var info = answer?.TicketList?.FirstOrDefault(t => SameTicket(t?.ticket, ticket.TicketNo));
            var mismatches = new List<BackofficeTicketMismatch>();
            if (info == null)
            {
                mismatches.Add(NewMismatch(ticket, null, BackofficeTicketMismatchTypeEnum.NotFoundInBackoffice, ticket.TicketNo, null));
                return mismatches;
            }

            if (!string.Equals(ticket.PNR?.Trim(), info.pnr?.Trim(), StringComparison.OrdinalIgnoreCase))
                mismatches.Add(NewMismatch(ticket, info, BackofficeTicketMismatchTypeEnum.Pnr, ticket.PNR, info.pnr));
            AddAmountMismatch(mismatches, ticket, info, BackofficeTicketMismatchTypeEnum.Fare, ticket.BaseFare, info.fare);
            AddAmountMismatch(mismatches, ticket, info, BackofficeTicketMismatchTypeEnum.Taxes, ticket.TaxTotal, info.taxes);
            AddAmountMismatch(mismatches, ticket, info, BackofficeTicketMismatchTypeEnum.Total, ticket.Total, info.total_value);
            return mismatches;
        }

        /// <summary>
        /// Loads Fenneren's financial report of the tickets issued from startDate to endDate (whole
        /// days, both included) and stores each ticket as BackofficeTicketData with its issue date.
        /// Nothing when the connector is not configured or disabled; an error answer throws.
        /// </summary>
        public override async Task<List<BackofficeTicketData>> GetTicketsInfoAsync(DataContext context, DateTime startDate, DateTime endDate, CancellationToken ct)
        {
            var tickets = new List<BackofficeTicketData>();
            if (!IsConfigured)
                return tickets;

            await using var client = FennerenClientFactory.CreateTorvevexClient(_settings.Host);
            await client.OpenAsync().ConfigureAwait(false);
            var answer = await client.GetFennerenFinancialReportAviaAsync(Credentials,
                new FinancialReportAviaSearchParametersDto { date_begin = Day(startDate), date_end = Day(endDate) }).ConfigureAwait(false);
            ThrowOnErrors(answer?.Errors, "financial report");

            foreach (var row in answer?.TicketListFinancialReport ?? [])
            {
                if (string.IsNullOrWhiteSpace(row?.ticket_number))
                    continue;
                var ticketNo = row.ticket_number.Trim();
                var data = await ObjectFabric.GetObjectAsync<BackofficeTicketData>(ticketNo, context, true, ct).ConfigureAwait(false)
                           ?? new BackofficeTicketData(ticketNo, DateTime.MinValue);
                data.Issued = ParseDate(row.Issue_Date) ?? DateTime.MinValue;
                await data.SaveAsync(context, false, ct).ConfigureAwait(false);
                tickets.Add(data);
            }
            return tickets;
        }

        /// <summary>
        /// Matches the ticket with Fenneren's ticket info: null when Fenneren does not hold it, else
        /// a Total difference when the ticket's total (a voided ticket's is zero) differs from
        /// Fenneren's total value to the cent. A difference a user dismissed before (same field and
        /// values in previousDifferenceInfo) stays dismissed.
        /// </summary>
        public override async Task<GdsTicketMatchingResult> GetGdsTicketMatchingResultAsync(DataContext context, GdsTicketInfo ticketInfo,
            string previousDifferenceInfo, CancellationToken ct)
        {
            if (!IsConfigured)
                throw new NotSupportedException($"{ApplicationName} connector is not configured.");

            await using var client = FennerenClientFactory.CreateTorvevexClient(_settings.Host);
            await client.OpenAsync().ConfigureAwait(false);
            var answer = await client.GetFennerenTicketInfoAsync(Credentials, new SearchTicketInfoDto { ticket = ticketInfo.TicketNo }).ConfigureAwait(false);
            ThrowOnErrors(answer?.Errors, "ticket info of " + ticketInfo.TicketNo);

            var info = answer?.TicketList?.FirstOrDefault(t => SameTicket(t?.ticket, ticketInfo.TicketNo));
            if (info == null)
                return null;

            var result = new GdsTicketMatchingResult { Info = new GdsTicketBackofficeInfo() };
            var total = ticketInfo.TotalTk?.Amount ?? ticketInfo.TotalDsi?.Amount ?? ticketInfo.TotalTt?.Amount ?? 0m;
            if (Math.Round(total, 2) != Math.Round(info.total_value, 2))
                result.Difference.Add(new GdsTicketBackofficeDifference
                {
                    Problem = MatchingProblem.NoMatchInField,
                    DifferenceFieldName = "Total",
                    GdsValue = total.ToString("0.00", CultureInfo.InvariantCulture),
                    BackofficeValue = info.total_value.ToString("0.00", CultureInfo.InvariantCulture),
                    PaymentType = info.payment_type
                });

            var dismissed = string.IsNullOrWhiteSpace(previousDifferenceInfo)
                ? new List<GdsTicketBackofficeDifference>()
                : JsonConvert.DeserializeObject<List<GdsTicketBackofficeDifference>>(previousDifferenceInfo) ?? new();
            foreach (var difference in result.Difference)
            {
                var before = dismissed.FirstOrDefault(d => d.Disabled && d.DifferenceFieldName == difference.DifferenceFieldName
                    && d.GdsValue == difference.GdsValue && d.BackofficeValue == difference.BackofficeValue);
                if (before != null)
                    (difference.Disabled, difference.DisabledDate, difference.DisabledBy) = (true, before.DisabledDate, before.DisabledBy);
            }
            return result;
        }

        /// <summary>
        /// The tickets of Fenneren's sales control issued (whole days: Fenneren dates its tickets by
        /// the day) from the day of dateFrom to the day before dateTo's, of the GDS and office
        /// (id_gds) when given. Null when the connector is not
        /// configured or disabled; an error answer throws.
        /// </summary>
        public override async Task<List<GdsTicketBackofficeMissedData>> GetGdsTicketBackofficeMissedData(DataContext context,
            DateTime dateFrom, DateTime dateTo, GdsEnum? gds, string pcc, CancellationToken ct)
        {
            if (!IsConfigured)
                return null;

            await using var client = FennerenClientFactory.CreateTorvevexClient(_settings.Host);
            await client.OpenAsync().ConfigureAwait(false);
            var answer = await client.GetFennerenSalesControlAviaAsync(Credentials, new FinancialReportAviaSearchParametersDto
            {
                date_begin = Day(dateFrom), date_end = Day(dateTo.AddDays(-1)), gds = gds?.ToString(), id_gds = pcc
            }).ConfigureAwait(false);
            ThrowOnErrors(answer?.Errors, "sales control");

            return (answer?.TicketListSalesControl ?? [])
                .Where(r => !string.IsNullOrWhiteSpace(r?.Ticket))
                .Select(r => new GdsTicketBackofficeMissedData
                {
                    TicketNumber = r.Ticket.Trim(),
                    IssueDate = ParseDate(r.Emission_Date),
                    Gds = gds?.ToString(),
                    OfficeName = pcc,
                    File = r.File,
                    TicketType = r.Ticket_Type,
                    BillingDoc = r.Doc_Type_Number,
                    BillingDate = r.Billing_Date
                })
                .ToList();
        }

        private bool IsConfigured => _settings != null && !_settings.Disabled && !string.IsNullOrWhiteSpace(_settings.Host);

        private CredentialsDto Credentials => new() { Username = _settings.UserName, Password = _settings.Password, SystemID = _settings.Host2 };

        private static string Day(DateTime value) => value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

        private static DateTime? ParseDate(string value)
            => DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var date)
                ? date
                : null;

        private static void ThrowOnErrors(ErrorsDto errors, string what)
        {
            var list = errors?.ErrorList?.Where(e => e != null).ToArray();
            if (list?.Length > 0)
                throw new ApplicationException($"Fenneren {what}: " + string.Join("; ", list.Select(e => $"{e.Code} {e.Desc}")));
        }

        /// <summary>
        /// Ticket numbers compared by their digits only, so "074-1234567890" and "0741234567890"
        /// are the same ticket.
        /// </summary>
        private static bool SameTicket(string backofficeTicketNo, string ticketNo)
        {
            static string Digits(string value) => new((value ?? "").Where(char.IsDigit).ToArray());
            var a = Digits(backofficeTicketNo);
            var b = Digits(ticketNo);
            return a.Length > 0 && (a == b || a.EndsWith(b, StringComparison.Ordinal) || b.EndsWith(a, StringComparison.Ordinal));
        }

        private static void AddAmountMismatch(List<BackofficeTicketMismatch> mismatches, GdsTicket ticket, TicketInfoDto info,
            BackofficeTicketMismatchTypeEnum type, MoneyValue gdsValue, decimal backofficeValue)
        {
            var amount = gdsValue?.Amount ?? 0m;
            if (Math.Round(amount, 2) != Math.Round(backofficeValue, 2))
                mismatches.Add(NewMismatch(ticket, info, type, gdsValue?.ToMoneyString(), backofficeValue.ToString("0.00", CultureInfo.InvariantCulture)));
        }

        private static BackofficeTicketMismatch NewMismatch(GdsTicket ticket, TicketInfoDto info, BackofficeTicketMismatchTypeEnum type,
            string gdsValue, string backofficeValue) => new()
        {
            TicketNo = ticket.TicketNo,
            Iata = ticket.IATA,
            Pnr = ticket.PNR,
            Gds = ticket.Gds.GetValueOrDefault(),
            OfficeId = ticket.PCC,
            ClientId = info?.client_user,
            Type = type,
            GdsValue = gdsValue,
            BackofficeValue = backofficeValue
        };
    }
}

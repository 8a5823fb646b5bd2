using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.Configuration;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Fenneren.Dto;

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

using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Configuration;
using Serilog;
using VCard;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Connection to the back-office (mid-office) application that keeps the agency's bookings,
    /// invoices and payments. The connector is created once from the BackofficeAppConnector
    /// configuration (the one marked Default, else the first); Default is null when none is
    /// configured or it cannot be created. The base answers as a back office that knows nothing:
    /// derived connectors override what their application supports.
    /// </summary>
    public abstract class BackofficeAppConnector
    {
        private static readonly Lazy<BackofficeAppConnector> LazyDefault = new(CreateDefault);

        private BackofficeAppConnectorConfiguration _configuration;

        /// <summary>
        /// The configured connector, or null when there is none.
        /// </summary>
        public static BackofficeAppConnector Default => LazyDefault.Value;

        /// <summary>
        /// Name of the back-office application, stored with its booking ids (BackofficeIdentificator).
        /// </summary>
        public abstract string ApplicationName { get; }

        /// <summary>
        /// Display name of the configured connector, or the application name.
        /// </summary>
        public string Name => _configuration?.DisplayName ?? ApplicationName;

        /// <summary>
        /// Fields a scheme step fills in to register card payments in the back office.
        /// </summary>
        public virtual List<FieldDescription> PaymentRegistrationDescription => new List<FieldDescription>();

        private static BackofficeAppConnector CreateDefault()
        {
            try
            {
                var configurations = EVDEFEN.Configuration.Manager.Default.GetAllSoloConfigurations()
                    .OfType<BackofficeAppConnectorConfiguration>()
                    .ToList();
                var configuration = configurations.FirstOrDefault(c => c.Default) ?? configurations.FirstOrDefault();
                if (configuration == null || string.IsNullOrWhiteSpace(configuration.ConnectorTypeName))
                    return null;

                var type = Type.GetType(configuration.ConnectorTypeName, false);
                if (type == null || !typeof(BackofficeAppConnector).IsAssignableFrom(type))
                {
                    Log.ForContext<BackofficeAppConnector>().Fatal("Cannot load back office connector type {TypeName}", configuration.ConnectorTypeName);
                    return null;
                }

                var connector = (BackofficeAppConnector)Activator.CreateInstance(type);
                connector.InitSettings(configuration);
                return connector;
            }
            catch (Exception ex)
            {
                Log.ForContext<BackofficeAppConnector>().Fatal(ex, "Cannot initialize back office connector");
                return null;
            }
        }

        public void InitSettings(BackofficeAppConnectorConfiguration configuration)
        {
            _configuration = configuration;
            OnInitSettings(configuration);
        }

        protected virtual void OnInitSettings(BackofficeAppConnectorConfiguration configuration)
        {
        }

        /// <summary>
        /// The back-office booking id of the PNR, or null when it is not found.
        /// </summary>
        public virtual string GetBackofficeIdFromPNR(DataContext context, string pNR, DateTime? bookDate = null) => null;

        /// <summary>
        /// The PNRs of a back-office booking (none when it is unknown).
        /// </summary>
        public virtual List<string> GetPnrsByBackofficeId(DataContext context, string backofficeBookingId) => new List<string>();

        /// <summary>
        /// Whether the step parameters ask for the card payment to be registered.
        /// </summary>
        public virtual bool NeedToRegisterCardPayment(DataContext context, Dictionary<string, object> extParameters) => false;

        /// <summary>
        /// Registers a card payment of the booking's tickets; info tells what was done or why not.
        /// </summary>
        public virtual bool RegisterCardPayment(DataContext context, GdsBooking book, CardBase card, MoneyValue amount, string[] ticketNumbers, out string info)
        {
            info = $"{ApplicationName} does not register card payments.";
            return false;
        }

        public virtual bool IsBookingPaid(DataContext context, string backofficeBookingId) => false;

        /// <summary>
        /// Whether the ticket was paid by card; null when the back office does not know the ticket.
        /// </summary>
        public virtual bool? IsTicketPaidByCard(DataContext context, string ticketNumber) => null;

        public virtual bool IsBookingContainsProduct(DataContext context, string backofficeBookingId, List<string> productNames) => false;

        public virtual bool MarkUnusedTicketAsProcessed(DataContext context, string booking, string ticketNum, string userName) => false;

        public virtual bool MarkUnusedTicketAsUnprocessed(DataContext context, string booking, string ticketNum) => false;

        /// <summary>
        /// Scheme steps the back office adds to the toolbox of the scheme.
        /// </summary>
        public virtual List<Step> GetWfStepsForBackoffice(SchemeType scheme) => new List<Step>();

        /// <summary>
        /// Condition types the back office adds to the toolbox of the scheme.
        /// </summary>
        public virtual List<Type> GetConditionsForBackoffice(SchemeType scheme) => new List<Type>();

        /// <summary>
        /// The shop (account) reference of a back-office booking; null for a blank id or when unknown.
        /// </summary>
        public string GetShopReference(DataContext context, string backofficeBookingId)
        {
            if (string.IsNullOrWhiteSpace(backofficeBookingId))
                return null;
            return OnGetShopReference(context, backofficeBookingId);
        }

        protected virtual string OnGetShopReference(DataContext context, string backofficeBookingId) => null;

        /// <summary>
        /// Loads the back office's tickets issued from startDate to endDate (whole days) for the
        /// mismatch check, storing them as BackofficeTicketData, and returns them. A back office
        /// without this support loads nothing.
        /// </summary>
        public virtual Task<List<Backoffice.BackofficeTicketData>> GetTicketsInfoAsync(DataContext context, DateTime startDate, DateTime endDate, CancellationToken ct)
            => Task.FromResult(new List<Backoffice.BackofficeTicketData>());

        /// <summary>
        /// The differences between the GDS ticket and the back office's record of it (empty when
        /// they agree); null when the back office does not support the mismatch check.
        /// </summary>
        public virtual Task<List<BackofficeTicketMismatch>> GetTicketMismatchesAsync(DataContext context, GdsTicket ticket, CancellationToken ct)
            => Task.FromResult<List<BackofficeTicketMismatch>>(null);

        /// <summary>
        /// Matches the document with the back office: the back office's data of it and the
        /// differences found (empty when they agree; previousDifferenceInfo, the JSON of the
        /// differences saved before, tells which ones a user dismissed); null when the back office
        /// does not hold the document. A back office without this support throws NotSupportedException.
        /// </summary>
        public virtual Task<Backoffice.TicketMatching.GdsTicketMatchingResult> GetGdsTicketMatchingResultAsync(DataContext context,
            Backoffice.TicketMatching.GdsTicketInfo ticketInfo, string previousDifferenceInfo, CancellationToken ct)
            => Task.FromException<Backoffice.TicketMatching.GdsTicketMatchingResult>(
                new NotSupportedException($"{ApplicationName} does not match tickets."));

        /// <summary>
        /// The documents the back office holds that were issued from dateFrom to dateTo (back-office
        /// time), of the GDS and office when given; null when the back office does not support it.
        /// </summary>
        public virtual Task<List<Backoffice.TicketMatching.GdsTicketBackofficeMissedData>> GetGdsTicketBackofficeMissedData(
            DataContext context, DateTime dateFrom, DateTime dateTo, GdsEnum? gds, string pcc, CancellationToken ct)
            => Task.FromResult<List<Backoffice.TicketMatching.GdsTicketBackofficeMissedData>>(null);

        /// <summary>
        /// The documents the back office holds that were issued from dateFrom to dateTo (back-office
        /// time), of the GDSs and offices given; none when the back office does not support it.
        /// </summary>
        public virtual Task<IEnumerable<Backoffice.TicketMatching.GdsTicketBackofficeData>> GetGdsTicketBackofficeData(
            DataContext context, DateTime dateFrom, DateTime dateTo, IEnumerable<GdsEnum?> gdsList, IEnumerable<string> pccList,
            CancellationToken ct)
            => Task.FromResult(Enumerable.Empty<Backoffice.TicketMatching.GdsTicketBackofficeData>());
    }
}

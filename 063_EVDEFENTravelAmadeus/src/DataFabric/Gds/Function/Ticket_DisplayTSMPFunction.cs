using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using webservices.amadeus;
using ticket_displayTSMP = webservices.amadeus.Ticket_DisplayTSMP;
using Ticket_DisplayTSMPReply = webservices.amadeus.Ticket_DisplayTSMPReply;
using itemreferencesandversionstype21 = webservices.amadeus.ItemReferencesAndVersionsType21;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Represents the function for booking AmadeusAirOrderWebService.
    /// This service lists the ATCs associated to a travel service provider's undelivered ETD response for a specific
    /// ticket selection and coupon selection. The list is a suggestion as to what ATCs (Automated Ticketing and Conjunction Service)
    /// could potentially be assigned to the different coupins. The ATCs are be assigned by the Ticket_CreateTSTFromPricing service.
    /// </summary>
    public class Ticket_DisplayTSMPFunction : AmadeusFunctionBase<Ticket_DisplayTSMPReply>
    {
        /// <summary>
        /// Set by GetTsmPAsync through BuildRequest before the call.
        /// </summary>
        private ticket_displayTSMP _request;

        /// <summary>
        /// Initializes a new instance of the <see cref="Ticket_DisplayTSMPFunction"/> class.
        /// </summary>
        /// <param name="session">Session providing the communication with Gds.</param>
        public Ticket_DisplayTSMPFunction(AmadeusSession session) : base("Ticket_DisplayTSMP", GdsFunctionTypeEnum.ReadCommand, session, GdsBookingPartEnum.None)
        {
        }

        /// <inheritdoc />
        protected override Task<Ticket_DisplayTSMPReply> CallServiceAsync(DataContext context)
        {
            if (ASession is AmadeusSession session)
            {
                var service = new AmadeusWebServicesBinding() { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };

                session.PrepareHeaders(context, out var smp, out TransactionFlowLink? tfl, out var security);
                return service.Ticket_DisplayTSMPAsync(
                    session.SessionSoapClient,
                    _request,
                    smp,
                    tfl,
                    security,
                    base.GetLogItem(context));
            }
            else
                throw new System.ApplicationException("_session is not AmadeusSession");
        }

        protected override string? GetErrorText(DataContext context, webservices.amadeus.Ticket_DisplayTSMPReply reply)
        {
            // With free text present, the result has the form "code:text", with lines joined by
            // CRLF; otherwise it is the bare code, or null when no error is reported.
            string? ret = reply?.errorWarningGroup?.errorWarningDescription?.freeText != null
            ? reply?.errorWarningGroup?.errorOrWarningCodeDetails?.errorDetails?.errorCode + ":" + string.Join("\r\n", reply.errorWarningGroup.errorWarningDescription.freeText)
            : reply?.errorWarningGroup?.errorOrWarningCodeDetails?.errorDetails?.errorCode;
            return ret;
        }

        /// <summary>
        /// Builds a request that refers to the record by its tattoo only.
        /// </summary>
        private static webservices.amadeus.Ticket_DisplayTSMP BuildRequest(string tsmTattoo)
        {
            webservices.amadeus.Ticket_DisplayTSMP ret = new ticket_displayTSMP()
            {
                tattooOfTSM = new itemreferencesandversionstype21()
                {
                    uniqueReference = tsmTattoo
                }
            };
            return ret;
        }

        /// <summary>
        /// Get details of selected TSM (Ticket Selection Message).
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="tsmTattoo">Selected TSM tattoo.</param>
        /// <param name="ct">Cancellation token.</param>
        public async Task<Ticket_DisplayTSMPReply> GetTsmPAsync(DataContext context, string tsmTattoo, CancellationToken ct)
        {
            _request = BuildRequest(tsmTattoo);
            return await base.CallAsync(context, ct).ConfigureAwait(false);
        }
    }
}

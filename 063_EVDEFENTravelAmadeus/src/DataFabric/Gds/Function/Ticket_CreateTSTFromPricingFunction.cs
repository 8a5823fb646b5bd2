using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using webservices.amadeus;
using ticket_createtstfrompricing = webservices.amadeus.Ticket_CreateTSTFromPricing;
using Ticket_CreateTSTFromPricingReply = webservices.amadeus.Ticket_CreateTSTFromPricingReply;
using ticket_createtstfrompricingPsaList = webservices.amadeus.Ticket_CreateTSTFromPricingPsaList;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Represents the function for booking AmadeusAirOrderWebService.
    /// This service is TST (Ticket Selection Table) Factory.
    /// This service determines which passenger lines will be used when constructing a TST (Ticket Selection Table).
    /// </summary>
    public class Ticket_CreateTSTFromPricingFunction : AmadeusFunctionBase<Ticket_CreateTSTFromPricingReply>
    {
        /// <summary>
        /// Each value must parse as a decimal, or the conversion in CallServiceAsync throws while
        /// the request is being built.
        /// </summary>
        private readonly string[] _tstNumbers;

        /// <summary>
        /// Initializes a new instance of the <see cref="Ticket_CreateTSTFromPricingFunction"/> class.
        /// </summary>
        /// <param name="session">Session providing the communication with Gds.</param>
        /// <param name="tstNumbers">Array of tattoos for TSTs to create.</param>
        public Ticket_CreateTSTFromPricingFunction(AmadeusSession session, string[] tstNumbers) : base("Ticket_CreateTSTFromPricing", GdsFunctionTypeEnum.Book, session, GdsBookingPartEnum.TST)
        {
            _tstNumbers = tstNumbers;
        }

        /// <inheritdoc />
        protected override Task<Ticket_CreateTSTFromPricingReply> CallServiceAsync(DataContext context)
        {
            // The request is built on every call from the constructor's numbers, so a repeated
            // call sends the same TST references.
            webservices.amadeus.Ticket_CreateTSTFromPricing req = new webservices.amadeus.Ticket_CreateTSTFromPricing()
            {
                psaList = _tstNumbers.Select(tstNumber => new Ticket_CreateTSTFromPricingPsaList()
                {
                    itemReference = new webservices.amadeus.Ticket_CreateTSTFromPricingPsaListItemReference()
                    {
                        referenceType = "TST",
                        uniqueReference = Convert.ToDecimal(tstNumber),
                        uniqueReferenceSpecified = true
                    }
                }).ToArray()
            };

            if (ASession is AmadeusSession session)
            {
                var service = new AmadeusWebServicesBinding() { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };

                session.PrepareHeaders(context, out var smp, out TransactionFlowLink? tfl, out var security);
                return service.Ticket_CreateTSTFromPricingAsync(
                    session.SessionSoapClient,
                    req,
                    smp,
                    tfl,
                    security,
                    base.GetLogItem(context));
            }
            else
                throw new ApplicationException("_session is not AmadeusSession");
        }

        protected override string? GetErrorText(DataContext context, Ticket_CreateTSTFromPricingReply reply)
        {
            // An applicationError that has no errorText yields null.
            return reply?.applicationError?.errorText?.errorFreeText;
        }

        /// <summary>
        /// Gets list of created PQ tattoos.
        /// </summary>
        public List<string>? CreatedPQTattoos { get; private set; }

        /// <summary>
        /// Creates TSTs for all participant in the booking.
        /// </summary>
        /// <param name="ct">Cancellation token.</param>
        /// <param name="context">Data context.</param>
        /// <returns>True when the call succeeded; the tattoos of created TSTs are in <see cref="CreatedPQTattoos"/>.</returns>
        public async Task<bool> CreateTSTAsync(DataContext context, CancellationToken ct)
        {
            var ret = await base.CallAsync(context, ct).ConfigureAwait(false);
            if (ret is null)
                return false;

            // The tattoos are filled only when the error analysis gives Ok; otherwise they keep
            // their earlier value, which is null before the first success.
            if (AnalyzedError is { ErrorResult: AnalyzeErrorResultEnum.Ok })
            {
                CreatedPQTattoos = new List<string>();

                // Only "TST" references are collected, formatted with the invariant culture so
                // decimals never carry a local separator.
                foreach (var tst in ret.tstList)
                {
                    if (tst.tstReference.referenceType == "TST")
                        CreatedPQTattoos.Add(tst.tstReference.uniqueReference.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }

                return true;
            }

            return false;
        }
    }
}

/*
 * Voids a ticket document through the Amadeus Ticket_CancelDocument service. Two synchronous and
 * two asynchronous public methods first fill the shared _request field through one of two private
 * builders, then run the base call, which sends that field from CallServiceAsync. The two builders
 * differ only in the stock-provider field they set: the issuer variant sets stockProviderCode and
 * the market variant sets marketIataCode. Both set the single ticket number and the target
 * office's in-house identification. Error text is derived from the first transaction result's
 * status code and error group.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using webservices.amadeus;
using Document_Cancel = webservices.amadeus.Ticket_CancelDocument;
using DocumentReply = webservices.amadeus.Ticket_CancelDocumentReply;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Represents the function for booking AmadeusAirOrderWebService.
    /// Ticket_CancelDocument service cancels a specific document reservation, voided or refund, in the target Amadeus system.
    /// </summary>
    public class Ticket_CancelDocumentFunction : AmadeusFunctionBase<DocumentReply>
    {
        /// <summary>
        /// Written by BuildRequestVoidIssuer or BuildRequestVoidMarket and read by
        /// CallServiceAsync. A later build replaces the earlier request completely.
        /// </summary>
        private Document_Cancel _request;

        /// <summary>
        /// Initializes a new instance of the <see cref="Ticket_CancelDocumentFunction"/> class.
        /// </summary>
        /// <param name="session">Session providing the communication with Gds.</param>
        public Ticket_CancelDocumentFunction(AmadeusSession session) : base("Ticket_CancelDocument", GdsFunctionTypeEnum.ReadCommand, session, GdsBookingPartEnum.None)
        {
        }

        /// <inheritdoc />
        protected override Task<DocumentReply> CallServiceAsync(DataContext context)
        {
            // A session that is not an AmadeusSession throws an ApplicationException, because the
            // call needs its SOAP client and PrepareHeaders.
            if (ASession is AmadeusSession session)
            {
                // The service URL is the backend base URL concatenated with the WSAP path, and a
                // fresh binding is built for each call.
                var service = new AmadeusWebServicesBinding() { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };

                // The three header values produced here are passed straight through, together with
                // the SOAP client and the log item for this context.
                session.PrepareHeaders(context, out var smp, out TransactionFlowLink? tfl, out var security);
                return service.Ticket_CancelDocumentAsync(
                    session.SessionSoapClient,
                    _request,
                    smp,
                    tfl,
                    security,
                    base.GetLogItem(context));
            }
            else
                throw new ApplicationException("_session is not AmadeusSession");
        }

        /// <summary>
        /// A missing reply, or one with no transaction results, yields "No answer". Otherwise only
        /// the first transaction result is examined.
        /// </summary>
        protected override string? GetErrorText(DataContext context, DocumentReply reply)
        {
            // The null-conditional covers both a null reply and a null transactionResults, so a
            // missing reply also reports "No answer".
            if (reply?.transactionResults == null || reply.transactionResults.Length == 0)
                return "No answer";
            else
            {
                // This stays null when the status code is "OK" or "O", which the base treats as no
                // error.
                string? errorText = null;
                // Any status code other than "OK" or "O" counts as a failure. For example, a
                // status of "X" is treated as an error.
                if (reply.transactionResults[0].responseDetails.statusCode != "OK" && reply.transactionResults[0].responseDetails.statusCode != "O")
                {
                    // Falls back to "Unknown error." when the error group, its code details or its
                    // error details are absent.
                    errorText = reply.transactionResults[0].errorGroup?.errorOrWarningCodeDetails?.errorDetails != null ? reply.transactionResults[0].errorGroup.errorOrWarningCodeDetails.errorDetails.errorCode : "Unknown error.";
                }
                // The raw code, or the fallback text, is passed with any free text to
                // AmadeusDateHelper.DecodeApplicationErrorCode, whose result becomes the error
                // text.
                if (errorText != null)
                    errorText = AmadeusDateHelper.DecodeApplicationErrorCode(errorText, reply.transactionResults[0].errorGroup?.errorWarningDescription?.freeText);
                return errorText;
            }
        }

        /// <summary>
        /// Void a BSP ticket. More info: https://amadeussoftware.atlassian.net/wiki/spaces/WSDOC/pages/6979927/Ticket_CancelDocument
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="ticketNo">Ticket number.</param>
        /// <param name="issuerCode">Issuer Code (e.g. 1Z).</param>
        /// <param name="ticketOid">Ticket OID.</param>
        /// <returns>Function result.</returns>
        [Obsolete("Synchronous method will be removed")]
        public DocumentReply VoidIssuer(DataContext context, string ticketNo, string issuerCode, string ticketOid)
        {
            // Builds the issuer-variant request before the base call, so that call sends this
            // ticket.
            BuildRequestVoidIssuer(ticketNo, issuerCode, ticketOid);

            // Returns whatever base.Call returns. Error analysis of the reply takes place inside
            // that call.
            var ret = base.Call(context);
            return ret;
        }

        /// <summary>
        /// Fills _request in place rather than returning it. VoidIssuer and VoidIssuerAsync both
        /// rely on this.
        /// </summary>
        private void BuildRequestVoidIssuer(string ticketNo, string issuerCode, string ticketOid)
        {
            // Sets stockProviderCode and leaves marketIataCode unset. This is the only difference
            // from the market variant.
            _request = new Document_Cancel()
            {
                documentNumberDetails = new webservices.amadeus.TicketNumberTypeI13()
                {
                    documentDetails = [ new webservices.amadeus.TicketNumberDetailsTypeI13()
                    {
                        // The documentDetails array always has exactly one entry, so one request
                        // voids one ticket number.
                        number = ticketNo
                    } ]
                },
                stockProviderDetails = new OfficeSettingsDetailsType()
                {
                    officeSettingsDetails = new webservices.amadeus.DocumentInfoFromOfficeSettingType()
                    {
                        stockProviderCode = issuerCode
                    }
                },
                targetOfficeDetails = new AdditionalBusinessSourceInformationType6()
                {
                    originatorDetails = new OriginatorIdentificationDetailsType6()
                    {
                        inHouseIdentification2 = ticketOid
                    }
                }
            };
        }

        /// <summary>
        /// Void a  MCO ticket (tw ticket). More info: https://amadeussoftware.atlassian.net/wiki/spaces/WSDOC/pages/6979927/Ticket_CancelDocument
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="ticketNo">Ticket number.</param>
        /// <param name="marketCode">Market IATA Code (e.g. 87).</param>
        /// <param name="ticketOid">Ticket OID.</param>
        /// <returns>Function result.</returns>
        [Obsolete("Synchronous method will be removed")]
        public DocumentReply VoidMarket(DataContext context, string ticketNo, string marketCode, string ticketOid)
        {
            // Uses the market builder, so the stock provider is identified by the market IATA code
            // instead of an issuer code.
            BuildRequestVoidMarket(ticketNo, marketCode, ticketOid);

            var ret = base.Call(context);
            return ret;
        }

        /// <summary>
        /// Identical to the issuer builder except for the stock-provider field, which carries
        /// marketIataCode.
        /// </summary>
        private void BuildRequestVoidMarket(string ticketNo, string marketCode, string ticketOid)
        {
            // Every call replaces any request left by a previous issuer or market build.
            _request = new webservices.amadeus.Ticket_CancelDocument()
            {
                documentNumberDetails = new webservices.amadeus.TicketNumberTypeI13()
                {
                    documentDetails = [ new webservices.amadeus.TicketNumberDetailsTypeI13()
                    {
                        number = ticketNo
                    } ]
                },
                stockProviderDetails = new webservices.amadeus.OfficeSettingsDetailsType()
                {
                    officeSettingsDetails = new webservices.amadeus.DocumentInfoFromOfficeSettingType()
                    {
                        marketIataCode = marketCode
                    }
                },
                targetOfficeDetails = new AdditionalBusinessSourceInformationType6()
                {
                    originatorDetails = new webservices.amadeus.OriginatorIdentificationDetailsType6()
                    {
                        inHouseIdentification2 = ticketOid
                    }
                }
            };
        }

        /// <summary>
        /// Void a BSP ticket. More info: https://amadeussoftware.atlassian.net/wiki/spaces/WSDOC/pages/6979927/Ticket_CancelDocument
        /// </summary>
        /// <param name="ct">Cancellation token.</param>
        /// <param name="context">Data context.</param>
        /// <param name="ticketNo">Ticket number.</param>
        /// <param name="issuerCode">Issuer Code (e.g. 1Z).</param>
        /// <param name="ticketOid">Ticket OID.</param>
        /// <returns>Function reply.</returns>
        public System.Threading.Tasks.Task<webservices.amadeus.Ticket_CancelDocumentReply> VoidIssuerAsync(DataContext context, string ticketNo, string issuerCode, string ticketOid, CancellationToken ct)
        {
            // The builder runs synchronously before CallAsync is invoked, so _request is already
            // set. The task is returned without awaiting it.
            BuildRequestVoidIssuer(ticketNo, issuerCode, ticketOid);
            return CallAsync(context, ct);
        }

        /// <summary>
        /// Void a  MCO ticket (tw ticket). More info: https://amadeussoftware.atlassian.net/wiki/spaces/WSDOC/pages/6979927/Ticket_CancelDocument
        /// </summary>
        /// <param name="ct">Cancellation token.</param>
        /// <param name="context">Data context.</param>
        /// <param name="ticketNo">Ticket number.</param>
        /// <param name="marketCode">Market IATA Code (e.g. 87).</param>
        /// <param name="ticketOid">Ticket OID.</param>
        /// <returns>Function reply.</returns>
        public System.Threading.Tasks.Task<webservices.amadeus.Ticket_CancelDocumentReply> VoidMarketAsync(DataContext context, string ticketNo, string marketCode, string ticketOid, CancellationToken ct)
        {
            // As with the issuer variant, the request is built first and the CallAsync task is
            // returned directly to the caller.
            BuildRequestVoidMarket(ticketNo, marketCode, ticketOid);
            return CallAsync(context, ct);
        }
    }
}

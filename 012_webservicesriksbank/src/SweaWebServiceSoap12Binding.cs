/*
 * Sends typed request objects as SOAP calls and returns typed response objects, with one async
 * method per service operation. Every method takes the same three steps. It puts the request into
 * the body of a prepared envelope, sends it with SoapClient.SendAsync to Url under that
 * operation's action constant, then reads the response body into the matching response class. The
 * only state the binding keeps is Url. The client, log item, caller state and cancellation token
 * come in with each call, so one instance can serve several clients. Nothing here catches errors
 * from sending or reading, so they reach the caller.
 */
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;
using System.Threading;
using System.Threading.Tasks;

namespace webservices.riksbank {
    using System;
    
    
    /// <remarks/>
    public class SweaWebServiceSoap12Binding {

        /// <summary>
        /// Url is read when each call reaches SendAsync. Assigning a new address affects only sends
        /// made after the change. Because it is a public field and not a constant, any holder of
        /// the instance can change it.
        /// </summary>
        public string Url = "http://swea.riksbank.se/sweaWS/services/SweaWebServiceHttpSoap12Endpoint";

        public const string GetInterestAndExchangeNamesServiceName = "SweaWebService";
        /// <summary>
        /// Each action constant is passed to SendAsync as the SOAP action and pairs with one
        /// request and one response class. For example, "urn:getInterestAndExchangeNames" goes with
        /// getInterestAndExchangeNames and getInterestAndExchangeNamesResponse.
        /// </summary>
        public const string GetInterestAndExchangeNamesSoapActionName = "urn:getInterestAndExchangeNames";

        /// <summary>
        /// logItem, state and ct are handed to SendAsync unchanged. The send is the only awaited
        /// step, so it is the only place in this method where the token can act.
        /// </summary>
        public async Task<getInterestAndExchangeNamesResponse> GetInterestAndExchangeNamesAsync(SimpleSOAPClient.SoapClient client, getInterestAndExchangeNames request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            // An envelope is prepared for this call alone, and the request object becomes its
            // body.
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request);
            // ConfigureAwait(false) lets the rest of the method run without the caller's
            // synchronization context. The line after it uses nothing tied to that context.
            var responseEnvelope = await client.SendAsync(Url, GetInterestAndExchangeNamesSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // The type argument must match the action that was sent, because the shown response
            // classes each declare their own XML root element.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<getInterestAndExchangeNamesResponse>(responseEnvelope);
        }

        public const string GetMonthlyAverageExchangeRatesServiceName = "SweaWebService";
        public const string GetMonthlyAverageExchangeRatesSoapActionName = "urn:getMonthlyAverageExchangeRates";

        public async Task<getMonthlyAverageExchangeRatesResponse> GetMonthlyAverageExchangeRatesAsync(SimpleSOAPClient.SoapClient client, getMonthlyAverageExchangeRates request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request);
            var responseEnvelope = await client.SendAsync(Url, GetMonthlyAverageExchangeRatesSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // These are the same three steps as the first operation. Only the action string and
            // the request and response types differ.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<getMonthlyAverageExchangeRatesResponse>(responseEnvelope);
        }

        public const string GetLatestInterestAndExchangeRatesServiceName = "SweaWebService";
        public const string GetLatestInterestAndExchangeRatesSoapActionName = "urn:getLatestInterestAndExchangeRates";

        public async Task<getLatestInterestAndExchangeRatesResponse> GetLatestInterestAndExchangeRatesAsync(SimpleSOAPClient.SoapClient client, getLatestInterestAndExchangeRates request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request);
            var responseEnvelope = await client.SendAsync(Url, GetLatestInterestAndExchangeRatesSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<getLatestInterestAndExchangeRatesResponse>(responseEnvelope);
        }

        public const string GetInterestAndExchangeGroupNamesServiceName = "SweaWebService";
        public const string GetInterestAndExchangeGroupNamesSoapActionName = "urn:getInterestAndExchangeGroupNames";

        public async Task<getInterestAndExchangeGroupNamesResponse> GetInterestAndExchangeGroupNamesAsync(SimpleSOAPClient.SoapClient client, getInterestAndExchangeGroupNames request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request);
            var responseEnvelope = await client.SendAsync(Url, GetInterestAndExchangeGroupNamesSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<getInterestAndExchangeGroupNamesResponse>(responseEnvelope);
        }

        public const string GetCrossRatesServiceName = "SweaWebService";
        public const string GetCrossRatesSoapActionName = "urn:getCrossRates";

        public async Task<getCrossRatesResponse> GetCrossRatesAsync(SimpleSOAPClient.SoapClient client, getCrossRates request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request);
            // For example, this call sends action "urn:getCrossRates" to Url, and the reply is
            // read as getCrossRatesResponse.
            var responseEnvelope = await client.SendAsync(Url, GetCrossRatesSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<getCrossRatesResponse>(responseEnvelope);
        }

        public const string GetAllCrossNamesServiceName = "SweaWebService";
        public const string GetAllCrossNamesSoapActionName = "urn:getAllCrossNames";

        public async Task<getAllCrossNamesResponse> GetAllCrossNamesAsync(SimpleSOAPClient.SoapClient client, getAllCrossNames request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request);
            var responseEnvelope = await client.SendAsync(Url, GetAllCrossNamesSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<getAllCrossNamesResponse>(responseEnvelope);
        }

        public const string GetCalendarDaysServiceName = "SweaWebService";
        public const string GetCalendarDaysSoapActionName = "urn:getCalendarDays";

        public async Task<getCalendarDaysResponse> GetCalendarDaysAsync(SimpleSOAPClient.SoapClient client, getCalendarDays request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request);
            // Cancelling ct affects this send only. A reply that has already been received is
            // still read in full on the next line.
            var responseEnvelope = await client.SendAsync(Url, GetCalendarDaysSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // The shown getCalendarDaysResponse keeps its data as a CalendarDay array under the
            // element name return. The other shown responses hold a single Result there instead.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<getCalendarDaysResponse>(responseEnvelope);
        }

        public const string GetAnnualAverageExchangeRatesServiceName = "SweaWebService";
        public const string GetAnnualAverageExchangeRatesSoapActionName = "urn:getAnnualAverageExchangeRates";

        public async Task<getAnnualAverageExchangeRatesResponse> GetAnnualAverageExchangeRatesAsync(SimpleSOAPClient.SoapClient client, getAnnualAverageExchangeRates request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            // getAnnualAverageExchangeRates holds year, month and languageid as plain values.
            // Fields left unset are therefore sent as their defaults: 0 for both numbers and en
            // for the language.
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request);
            var responseEnvelope = await client.SendAsync(Url, GetAnnualAverageExchangeRatesSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<getAnnualAverageExchangeRatesResponse>(responseEnvelope);
        }

        public const string GetInterestAndExchangeRatesServiceName = "SweaWebService";
        public const string GetInterestAndExchangeRatesSoapActionName = "urn:getInterestAndExchangeRates";

        public async Task<getInterestAndExchangeRatesResponse> GetInterestAndExchangeRatesAsync(SimpleSOAPClient.SoapClient client, getInterestAndExchangeRates request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            // The request wraps one SearchRequestParameters object. It is placed in the body as
            // given, with no checks here.
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request);
            var responseEnvelope = await client.SendAsync(Url, GetInterestAndExchangeRatesSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // getInterestAndExchangeRatesResponse declares its Result as nullable, so callers
            // should expect @return to be null when the reply leaves it empty.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<getInterestAndExchangeRatesResponse>(responseEnvelope);
        }
    }
}

/*
 * Eight bindings for one vehicle endpoint, each wrapping a single SOAP operation in a blocking
 * Service and an awaitable ServiceAsync. All of them post to the same Url and SOAP action, so the
 * request type in the envelope body is what selects the operation, and each reads the reply body
 * back as its paired response type. Seven send an envelope with a body only, while
 * VehicleLocationDetailBinding also takes a SessionContext and attaches it as the envelope's
 * single SOAP header. Each binding keeps no state between calls beyond its own Url field, and the
 * client, log item and state are passed in anew on every call.
 */
using System.Threading;
using System.Threading.Tasks;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;

namespace webservices.fenvato
{
    public class VehicleSearchServiceBinding
    {
        public const string ServiceServiceName = "VehicleService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/VehicleService";
        public string Url = "http://localhost:8080/kestrel/VehicleService";
        /// <summary>
        /// The envelope is prepared with default(SoapProtocolVersion), so every call through these
        /// bindings uses that same protocol version and sends no headers.
        /// </summary>
        public VehicleSearchAvailabilityRsp Service(SoapClient client, VehicleSearchAvailabilityReq request, SoapCallLogItem logItem, object state)
        {
            var envelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var response = client.Send(Url, ServiceSoapActionName, envelope, logItem, state);
            return response.Body<VehicleSearchAvailabilityRsp>();
        }
        /// <summary>
        /// Follows the same steps as Service, but the send is awaited and can be cancelled through
        /// ct as far as SendAsync honours it.
        /// </summary>
        public async Task<VehicleSearchAvailabilityRsp> ServiceAsync(SoapClient client, VehicleSearchAvailabilityReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            // ConfigureAwait(false) lets the body be read on whatever thread completes the send
            // rather than the caller's context, which avoids a deadlock when a caller blocks on
            // the task.
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<VehicleSearchAvailabilityRsp>();
        }
    }

    public class VehicleRetrieveServiceBinding
    {
        public const string ServiceServiceName = "VehicleService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/VehicleService";
        public string Url = "http://localhost:8080/kestrel/VehicleService";
        /// <summary>
        /// Unlike the location-detail binding below, this retrieve call sends no session header, so
        /// the request body is all the server receives beyond the SOAP action.
        /// </summary>
        public VehicleRetrieveRsp Service(SoapClient client, VehicleRetrieveReq request, SoapCallLogItem logItem, object state)
        {
            var envelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var response = client.Send(Url, ServiceSoapActionName, envelope, logItem, state);
            return response.Body<VehicleRetrieveRsp>();
        }
        public async Task<VehicleRetrieveRsp> ServiceAsync(SoapClient client, VehicleRetrieveReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<VehicleRetrieveRsp>();
        }
    }

    /// <summary>
    /// The only binding in this set that puts a SOAP header on the envelope: the caller's
    /// SessionContext travels alongside the VehicleLocationDetailReq body.
    /// </summary>
    public class VehicleLocationDetailBinding
    {
        public const string ServiceServiceName = "VehicleService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/VehicleService";
        public string Url = "http://localhost:8080/kestrel/VehicleService";
        /// <summary>
        /// sessionContext comes before logItem here, so calls written for the other bindings'
        /// parameter order will not fit this signature.
        /// </summary>
        public VehicleLocationDetailRsp Service(SoapClient client, VehicleLocationDetailReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state)
        {
            // The array literal requires sessionContext to convert to SoapHeader, and it is the
            // only header, so a second header would need another array element.
            var soapHeaderList = new SoapHeader[]{sessionContext};
            // Body is set first and WithHeaders is chained on the result, so the envelope that is
            // sent carries both the request and the session header.
            var envelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request).WithHeaders(soapHeaderList);
            var response = client.Send(Url, ServiceSoapActionName, envelope, logItem, state);
            return response.Body<VehicleLocationDetailRsp>();
        }
        public async Task<VehicleLocationDetailRsp> ServiceAsync(SoapClient client, VehicleLocationDetailReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            // Builds the same one-element header array as the blocking path, so both paths send
            // identical envelopes for the same inputs.
            var soapHeaderList = new SoapHeader[]{sessionContext};
            var requestEnvelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request).WithHeaders(soapHeaderList);
            // The header already travels inside requestEnvelope, so nothing extra is passed to
            // SendAsync, and ConfigureAwait(false) works as in the other bindings.
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<VehicleLocationDetailRsp>();
        }
    }

    public class VehicleRulesServiceBinding
    {
        public const string ServiceServiceName = "VehicleService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/VehicleService";
        public string Url = "http://localhost:8080/kestrel/VehicleService";
        /// <summary>
        /// Rules lookup: VehicleRulesReq goes in and VehicleRulesRsp comes out, body only, on the
        /// same endpoint and action as the search above.
        /// </summary>
        public VehicleRulesRsp Service(SoapClient client, VehicleRulesReq request, SoapCallLogItem logItem, object state)
        {
            var envelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var response = client.Send(Url, ServiceSoapActionName, envelope, logItem, state);
            return response.Body<VehicleRulesRsp>();
        }
        public async Task<VehicleRulesRsp> ServiceAsync(SoapClient client, VehicleRulesReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<VehicleRulesRsp>();
        }
    }

    public class VehicleKeywordsServiceBinding
    {
        public const string ServiceServiceName = "VehicleService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/VehicleService";
        public string Url = "http://localhost:8080/kestrel/VehicleService";
        /// <summary>
        /// Sends a VehicleKeywordReq with no headers, and as with every binding here the action
        /// string does not change from one operation to the next.
        /// </summary>
        public VehicleKeywordRsp Service(SoapClient client, VehicleKeywordReq request, SoapCallLogItem logItem, object state)
        {
            var envelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var response = client.Send(Url, ServiceSoapActionName, envelope, logItem, state);
            return response.Body<VehicleKeywordRsp>();
        }
        public async Task<VehicleKeywordRsp> ServiceAsync(SoapClient client, VehicleKeywordReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<VehicleKeywordRsp>();
        }
    }

    /// <summary>
    /// A location lookup with no session, in contrast to VehicleLocationDetailBinding, which needs
    /// a SessionContext header for its detail request.
    /// </summary>
    public class VehicleLocationServiceBinding
    {
        public const string ServiceServiceName = "VehicleService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/VehicleService";
        public string Url = "http://localhost:8080/kestrel/VehicleService";
        public VehicleLocationRsp Service(SoapClient client, VehicleLocationReq request, SoapCallLogItem logItem, object state)
        {
            var envelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var response = client.Send(Url, ServiceSoapActionName, envelope, logItem, state);
            return response.Body<VehicleLocationRsp>();
        }
        /// <summary>
        /// The awaitable twin of Service above, with the same envelope, and ct is passed straight
        /// to SendAsync.
        /// </summary>
        public async Task<VehicleLocationRsp> ServiceAsync(SoapClient client, VehicleLocationReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<VehicleLocationRsp>();
        }
    }

    public class VehicleUpsellSearchServiceBinding
    {
        public const string ServiceServiceName = "VehicleService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/VehicleService";
        public string Url = "http://localhost:8080/kestrel/VehicleService";
        /// <summary>
        /// The upsell search sends VehicleUpsellSearchAvailabilityReq to the same Url as the plain
        /// availability search, and only the body type differs.
        /// </summary>
        public VehicleUpsellSearchAvailabilityRsp Service(SoapClient client, VehicleUpsellSearchAvailabilityReq request, SoapCallLogItem logItem, object state)
        {
            var envelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var response = client.Send(Url, ServiceSoapActionName, envelope, logItem, state);
            return response.Body<VehicleUpsellSearchAvailabilityRsp>();
        }
        public async Task<VehicleUpsellSearchAvailabilityRsp> ServiceAsync(SoapClient client, VehicleUpsellSearchAvailabilityReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            // An awaited send, after which the response body is read as
            // VehicleUpsellSearchAvailabilityRsp once the client returns.
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<VehicleUpsellSearchAvailabilityRsp>();
        }
    }

    public class VehicleMediaLinksServiceBinding
    {
        public const string ServiceServiceName = "VehicleService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/VehicleService";
        public string Url = "http://localhost:8080/kestrel/VehicleService";
        /// <summary>
        /// The media links request goes out as a header-less envelope, and the reply body is read
        /// back as VehicleMediaLinksRsp.
        /// </summary>
        public VehicleMediaLinksRsp Service(SoapClient client, VehicleMediaLinksReq request, SoapCallLogItem logItem, object state)
        {
            var envelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var response = client.Send(Url, ServiceSoapActionName, envelope, logItem, state);
            return response.Body<VehicleMediaLinksRsp>();
        }
        public async Task<VehicleMediaLinksRsp> ServiceAsync(SoapClient client, VehicleMediaLinksReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            // The last of the awaited sends: like the rest, it takes the log item and state from
            // the caller and passes them through without reading them.
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<VehicleMediaLinksRsp>();
        }
    }
}

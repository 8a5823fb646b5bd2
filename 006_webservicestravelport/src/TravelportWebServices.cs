/*
 * Wraps each security-service operation in its own binding class, which turns a typed request
 * object into a SOAP 1.1 call and turns the reply back into a typed response. Every binding
 * follows the same path: prepare an empty envelope, place the request in its body, send it to the
 * instance's Url with the class's constant SOAPAction, then read the body as the response type.
 * Each class offers a blocking Service method and an awaitable ServiceAsync twin, which differ
 * only in how the send is made. The caller supplies and keeps the SoapClient. A binding holds
 * nothing but its Url string, and bindings share no state with each other or between calls.
 */
using System;

namespace webservices.travelport;

/// <summary>
/// A binding to invoke service Service
/// </summary>
public class SecurityAssignedRoleRetrieveBinding 
{
    /// <summary>
    /// Name of service for invocation of operation Service
    /// </summary>
    public const string ServiceServiceName = "SecurityService";
    /// <summary>
    /// SOAP:Action name for invocation of operation Service
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SecurityService";

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public AssignedRoleRetrieveRsp Service(SimpleSOAPClient.SoapClient client, AssignedRoleRetrieveReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state)  
    {
        // A new envelope is prepared on every call, so two calls never share or overwrite each
        // other's body. The request object is placed into it as the body content, and the envelope
        // that Body returns is the one that gets sent.
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // Blocks the calling thread until the reply arrives. Url is read here at call time, so
        // assigning the field after construction redirects later calls, while the SOAPAction
        // header still comes from the constant. logItem and state may be null and are handed to
        // the client unchanged.
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, envelopeRequest  , logItem, state);
        // Reads the reply body as AssignedRoleRetrieveRsp. No try/catch surrounds these steps, so
        // any exception from building, sending or reading reaches the caller as thrown.
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<AssignedRoleRetrieveRsp>(responseEnvelope);
        // Returned exactly as read, with no null or content check.
        return result;
    }

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public async System.Threading.Tasks.Task<AssignedRoleRetrieveRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, AssignedRoleRetrieveReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state , System.Threading.CancellationToken ct)  
    {
        // Builds the envelope the same way as the blocking method. Because this is an async
        // method, a failure here faults the returned task before any send starts.
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // Calls SendAsync on the client itself, rather than the static helper the blocking method
        // uses. ct is passed through, so cancellation is left to the send. ConfigureAwait(false)
        // lets the rest of the method resume on any thread, since nothing after this line needs
        // the caller's context.
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, envelopeRequest  ,  logItem, state, ct).ConfigureAwait(false);
        // Runs on whichever thread completed the send and reads the body as the response type,
        // just as the blocking path does.
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<AssignedRoleRetrieveRsp>(responseEnvelope);
        // The task completes with this value. Errors from the send or the read fault the task
        // instead of being thrown at call time.
        return result;
    }

    /// <summary>
    /// An instance field, not a constant, so each binding object can point at its own endpoint.
    /// Both methods read it on every call. By default it holds the same text as
    /// ServiceSoapActionName.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/SecurityService";
    /// <summary>
    /// Does nothing, because Url already holds its default from the field initializer. A caller
    /// that needs another endpoint assigns Url after construction.
    /// </summary>
    public SecurityAssignedRoleRetrieveBinding() 
    {
    }
}

/// <summary>
/// A binding to invoke service Service
/// </summary>
public class SecurityRoleRetrieveBinding 
{
    /// <summary>
    /// Name of service for invocation of operation Service
    /// </summary>
    public const string ServiceServiceName = "SecurityService";
    /// <summary>
    /// SOAP:Action name for invocation of operation Service
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SecurityService";

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public RoleRetrieveRsp Service(SimpleSOAPClient.SoapClient client, RoleRetrieveReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state)  
    {
        // Puts the RoleRetrieveReq into a SOAP 1.1 envelope. The protocol version is fixed at this
        // point, so using another version means changing this argument in both methods.
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // A synchronous send through the client helper. ServiceServiceName plays no part in it:
        // only the Url field and the SOAPAction constant are used.
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, envelopeRequest  , logItem, state);
        // Deserializes the reply body as RoleRetrieveRsp.
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<RoleRetrieveRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public async System.Threading.Tasks.Task<RoleRetrieveRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, RoleRetrieveReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state , System.Threading.CancellationToken ct)  
    {
        // Envelope preparation matches the blocking method, so both paths send the same body for
        // the same request.
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // ct is the only cancellation input, and the method adds no timeout of its own.
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, envelopeRequest  ,  logItem, state, ct).ConfigureAwait(false);
        // Reads RoleRetrieveRsp from the awaited reply.
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<RoleRetrieveRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// Read by Service and ServiceAsync each time they run and never cached, so a change takes
    /// effect on the next call.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/SecurityService";
    /// <summary>
    /// The empty constructor leaves the binding ready to use as soon as it is created.
    /// </summary>
    public SecurityRoleRetrieveBinding() 
    {
    }
}

/// <summary>
/// A binding to invoke service Service
/// </summary>
public class SecurityRoleSearchBinding 
{
    /// <summary>
    /// Name of service for invocation of operation Service
    /// </summary>
    public const string ServiceServiceName = "SecurityService";
    /// <summary>
    /// SOAP:Action name for invocation of operation Service
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SecurityService";

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public RoleSearchRsp Service(SimpleSOAPClient.SoapClient client, RoleSearchReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state)  
    {
        // Wraps the search request in a fresh SOAP 1.1 envelope. A null request is passed on to
        // the envelope helper without any check here.
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // A blocking send. logItem and state go to the client alongside the envelope, and this
        // method neither reads nor fills them.
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, envelopeRequest  , logItem, state);
        // Reads the search reply as RoleSearchRsp and returns it without filtering or paging.
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<RoleSearchRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public async System.Threading.Tasks.Task<RoleSearchRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, RoleSearchReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state , System.Threading.CancellationToken ct)  
    {
        // The envelope is built before the await, just as in the blocking path.
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // Awaited without capturing the caller's context, with ct forwarded.
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, envelopeRequest  ,  logItem, state, ct).ConfigureAwait(false);
        // Reads RoleSearchRsp from the reply envelope.
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<RoleSearchRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// Sets the endpoint for this binding instance only. Changing it leaves every other binding on
    /// its own Url.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/SecurityService";
    /// <summary>
    /// No setup is done beyond the Url default.
    /// </summary>
    public SecurityRoleSearchBinding() 
    {
    }
}

/// <summary>
/// A binding to invoke service Service
/// </summary>
public class SecurityModifyRoleAssignablityBinding 
{
    /// <summary>
    /// Name of service for invocation of operation Service
    /// </summary>
    public const string ServiceServiceName = "SecurityService";
    /// <summary>
    /// SOAP:Action name for invocation of operation Service
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SecurityService";

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public RoleCategoryModifyAssignabilityRsp Service(SimpleSOAPClient.SoapClient client, RoleCategoryModifyAssignabilityReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state)  
    {
        // Places RoleCategoryModifyAssignabilityReq into the body of a new SOAP 1.1 envelope.
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // Makes one send with no retry, so whether to repeat a failed call is up to the caller.
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, envelopeRequest  , logItem, state);
        // The reply is read as RoleCategoryModifyAssignabilityRsp.
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<RoleCategoryModifyAssignabilityRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public async System.Threading.Tasks.Task<RoleCategoryModifyAssignabilityRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, RoleCategoryModifyAssignabilityReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state , System.Threading.CancellationToken ct)  
    {
        // Builds the same envelope as the blocking twin.
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // Forwards ct, logItem and state directly to SendAsync.
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, envelopeRequest  ,  logItem, state, ct).ConfigureAwait(false);
        // Deserializes the modify reply once the send completes.
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<RoleCategoryModifyAssignabilityRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// A per-instance endpoint that both methods consult on each call.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/SecurityService";
    public SecurityModifyRoleAssignablityBinding() 
    {
    }
}

/// <summary>
/// A binding to invoke service Service
/// </summary>
public class SecurityRetrieveRoleAssignablityBinding 
{
    /// <summary>
    /// Name of service for invocation of operation Service
    /// </summary>
    public const string ServiceServiceName = "SecurityService";
    /// <summary>
    /// SOAP:Action name for invocation of operation Service
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SecurityService";

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public RoleCategoryRetrieveAssignabilityRsp Service(SimpleSOAPClient.SoapClient client, RoleCategoryRetrieveAssignabilityReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state)  
    {
        // Follows the same three steps of envelope, send and read. Only the request and response
        // types set this binding apart from the one above.
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // A blocking send to whatever Url holds at this moment.
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, envelopeRequest  , logItem, state);
        // RoleCategoryRetrieveAssignabilityRsp is the type the reply body is read into.
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<RoleCategoryRetrieveAssignabilityRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public async System.Threading.Tasks.Task<RoleCategoryRetrieveAssignabilityRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, RoleCategoryRetrieveAssignabilityReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state , System.Threading.CancellationToken ct)  
    {
        // The request envelope is prepared before any awaiting.
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // The send is awaited with ConfigureAwait(false), so the continuation does not return to
        // the caller's context.
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, envelopeRequest  ,  logItem, state, ct).ConfigureAwait(false);
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<RoleCategoryRetrieveAssignabilityRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// Defaults to the local endpoint. Assign it to target another host.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/SecurityService";
    public SecurityRetrieveRoleAssignablityBinding() 
    {
    }
}

/// <summary>
/// A binding to invoke service Service
/// </summary>
public class SecurityAssignedProfileRetrieveBinding 
{
    /// <summary>
    /// Name of service for invocation of operation Service
    /// </summary>
    public const string ServiceServiceName = "SecurityService";
    /// <summary>
    /// SOAP:Action name for invocation of operation Service
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SecurityService";

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public AssignedProfileRetrieveRsp Service(SimpleSOAPClient.SoapClient client, AssignedProfileRetrieveReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state)  
    {
        // Wraps AssignedProfileRetrieveReq in a new SOAP 1.1 envelope for this single call.
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // Uses the static helper to send synchronously with the instance Url and the constant
        // action.
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, envelopeRequest  , logItem, state);
        // Reads the body as AssignedProfileRetrieveRsp. It is returned unchecked.
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<AssignedProfileRetrieveRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public async System.Threading.Tasks.Task<AssignedProfileRetrieveRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, AssignedProfileRetrieveReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state , System.Threading.CancellationToken ct)  
    {
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // Honors ct through SendAsync. The method itself does nothing after cancellation.
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, envelopeRequest  ,  logItem, state, ct).ConfigureAwait(false);
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<AssignedProfileRetrieveRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// Kept on the instance, so two bindings of this class can target different endpoints at once.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/SecurityService";
    public SecurityAssignedProfileRetrieveBinding() 
    {
    }
}

/// <summary>
/// A binding to invoke service Service
/// </summary>
public class SecurityEmulationTargetRetrieveBinding 
{
    /// <summary>
    /// Name of service for invocation of operation Service
    /// </summary>
    public const string ServiceServiceName = "SecurityService";
    /// <summary>
    /// SOAP:Action name for invocation of operation Service
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SecurityService";

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public EmulationTargetRetrieveRsp Service(SimpleSOAPClient.SoapClient client, EmulationTargetRetrieveReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state)  
    {
        // Creates the envelope and sets EmulationTargetRetrieveReq as its body.
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // Blocks until the reply envelope returns. Exceptions from the send propagate unchanged.
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, envelopeRequest  , logItem, state);
        // Typed as EmulationTargetRetrieveRsp, and passed back to the caller as is.
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<EmulationTargetRetrieveRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public async System.Threading.Tasks.Task<EmulationTargetRetrieveRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, EmulationTargetRetrieveReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state , System.Threading.CancellationToken ct)  
    {
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // An asynchronous send. The caller's context is not captured.
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, envelopeRequest  ,  logItem, state, ct).ConfigureAwait(false);
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<EmulationTargetRetrieveRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// Mutable endpoint, read fresh on each call.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/SecurityService";
    public SecurityEmulationTargetRetrieveBinding() 
    {
    }
}

/// <summary>
/// A binding to invoke service Service
/// </summary>
public class DesktopPermissionCreateBinding 
{
    /// <summary>
    /// Name of service for invocation of operation Service
    /// </summary>
    public const string ServiceServiceName = "SecurityService";
    /// <summary>
    /// SOAP:Action name for invocation of operation Service
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SecurityService";

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public DesktopPermissionCreateRsp Service(SimpleSOAPClient.SoapClient client, DesktopPermissionCreateReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state)  
    {
        // Builds a SOAP 1.1 envelope around DesktopPermissionCreateReq.
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // Makes exactly one synchronous send to Url, with no retry or fallback.
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, envelopeRequest  , logItem, state);
        // Reads the reply body as DesktopPermissionCreateRsp.
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<DesktopPermissionCreateRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public async System.Threading.Tasks.Task<DesktopPermissionCreateRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, DesktopPermissionCreateReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state , System.Threading.CancellationToken ct)  
    {
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // Awaits the send. A cancelled or failed send faults the returned task.
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, envelopeRequest  ,  logItem, state, ct).ConfigureAwait(false);
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<DesktopPermissionCreateRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// The endpoint this binding posts to, changeable after construction.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/SecurityService";
    public DesktopPermissionCreateBinding() 
    {
    }
}

/// <summary>
/// A binding to invoke service Service
/// </summary>
public class DesktopPermissionModifyBinding 
{
    /// <summary>
    /// Name of service for invocation of operation Service
    /// </summary>
    public const string ServiceServiceName = "SecurityService";
    /// <summary>
    /// SOAP:Action name for invocation of operation Service
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SecurityService";

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public DesktopPermissionModifyRsp Service(SimpleSOAPClient.SoapClient client, DesktopPermissionModifyReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state)  
    {
        // Puts DesktopPermissionModifyReq into a fresh envelope, so this call does not depend on
        // any earlier one.
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // A synchronous send. Only Url and the SOAPAction constant choose where and how it is
        // sent.
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, envelopeRequest  , logItem, state);
        // Deserializes the reply as DesktopPermissionModifyRsp.
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<DesktopPermissionModifyRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public async System.Threading.Tasks.Task<DesktopPermissionModifyRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, DesktopPermissionModifyReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state , System.Threading.CancellationToken ct)  
    {
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // Forwards ct to SendAsync and resumes without the caller's context.
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, envelopeRequest  ,  logItem, state, ct).ConfigureAwait(false);
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<DesktopPermissionModifyRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// Per-instance endpoint. The methods write no field, so calls share only this value.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/SecurityService";
    public DesktopPermissionModifyBinding() 
    {
    }
}

/// <summary>
/// A binding to invoke service Service
/// </summary>
public class SecurityPermissionSearchBinding 
{
    /// <summary>
    /// Name of service for invocation of operation Service
    /// </summary>
    public const string ServiceServiceName = "SecurityService";
    /// <summary>
    /// SOAP:Action name for invocation of operation Service
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SecurityService";

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public PermissionSearchRsp Service(SimpleSOAPClient.SoapClient client, PermissionSearchReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state)  
    {
        // Wraps the permission search request in a new SOAP 1.1 envelope.
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // Blocks until the search reply arrives.
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, envelopeRequest  , logItem, state);
        // Reads PermissionSearchRsp from the reply without post-processing.
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<PermissionSearchRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public async System.Threading.Tasks.Task<PermissionSearchRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, PermissionSearchReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state , System.Threading.CancellationToken ct)  
    {
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // An awaited send, with cancellation delegated through ct.
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, envelopeRequest  ,  logItem, state, ct).ConfigureAwait(false);
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<PermissionSearchRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// The default endpoint; reassign it before calling to point elsewhere.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/SecurityService";
    public SecurityPermissionSearchBinding() 
    {
    }
}

/// <summary>
/// A binding to invoke service Service
/// </summary>
public class DesktopPermissionDeleteBinding 
{
    /// <summary>
    /// Name of service for invocation of operation Service
    /// </summary>
    public const string ServiceServiceName = "SecurityService";
    /// <summary>
    /// SOAP:Action name for invocation of operation Service
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SecurityService";

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public DesktopPermissionDeleteRsp Service(SimpleSOAPClient.SoapClient client, DesktopPermissionDeleteReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state)  
    {
        // Sets DesktopPermissionDeleteReq as the body of a new SOAP 1.1 envelope.
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // One blocking send with no retry. Any error reaches the caller directly.
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, envelopeRequest  , logItem, state);
        // Typed as DesktopPermissionDeleteRsp and returned as read.
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<DesktopPermissionDeleteRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// SERVICE: Service
    /// </summary>
    public async System.Threading.Tasks.Task<DesktopPermissionDeleteRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, DesktopPermissionDeleteReq request, SimpleSOAPClient.Logging.SoapCallLogItem? logItem, object? state , System.Threading.CancellationToken ct)  
    {
        var envelopeRequest = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11), request);
        // Passes ct, logItem and state to SendAsync and awaits without the captured context.
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, envelopeRequest  ,  logItem, state, ct).ConfigureAwait(false);
        // Reads the delete reply on whichever thread completed the send.
        var result = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<DesktopPermissionDeleteRsp>(responseEnvelope);
        return result;
    }

    /// <summary>
    /// Read on each call, so a new value applies to the next Service or ServiceAsync call.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/SecurityService";
    /// <summary>
    /// Empty; the field initializer has already set Url.
    /// </summary>
    public DesktopPermissionDeleteBinding() 
    {
    }
}

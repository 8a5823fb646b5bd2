/*
 * Runs an air availability search through the GDS air service for the session. CallServiceAsync
 * creates a request, prepares it with the session, and posts it with the optional session context
 * given to the constructor. GetErrorText decides whether the reply failed.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;

public class AvailabilitySearchFunction : UapiFunctionBase<AvailabilitySearchRsp>
{
    /// <summary>
    /// Optional and passed to the binding call as is; null when the constructor gets none.
    /// </summary>
    private readonly SessionContext? _sessionContext;

    public AvailabilitySearchFunction(UapiSessionBase session, SessionContext? sessionContext = null) : base(
        "AvailabilitySearch", GdsFunctionTypeEnum.Availability, session)
    {
        _sessionContext = sessionContext;
    }

    protected override Task<AvailabilitySearchRsp> CallServiceAsync(DataContext context)
    {
        var reqEnv = new AvailabilitySearchReq();
        // The request gets no search fields here, only what PrepareRequest sets from the session.
        reqEnv.PrepareRequest(UapiSession);
        var bnd = new AirAvailabilitySearchBinding()
        {
            Url = UapiSession.Backend.BaseUrl +
                  "http://localhost:8080/kestrel/AirService".Split('/').Last()
        };
        return bnd.ServiceAsync(UapiSession.SessionSoapClient, reqEnv,
            _sessionContext, GetLogItem(context), null, CancellationToken.None);
    }

    /// <summary>
    /// The reply's error messages joined by line breaks, or null when it has none; warnings and
    /// infos are only logged.
    /// </summary>
    protected override string GetErrorText(DataContext context, AvailabilitySearchRsp reply)
    {
        // The pattern covers a null reply, a null message array and an empty one alike.
        if (reply?.ResponseMessage is not { Length: > 0 })
            return null;

        var error = string.Join("\r\n", reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).Select(e => e.Value));
        _logger.Debug("{Name} error message: {Error}", FunctionName, error);
        _logger.Debug("{Name} warning messages: {Warn}", FunctionName,
            string.Join("\r\n", reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning).Select(e => e.Value)));
        _logger.Debug("{Name} info messages: {Info}", FunctionName,
            string.Join("\r\n", reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Info).Select(e => e.Value)));
        return string.IsNullOrWhiteSpace(error) ? null : error;
    }
}

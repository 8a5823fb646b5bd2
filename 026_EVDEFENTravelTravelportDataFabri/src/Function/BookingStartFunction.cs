/*
 * Opens a shared booking session against the backend and stores the returned session key on the
 * UAPI session. The sync and async service hooks build the same BookingStartReq, with the
 * session's GDS code as provider, and send it to the shared booking service. StartSession and
 * StartSessionAsync run the call through the base class and keep the key. GetErrorText reduces the
 * reply to its error messages and logs warnings and information.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using webservices.travelport;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;

public class BookingStartFunction : UapiFunctionBase<BookingStartRsp>
{
    public BookingStartFunction(UapiSessionBase session)
        : base("BookingStart", GdsFunctionTypeEnum.BookingStart, session)
    {
    }

    protected override BookingStartRsp CallService(DataContext context)
    {
        var req = new BookingStartReq();
        req.PrepareRequest(UapiSession);

        // The provider code comes from the session's GDS code.
        req.ProviderCode = _session.GdsCode;
        var binding = new BookingStartBinding { Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/SharedBookingService".Split('/').Last() };
        return binding.Service(UapiSession.SessionSoapClient, req, GetLogItem(context), null);
    }

    protected override Task<BookingStartRsp> CallServiceAsync(DataContext context)
    {
        var req = new BookingStartReq();
        req.PrepareRequest(UapiSession);

        req.ProviderCode = _session.GdsCode;
        var binding = new BookingStartBinding { Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/SharedBookingService".Split('/').Last() };
        return binding.ServiceAsync(UapiSession.SessionSoapClient, req, GetLogItem(context), null, CancellationToken.None);
    }

    /// <summary>
    /// Returns null when there are no messages or no non-blank error text; error messages are
    /// joined with CRLF.
    /// </summary>
    protected override string GetErrorText(DataContext context, BookingStartRsp reply)
    {
        if (reply?.ResponseMessage == null || reply.ResponseMessage.Length == 0)
            return null;
        var errors = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
        var error = string.Join("\r\n", errors.Select(e => e.Value));
        _logger.Debug("{Name} error message: {Error}", FunctionName, error);
        var warnings = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
        _logger.Debug("{Name} warning messages: {Warn}", FunctionName,
            string.Join("\r\n", warnings.Select(e => e.Value)));
        var info = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Information);
        _logger.Debug("{Name} info messages: {Info}", FunctionName,
            string.Join("\r\n", info.Select(e => e.Value)));
        return !string.IsNullOrWhiteSpace(error) ? error : null;
    }

    /// <summary>
    /// Returns true and sets UapiSessionId only when the reply carries a non-blank SessionKey. A
    /// null reply or a blank key leaves the session id unchanged and returns false.
    /// </summary>
    public bool StartSession(DataContext context)
    {
        var answer = Call(context);
        if (!string.IsNullOrWhiteSpace(answer?.SessionKey))
        {
            UapiSession.UapiSessionId = answer.SessionKey;
            return true;
        }

        return false;
    }

    /// <summary>
    /// Async form of StartSession, with the same rule for storing the key.
    /// </summary>
    public async Task<bool> StartSessionAsync(DataContext context, CancellationToken ct)
    {
        BookingStartRsp answer = await CallAsync(context, ct).ConfigureAwait(false);
        if (!string.IsNullOrWhiteSpace(answer?.SessionKey))
        {
            UapiSession.UapiSessionId = answer.SessionKey;
            return true;
        }

        return false;
    }
}

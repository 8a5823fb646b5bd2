/*
 * Sends a void request to the GDS for ticket documents on the session's current or last universal
 * record. VoidTicketAsync stores the document type and ticket numbers in instance fields, then
 * calls CallAsync. CallServiceAsync reads those fields to build one VoidDocumentInfo per number,
 * so they must be set before the request is built. The provider locator comes from the record's
 * provider info matching the session's GDS code. GetErrorText turns the reply's error messages
 * into the failure text and only logs warnings and infos.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;

public class AirVoidDocumentFunction : UapiFunctionBase<AirVoidDocumentRsp>
{

    /// <summary>
    /// Request inputs set by VoidTicketAsync and read by CallServiceAsync, so an instance holds one
    /// void request at a time.
    /// </summary>
    VoidResultInfoDocumentType _documentType;
    string[] _documentNumbers;

    public AirVoidDocumentFunction(UapiSessionBase session) : base("AirVoidDocument", GdsFunctionTypeEnum.Ticketing, session)
    {
    }

    protected override string? GetErrorText(DataContext context, AirVoidDocumentRsp reply)
    {
        
        // A null reply, a null message array or an empty one all count as success.
        if (reply?.ResponseMessage != null && reply.ResponseMessage.Length > 0)
        {
            var errors = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error)
                    .Select(x => x.Value)
                    .ToArray();
            var errorText = string.Join("\r\n", errors);
            _logger.Debug("{Name} error message: {Error}", FunctionName, errorText);
            var warnings = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning).ToArray();
            var warnText = string.Join("\r\n", warnings.Select(e => e.Value));
            _logger.Debug("{Name} warning message: {Warn}", FunctionName, warnText);
            var infos = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Information);
            var infoText = string.Join("\r\n", infos.Select(e => e.Value));
            _logger.Debug("{Name} info messages: {Info}", FunctionName, infoText);
            // Whitespace-only error text is treated as no error, so a reply carrying only warnings
            // or infos succeeds.
            return string.IsNullOrWhiteSpace(errorText) ? null : errorText;
        }
        else
        {
            return null;
        }
    }

    protected override async Task<AirVoidDocumentRsp> CallServiceAsync(DataContext context)
    {
        var currentRecord = UapiSession.CurrentOrLastUniversalRecord;
        // With no current record this is null, but First throws when the record has provider infos
        // and none matches the session's GDS code.
        var providerInfo = currentRecord?.ProviderReservationInfo
            ?.First(pri => pri.ProviderCode == _session.GDSType.ToCode());
        // When providerInfo is null, items are compared with the fixed key "XXX" rather than a
        // null key. First throws if no item references the key.
        var airReservation = currentRecord?.Items?.First(i =>
            i.ProviderReservationInfoRef.Any(r => r.Key == (providerInfo?.Key ?? "XXX")));
        var reqEnv = new AirVoidDocumentReq
        {
            ProviderCode = UapiSession.GDSType.ToCode(),
            ProviderLocatorCode = providerInfo?.LocatorCode,
            ShowETR = true,
            VoidDocumentInfo = _documentNumbers.Select(x =>
                new VoidDocumentInfo()
                {
                    DocumentNumber = x,
                    DocumentType = _documentType,
                    DocumentTypeSpecified = true,
                }).ToArray(),
            AirReservationLocatorCode = new AirReservationLocatorCode()
            {
                Value = airReservation?.LocatorCode,
            },
        };
        string psKey = await UseSpecialCredentialsAsync(context, _session).ConfigureAwait(false);
        
        // An empty string is passed only when special credentials returned a key; otherwise both
        // values are null.
        reqEnv.PrepareRequest(UapiSession, psKey != null ? string.Empty : null, psKey);
        // Only the last path segment, "AirService", is kept and appended to the backend base URL.
        var bnd = new AirVoidDocumentBinding()
        {
            Url = UapiSession.Backend.BaseUrl +
                  "http://localhost:8080/kestrel/AirService".Split('/').Last()
        };
        var answer = await bnd.ServiceAsync(UapiSession.SessionSoapClient,
            reqEnv,
            GetLogItem(context), null, CancellationToken.None).ConfigureAwait(false);
        return answer;
    }

    public async Task<AirVoidDocumentRsp> VoidTicketAsync(DataContext context, string[] ticketNumbers,
        CancellationToken ct)
    {
        // Always voids electronic tickets; every number in ticketNumbers gets this same type.
        _documentType = VoidResultInfoDocumentType.ETicket;
        _documentNumbers = ticketNumbers;
        return await CallAsync(context, ct).ConfigureAwait(false);
    }
}

/*
 * Adds DOCS special service requests for passengers to the session's booking through the shared
 * booking service. Each public method builds one SSR per passenger from the person info's
 * completeness flags and stores the request in _req. It then calls Call or CallAsync and returns
 * the reply's universal record, or null. CallService and CallServiceAsync read _req with a
 * null-forgiving operator, so they depend on a public method having set it first. GetErrorText
 * treats only error-type messages as failure.
 */
using BrivoLio;
using EVDEFEN.Extensions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;

using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;

public class BookingAirPnrElementFunction : UapiFunctionBase<BookingAirPnrElementRsp>
{
    /// <summary>
    /// Null until a public method builds it. Each call replaces it, so an instance carries one
    /// pending request at a time.
    /// </summary>
    BookingAirPnrElementReq? _req;

    public BookingAirPnrElementFunction(UapiSessionBase session) : base("BookingAirPnrElement",
        GdsFunctionTypeEnum.Booking, session)
    {
    }

    /// <summary>
    /// Synchronous path used by PaxSecureFlightInfo through Call; it uses the same endpoint and
    /// session context as the async path.
    /// </summary>
    protected override BookingAirPnrElementRsp CallService(DataContext context)
    {
        _req!.PrepareRequest(UapiSession);
        // Only "SharedBookingService", the last segment of the literal, is appended to the backend
        // base URL.
        var bnd = new BookingAirPnrElementBinding()
        {
            Url = UapiSession.Backend.BaseUrl +
                  "http://localhost:8080/kestrel/SharedBookingService".Split('/').Last()
        };
        var answer = bnd.Service(UapiSession.SessionSoapClient,
            _req, UapiSession.UapiSessionContext, GetLogItem(context), null);
        return answer;
    }

    protected override Task<BookingAirPnrElementRsp> CallServiceAsync(DataContext context)
    {
        _req!.PrepareRequest(UapiSession);
        var bnd = new BookingAirPnrElementBinding()
        {
            Url = UapiSession.Backend.BaseUrl +
                  "http://localhost:8080/kestrel/SharedBookingService".Split('/').Last()
        };
        // Passes CancellationToken.None to the binding.
        return bnd.ServiceAsync(UapiSession.SessionSoapClient, _req,
            UapiSession.UapiSessionContext, GetLogItem(context), null, CancellationToken.None);
    }

    protected override string? GetErrorText(DataContext context, BookingAirPnrElementRsp reply)
    {
        if (reply?.ResponseMessage != null && reply.ResponseMessage.Length > 0)
        {
            // Error values are joined with CRLF. For two errors "A" and "B" the text is "A\r\nB".
            var errors = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
            var errorText = string.Join("\r\n", errors.Select(e => e.Value));
            _logger.Debug("{Name} error message: {Error}", FunctionName, errorText);
            var warnings = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
            _logger.Debug("{Name} warning messages: {Warn}", FunctionName, string.Join("\r\n", warnings.Select(e => e.Value)));
            var infos = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Information);
            _logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", infos.Select(e => e.Value)));
            // A reply with only warnings or infos returns null and so counts as success.
            return !string.IsNullOrWhiteSpace(errorText) ? errorText : null;
        }

        return null;
    }



    /// <summary>
    /// APIS is tested first, so a passenger with both flags gets the full passport form. Passengers
    /// with neither flag get no SSR. An empty array still sends a request with an empty SSR list.
    /// </summary>
    public UniversalRecord? PaxSecureFlightInfo(DataContext context, GdsPassenger[] paxes, string carrierCode)
    {
        var items = new List<SSR1>();
        foreach (GdsPassenger pax in paxes)
        {
            var info = pax.PersonInfo;
            // The mask test needs every bit of the APIS value to be set, not just any one of them.
            if ((info.Completeness & GdsPersonInfoCompletenessEnum.APIS) ==
                GdsPersonInfoCompletenessEnum.APIS)
            {
                // Fields run document type, issuing country, number, nationality, birth date, sex
                // with an "I" suffix for infants, expiry, family name, first name, and an optional
                // middle name. Dates use ddMMMyy, so a birth date of 5 March 1990 becomes
                // "05Mar90". Any sex other than Female is written as "M".
                var ssr = new SSR1
                {
                    Carrier = carrierCode ?? "YY",
                    Type = "DOCS",
                    FreeText =
                        FormattableString.Invariant($"P/{info.PassportCountryCode}/{info.PassportNumber}/{info.NationalityCountryCode}/{info.Birthday:ddMMMyy}/{(info.Sex == SexEnum.Female ? "F" : "M")}{(info.IsInfant == true ? "I" : "")}/{info.PassportExpireDate:ddMMMyy}/{info.FamilyName}/{info.FirstName}") +
                        (string.IsNullOrWhiteSpace(info.MiddleName) ? "" : $"/{info.MiddleName}"),
                    Status = "HK",
                };
                items.Add(ssr);
            }
            else if ((info.Completeness & GdsPersonInfoCompletenessEnum.SecureFlight) ==
                     GdsPersonInfoCompletenessEnum.SecureFlight)
            {
                // The secure-flight form leaves the document fields empty. A female born 5 March
                // 1990 named Jane Doe gives "////05Mar90/F//Doe/Jane", and a male infant's sex
                // field becomes "MI".
                var ssr = new SSR1
                {
                    Carrier = carrierCode ?? "YY",
                    Type = "DOCS",
                    FreeText =
                        FormattableString.Invariant($"////{info.Birthday:ddMMMyy}/{(info.Sex == SexEnum.Female ? "F" : "M")}{(info.IsInfant == true ? "I" : "")}//{info.FamilyName}/{info.FirstName}") +
                        (string.IsNullOrWhiteSpace(info.MiddleName) ? "" : $"/{info.MiddleName}"),
                    Status = "HK",
                };
                items.Add(ssr);
            }
        }

        _req = new BookingAirPnrElementReq
        {
            Item = new AddAirPnrElement
            {
                SSR = items.ToArray(),
            },
        };

        // A null reply yields null, as does a reply without a universal record.
        var answer = Call(context);
        return answer?.UniversalRecord;
    }

    
    /// <summary>
    /// Produces the same SSR text as PaxSecureFlightInfo; string concatenation here gives the same
    /// result as the interpolation there. It differs only in calling CallAsync with the caller's
    /// token.
    /// </summary>
    public async Task<UniversalRecord?> PaxSecureFlightInfoAsync(DataContext context,
        GdsPassenger[] paxes, string carrierCode, CancellationToken ct)
    {
        var items = new List<SSR1>();
        foreach (var pax in paxes)
        {
            var info = pax.PersonInfo;
            if ((info.Completeness & GdsPersonInfoCompletenessEnum.APIS) ==
                GdsPersonInfoCompletenessEnum.APIS)
            {
                var ssr = new SSR1
                {
                    Carrier = carrierCode ?? "YY",
                    Type = "DOCS",
                    FreeText =
                        FormattableString.Invariant($"P/{info.PassportCountryCode}/{info.PassportNumber}/{info.NationalityCountryCode}/{info.Birthday:ddMMMyy}/{(info.Sex == SexEnum.Female ? "F" : "M") + (info.IsInfant == true ? "I" : "")}/{info.PassportExpireDate:ddMMMyy}/{info.FamilyName}/{info.FirstName}") +
                        (string.IsNullOrWhiteSpace(info.MiddleName) ? "" : "/" + info.MiddleName),
                    Status = "HK",
                };
                items.Add(ssr);
            }
            else if ((info.Completeness & GdsPersonInfoCompletenessEnum.SecureFlight) ==
                     GdsPersonInfoCompletenessEnum.SecureFlight)
            {
                var ssr = new SSR1
                {
                    Carrier = carrierCode ?? "YY",
                    Type = "DOCS",
                    FreeText =
                        FormattableString.Invariant($"////{info.Birthday:ddMMMyy}/{(info.Sex == SexEnum.Female ? "F" : "M") + (info.IsInfant == true ? "I" : "")}//{info.FamilyName}/{info.FirstName}") +
                        (string.IsNullOrWhiteSpace(info.MiddleName) ? "" : "/" + info.MiddleName),
                    Status = "HK",
                };
                items.Add(ssr);
            }
        }

        _req = new BookingAirPnrElementReq()
        {
            Item = new AddAirPnrElement()
            {
                SSR = items.ToArray(),
            },
        };

        // The token reaches CallAsync, although CallServiceAsync passes CancellationToken.None to
        // the binding.
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer?.UniversalRecord;
    }

    /// <summary>
    /// Each pair supplies its own carrier, so passengers flying different carriers can be sent in
    /// one request. A passenger listed in several pairs gets one SSR per pair.
    /// </summary>
    public async Task<UniversalRecord?> PaxSecureFlightInfoAsync(DataContext context,
        IEnumerable<PaxCarrierPair> requiredDocs, CancellationToken ct)
    {
        var items = new List<SSR1>();
        foreach (var requiredDoc in requiredDocs)
        {
            // The same flag precedence and field order apply as in the other overloads.
            var info = requiredDoc.Passenger.PersonInfo;
            if ((info.Completeness & GdsPersonInfoCompletenessEnum.APIS) ==
                GdsPersonInfoCompletenessEnum.APIS)
            {
                var ssr = new SSR1
                {
                    Carrier = requiredDoc.CarrierCode ?? "YY",
                    Type = "DOCS",
                    FreeText =
                        FormattableString.Invariant($"P/{info.PassportCountryCode}/{info.PassportNumber}/{info.NationalityCountryCode}/{info.Birthday:ddMMMyy}/{(info.Sex == SexEnum.Female ? "F" : "M") + (info.IsInfant == true ? "I" : "")}/{info.PassportExpireDate:ddMMMyy}/{info.FamilyName}/{info.FirstName}") +
                        (string.IsNullOrWhiteSpace(info.MiddleName) ? "" : "/" + info.MiddleName),
                    Status = "HK",
                };
                items.Add(ssr);
            }
            else if ((info.Completeness & GdsPersonInfoCompletenessEnum.SecureFlight) ==
                     GdsPersonInfoCompletenessEnum.SecureFlight)
            {
                var ssr = new SSR1
                {
                    Carrier = requiredDoc.CarrierCode ?? "YY",
                    Type = "DOCS",
                    FreeText =
                        FormattableString.Invariant($"////{info.Birthday:ddMMMyy}/{(info.Sex == SexEnum.Female ? "F" : "M") + (info.IsInfant == true ? "I" : "")}//{info.FamilyName}/{info.FirstName}") +
                        (string.IsNullOrWhiteSpace(info.MiddleName) ? "" : "/" + info.MiddleName),
                    Status = "HK",
                };
                items.Add(ssr);
            }
        }

        // All SSRs go into one AddAirPnrElement, so they are sent in a single request.
        _req = new BookingAirPnrElementReq()
        {
            Item = new AddAirPnrElement()
            {
                SSR = items.ToArray(),
            },
        };

        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer?.UniversalRecord;
    }
}

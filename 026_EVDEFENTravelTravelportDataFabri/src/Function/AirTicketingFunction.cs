// ReSharper disable UseNullPropagation

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;

/// <summary>
/// Issues air tickets for a stored universal record through the Travelport uAPI AirTicketing
/// service and sorts the reply into error results. TicketingAsync resets the per-call state and
/// stores the record and the unprocessed ticket descriptors. It derives the plating carrier,
/// commission and fare-override flag from them, then hands off to the inherited CallAsync.
/// CallServiceAsync builds the request from those fields, including a single modifiers block whose
/// commission and document settings depend on the GDS. GetErrorText turns the reply into error text
/// plus a per-passenger detail description, and AnalyzeError maps that text to an
/// AnalyzeErrorResult. Answer, HasOk and UseOneByOne describe the most recent call.
/// </summary>
public class AirTicketingFunction : UapiFunctionBase<AirTicketingRsp>
{
    /// <summary>
    /// Host responses asking for passengers to be ticketed separately; each is matched
    /// case-insensitively as a substring of the error text, and a match sets UseOneByOne.
    /// </summary>
    private static readonly string[] OneByOneErrors = new[]
    {
        "INSUFFICIENT ALLOTMENT OF TICKET NUMBERS TO COMPLETE",
        "USE NAME SELECT OR TICKET SMALLER PNR",
        "MAXIMUM NUMBER OF NAMES PER TRANSACTION EXCEEDED",
        "UNABLE TO TICKET MULTIPLE PQ - TICKET SEPARATELY",
        "TICKET SEPARATELY"
    };

    /// <summary>
    /// Per-call inputs written by TicketingAsync and read by CallServiceAsync, so an instance must
    /// not run two ticketing calls at once.
    /// </summary>
    private UniversalRecord _record;
    private string _forcedIssuingCarrier;
    private ToTicketDescriptor[] _toTicket;
    private string _comission;
    private bool _ticketedFareOverride;
    /// <summary>
    /// Built by GetErrorText from TicketFailureInfo items and preferred by AnalyzeError over the
    /// description passed in.
    /// </summary>
    private string _errorDescription;

    public AirTicketingFunction(UapiSessionBase session) : base("AirTicketing",
        GdsFunctionTypeEnum.Action, session)
    {
    }

    public AirTicketingRsp Answer { get; private set; }
    public bool UseOneByOne { get; set; }
    public string RestartPrinter { get; set; }
    public bool HasOk { get; set; }

    protected override async Task<AirTicketingRsp> CallServiceAsync(DataContext context)
    {
        var specialCredentials = await UseSpecialCredentialsAsync(context, _session)
            .ConfigureAwait(continueOnCapturedContext: false);
        var request = new AirTicketingReq();
        request.PrepareRequest(UapiSession, specialCredentials != null ? string.Empty : null,
            specialCredentials);
        // First throws when the record has no reservation info for this session's GDS, or no item
        // linked to it, so the record must already be booked on this host.
        var providerInfo = _record.ProviderReservationInfo.First(pri =>
            pri.ProviderCode == _session.GDSType.ToCode());
        var airSegment = _record.Items.First(i => i.ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key));
        request.AirReservationLocatorCode = new AirReservationLocatorCode();
        request.AirReservationLocatorCode.Value = airSegment.LocatorCode;

        AirTicketingModifiers modifer = null;

        // A modifiers object is created lazily by whichever option first needs it, so the request
        // carries no modifiers when no option applies.
        if (!string.IsNullOrWhiteSpace(_forcedIssuingCarrier))
        {
            modifer ??= new AirTicketingModifiers();
            modifer.PlatingCarrier = _forcedIssuingCarrier;
        }

        if (!string.IsNullOrWhiteSpace(_comission))
        {
            modifer ??= new AirTicketingModifiers();
            var commission = new Commission1 { CommissionOverride = true, Level = typeCommissionLevel1.Fare };
            modifer.Commission = commission;
            // Zero commission is encoded per host: Galileo gets a 0.0 percentage and Worldspan a
            // flat 0. Any other value ending in % becomes a percentage with the sign cut off, e.g.
            // "12%" gives Percentage "12". Anything else is sent as a flat amount, e.g. "25" gives
            // Amount "25".
            if (UapiSession.GDSType == GdsEnum.Galileo && _comission == "0%")
            {
                commission.Type = typeCommissionType1.PercentBase;
                commission.Percentage = "0.0";
            }
            else if (UapiSession.GDSType == GdsEnum.Worldspan && _comission is "0%" or "0")
            {
                commission.Type = typeCommissionType1.Flat;
                commission.Amount = "0";
            }
            else if (_comission.EndsWith("%", StringComparison.Ordinal))
            {
                var comissionStr = _comission[..^1];
                commission.Type = typeCommissionType1.PercentBase;
                commission.Percentage = comissionStr;
            }
            else
            {
                commission.Type = typeCommissionType1.Flat;
                commission.Amount = _comission;
            }
        }

        var references = new List<AirTicketingReqAirPricingInfoRef>();

        // https://support.travelport.com/webhelp/uapi/Uapi_Developer_Guide.html#AirTicketing_c_Ticketing_Modifiers.html

        if (_toTicket != null && _toTicket.Length > 0)
        {
            foreach (var t in _toTicket)
            {
                var airPricingInfoRef = new AirTicketingReqAirPricingInfoRef { Key = t.PqTattoo };
                // When the pricing record does not cover every passenger, the reference is
                // narrowed to the listed traveler keys; otherwise it applies to all travelers on
                // that price quote.
                if (!t.PqWithAllPax)
                {
                    airPricingInfoRef.BookingTravelerRef = t.PaxTattoos.Select(pt =>
                        new BookingTravelerRef1 { Key = pt }).ToArray();
                }

                references.Add(airPricingInfoRef);
            }
        }

        // Specific handling for Worldspan
        // I took example request from here: https://developer.travelport.com/h2h/worldspan/air-ticketing
        // Example of API method HTTP endpoint
        // https://bmt.worldspan.com/UAPIWeb/air/AirTicketingBinding
        if (_session.GDSType == GdsEnum.Worldspan)
        {
            // Worldspan always gets the accounting interface flag, so every Worldspan request
            // carries a modifiers block.
            modifer ??= new AirTicketingModifiers();
            modifer.DocumentModifiers = new DocumentModifiers { GenerateAccountingInterface = true };
        }

        // The pricing references are attached only when at least one descriptor was given; an
        // empty list leaves the whole record to be ticketed.
        if (references.Count != 0)
            request.AirPricingInfoRef = references.ToArray();

        if (_ticketedFareOverride)
        {
            modifer ??= new AirTicketingModifiers();
            modifer.TicketedFareOverride = true;
        }

        if (modifer != null)
        {
            var modifers = new List<AirTicketingModifiers> { modifer };
            // For hosts other than Worldspan the same price quote keys are also copied into the
            // modifier, tying the plating carrier and commission to those quotes.
            if (_session.GDSType != GdsEnum.Worldspan)
            {
                if (references.Count > 0)
                {
                    modifer.AirPricingInfoRef = references
                        .Select(x => new AirPricingInfoRef { Key = x.Key })
                        .ToArray();
                }
            }

            request.AirTicketingModifiers = modifers.ToArray();
        }

        // The last path segment of the literal, "AirService", is appended to the backend base URL.
        var binding = new AirTicketingBinding
        {
            Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/AirService".Split('/').Last()
        };

        // CancellationToken.None is passed, so the token given to TicketingAsync does not cancel
        // the SOAP call itself.
        return await binding.ServiceAsync(UapiSession.SessionSoapClient, request, GetLogItem(context), null, CancellationToken.None)
            .ConfigureAwait(continueOnCapturedContext: false);
    }

    protected override string GetErrorText(DataContext context, AirTicketingRsp reply)
    {
        // Reset first so a description from an earlier reply cannot leak into the analysis of this
        // one.
        _errorDescription = null;
        Answer = reply;

        if (Answer != null)
        {
            if (Answer.ResponseMessage != null && Answer.ResponseMessage.Length != 0)
            {
                var errors = Answer.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
                var errorText = string.Join("\r\n", errors.Select(e => e.Value));
                _logger.Debug("{Name} error message: {Error}", FunctionName, errorText);

                var warnings = Answer.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
                _logger.Debug("{Name} warning messages: {Warn}", FunctionName,
                    string.Join("\r\n", warnings.Select(e => e.Value)));

                var infos = Answer.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Information).ToArray();
                _logger.Debug("{Name} info messages: {Info}", FunctionName,
                    string.Join("\r\n", infos.Select(e => e.Value)));

                // The success marker is checked before the error text, so a reply that reports an
                // issued ticket counts as success even when it also carries error messages.
                if (infos.Any(x => x.Value?.IndexOf("OK:Ticket issued", StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    HasOk = true;
                    return null;
                }

                if (!string.IsNullOrWhiteSpace(errorText))
                {
                    return errorText;
                }
            }

            // With no error messages, ticket failures are read from the items: the short messages
            // are joined with "\n" and returned, and the name-and-code details are joined with
            // "\r\n" into _errorDescription.
            if (Answer.Items != null && Answer.Items.Length > 0)
            {
                var messages = new List<string>();
                var details = new List<string>();
                foreach (var item in Answer.Items)
                {
                    var tfi = item as TicketFailureInfo;
                    if (tfi == null)
                        continue;
                    messages.Add(tfi.Message);
                    details.Add($"Name: {(tfi.Name != null ? $"{tfi.Name.Prefix} {tfi.Name.First} {tfi.Name.Last}" : null)}\nError code:{tfi.Code} Message:{tfi.Message}");
                }

                if (messages.Count > 0)
                {
                    _errorDescription = string.Join("\r\n", details);
                    return string.Join("\n", messages);
                }
            }
        }

        return null;
    }

    protected override AnalyzeErrorResult AnalyzeError(string errorText, AirTicketingRsp reply, DataContext context,
        string errorShortMessage = null, string errorDescription = null)
    {
        // Empty error text goes straight to the base analysis.
        if (string.IsNullOrWhiteSpace(errorText))
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, _errorDescription ?? errorDescription);

        var aser = base.AnalyzeForSpecialCommand(errorText, context, errorShortMessage, _errorDescription ?? errorDescription);
        if (aser != null)
            return aser;

        // An ETR item in the reply means at least one ticket was produced, so the error is
        // reported without repeating the call.
        if (Answer?.Items != null && Answer.Items.Length > 0 && Answer.Items.OfType<ETR>().Any())
        {
            return AnalyzeErrorResult.NoRepeat(errorText, errorShortMessage, _errorDescription);
        }

        if (errorText.IndexOf(
            "MISCELLANEOUS ERROR FROM EDIFACT PLEASE REPORT TO THE HELP DESK TICKET PENDING",
            StringComparison.Ordinal) >= 0)
            return AnalyzeErrorResult.StopFurtherProcessing(errorText, logAsWarning: false, errorDescription: _errorDescription ?? errorDescription, errorShortMsg: errorShortMessage);

        if (errorText.IndexOf(
            "SYSTEM UNABLE TO PROCESS - SEE>INFO ETKT ERR R-Z", StringComparison.Ordinal) >= 0)
            return AnalyzeErrorResult.Break(errorText, errorDescription: _errorDescription ?? errorDescription, errorShortMsg: errorShortMessage);

        if (errorText.IndexOf(
            "INTERNAL ERROR - PLEASE IGNORE - RETRIEVE THE PNR AND RETRY", StringComparison.Ordinal) >= 0)
            return AnalyzeErrorResult.Break(errorText, errorDescription: _errorDescription ?? errorDescription, errorShortMsg: errorShortMessage);

        // Setting UseOneByOne lets the caller retry with one passenger or price quote per request
        // instead of the whole set.
        var foundOneByOne = OneByOneErrors.Any(s =>
            errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0);
        if (foundOneByOne)
        {
            UseOneByOne = true;
            return AnalyzeErrorResult.NoRepeatInfo(errorText, errorShortMessage, errorDescription: _errorDescription ?? errorDescription);
        }

        // Galileo replies are matched against setting-driven phrase lists; any hit ends with
        // NoRepeatInfo.
        if (UapiSession.GDSType == GdsEnum.Galileo)
        {
            var foundWrongFOP = GalileoSettings.ResponsesWrongFOP.Any(s =>
                errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0);
            var foundSecureFlight = GalileoSettings.ResponsesNeedSecureFlightInfo.Any(s =>
                errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0);
            var foundChangeCarrier = GalileoSettings.ResponsesNeedChangeIssuingCarrier.Any(s =>
                errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0);
            var foundUpdatePricing = GalileoSettings.ResponsesUpdatePricing.Any(s =>
                errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0);
            var foundInsufficiantFunds = GalileoSettings.ResponsesInsufficientFundsOnCard.Any(s =>
                errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0);
            var foundPartiallyTicketed = GalileoSettings.ResponsesPartialyTicketed.Any(s =>
                errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0);
            var foundZeroCommission = GalileoSettings.ResponsesNeedZeroCommission.Any(s =>
                errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0);
            if (foundWrongFOP || foundSecureFlight ||
                foundChangeCarrier || foundUpdatePricing || foundPartiallyTicketed || foundInsufficiantFunds || foundZeroCommission)
                return AnalyzeErrorResult.NoRepeatInfo(errorText, errorShortMessage, errorDescription: _errorDescription ?? errorDescription);
        }

        {
            // 08-02-2021: added "RESTART TICKETING"
            var foundWrongFOP = WorldspanSettings.ResponsesWrongFop.Any(s =>
                errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0);
            var foundSecureFlight = WorldspanSettings.ResponsesNeedSecureFlightInfo.Any(s =>
                errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0);
            var foundChangeCarrier = WorldspanSettings.ResponsesNeedChangeIssuingCarrier.Any(s =>
                errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0);
            var foundUpdatePricing = WorldspanSettings.ResponsesUpdatePricing.Any(s =>
                errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0);
            var foundInsufficiantFunds = WorldspanSettings.ResponsesInsufficientFundsOnCard.Any(s =>
                errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0);
            var foundPartiallyTicketed = WorldspanSettings.ResponsesPartiallyTicketed.Any(s =>
                errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0);
            var foundRestartTicketing = WorldspanSettings.ResponsesRestartTicketing.Any(s =>
                errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0);
            var foundZeroCommission = WorldspanSettings.ResponsesNeedZeroCommission.Any(s =>
                errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0);
            // An expired stored fare or a multiple price quote refusal also ends without a repeat.
            var foundSingleExpired = errorText.IndexOf(
                "UNABLE TO TICKET STORED FARE - PQ EXPIRED", StringComparison.Ordinal) >= 0 || errorText.IndexOf(
                "UNABLE TO TICKET MULTIPLE PQ - TICKET SEPARATELY", StringComparison.Ordinal) >= 0;
            if (foundSingleExpired || foundWrongFOP || foundSecureFlight ||
                foundChangeCarrier || foundUpdatePricing || foundPartiallyTicketed || foundInsufficiantFunds || foundRestartTicketing || foundZeroCommission)
                return AnalyzeErrorResult.NoRepeatInfo(errorText, errorShortMessage, errorDescription: _errorDescription ?? errorDescription);

            // A previously issued ticket counts as success only while tries remain. With a
            // MaxRepeatCount of 5, a TryCount of 3 qualifies and 4 falls through to the base
            // analysis.
            if (errorText.IndexOf("5000 TICKET PREVIOUSLY ISSUED", StringComparison.Ordinal) >= 0 && (TryCount <= MaxRepeatCount - 2)) 
            {
                return AnalyzeErrorResult.Ok();
            }
        }

        return base.AnalyzeError(errorText, reply, context, errorShortMessage, _errorDescription ?? errorDescription);
    }

    /// <summary>
    /// The lastTicket argument and the cancellation token are not used in building the request; ct
    /// is passed only to CallAsync.
    /// </summary>
    public async Task<AirTicketingRsp> TicketingAsync(DataContext context, UniversalRecord record,
        ToTicketDescriptor[] toTicket, bool ticketedFareOverride, bool lastTicket, CancellationToken ct)
    {
        // Reset the result flags so they describe only this call.
        UseOneByOne = false;
        RestartPrinter = null;
        HasOk = false;
        Answer = null;
        _record = record;
        // Descriptors already marked Processed are skipped. A null array throws in Where.
        _toTicket = toTicket.Where(x => !x.Processed).ToArray();
        // Only the first remaining descriptor's issuing carrier is used, and it may be null, in
        // which case no plating carrier is forced.
        _forcedIssuingCarrier = _toTicket.Select(tt => tt.IssuingCarrierCode).FirstOrDefault();
        // The first non-null commission wins; for descriptors holding null, "10%" and "5%" the
        // commission is "10%".
        _comission = _toTicket.Where(tt => tt.Commission != null).Select(tt => tt.Commission).FirstOrDefault();
        _ticketedFareOverride = ticketedFareOverride;

        return await CallAsync(context, ct).ConfigureAwait(continueOnCapturedContext: false);
    }
}

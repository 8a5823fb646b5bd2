/*
 * Retrieves one reservation by its PNR through the REST client's reservation endpoint and turns a
 * known "no booking" reply into a not-found result. GetBookingAsync stores the PNR in _pnr, tags
 * the function name with it and hands control to the base CallAsync. CallServiceAsync then puts
 * _pnr into the request path and asks for the detailed views. AnalyzeError inspects failed replies
 * before deferring to the base class, and GetBaseResponse exposes the ReservationResponse part of
 * the wrapper.
 */
#nullable enable
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Kiota.Abstractions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Ctx;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using FenvaTo.RestClient;
using static FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.IdentifierItemRequestBuilder;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

public class AirGetBookingFunction : AirFunctionBase<ReservationResponseWrapper,
    IdentifierItemRequestBuilderGetQueryParameters, AirCreateAirSearchFunction.CallServiceParams>
{
    public AirGetBookingFunction(TravelportJsonAirSession session)
        : base("RetrieveReservation", GdsFunctionTypeEnum.GetData, session)
    {
    }

    /// <summary>
    /// Holds the PNR only while GetBookingAsync is running; CallServiceAsync reads it to build the
    /// request path, so it must be set before CallAsync.
    /// </summary>
    protected string _pnr = null!;

    public async Task<ReservationResponseWrapper> GetBookingAsync(DataContext context, string pnr, CancellationToken ct)
    {
        // The PNR is appended to the function name, so on a fresh instance RetrieveReservation
        // becomes RetrieveReservation(PNR=ABC123).
        FunctionName = $"{FunctionName}(PNR={pnr})";
        _pnr = pnr;
        try
        {
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }
        finally
        {
            // Cleared even when the call throws, so a later call on this instance cannot pick up a
            // leftover PNR.
            _pnr = null!;
        }
    }

    protected override async Task<ReservationResponseWrapper?> CallServiceAsync(DataContext context,
        ApiClient apiClient,
        Action<RequestConfiguration<IdentifierItemRequestBuilderGetQueryParameters>>? requestConfiguration)
    {
        var answer = await apiClient.Air.Book.Reservation.Reservations[_pnr].GetAsync(
            c =>
            {
                // The caller's configuration runs first, so the five view flags set after it
                // always end up true.
                requestConfiguration!(c);
                c.QueryParameters.DetailViewInd = true;
                c.QueryParameters.ViewBrandCompleteInfoInd = true;
                c.QueryParameters.ViewBaggageDetailInd = true;
                c.QueryParameters.ViewShoppingCartProductsInd = true;
                c.QueryParameters.RetrieveNonGDSSourceReservationInd = true;
            }).ConfigureAwait(false);
        return answer;
    }

    protected override AnalyzeErrorResult AnalyzeError(string? errorText,
        FunctionResultEx<ReservationResponseWrapper?>? reply, DataContext context, string? errorShortMessage = null,
        string? errorDescription = null)
    {
        // A failed reply with no reservation is checked error by error: an error with a VALIDATION
        // or TERMINAL category (any case) and status 200 is reported as a missing object if its
        // message matches an entry in NoBookingBuiltInResponses. Both sides are trimmed of
        // whitespace and then of leading and trailing dots before a case-insensitive compare, so "
        // Abc. " matches "abc". The reported text is errorText, else the error's message, else a
        // fixed fallback.
        if (reply is not null)
            if (reply.ResultStatus != ResultStatusEnum.Success)
                if (reply.Answer?.ReservationResponse?.Reservation is null)
                    foreach (var e in reply.ResultErrors!)
                        if ((string.Equals(e.Category, "VALIDATION", StringComparison.InvariantCultureIgnoreCase) ||
                             string.Equals(e.Category, "TERMINAL", StringComparison.InvariantCultureIgnoreCase))
                            && e.StatusCode == 200)
                            if (BrivoLio.Settings.GalileoNDCSettings.NoBookingBuiltInResponses.Any(s =>
                                    string.Equals(e.Message?.Trim().Trim('.'), s.Trim().Trim('.'),
                                        StringComparison.InvariantCultureIgnoreCase)))
                                return AnalyzeErrorResult.ReportNoObjectInGds(errorText ?? e.Message ??
                                    "No specific error message");

        // Any other case, including a successful reply or an unmatched message, gets the base
        // analysis.
        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    protected override BaseResponse? GetBaseResponse(ReservationResponseWrapper? answer)
    {
        // Gives the base class the ReservationResponse part of the wrapper.
        return answer.ReservationResponse;
    }

    public class CallServiceParams
    {
    }
}

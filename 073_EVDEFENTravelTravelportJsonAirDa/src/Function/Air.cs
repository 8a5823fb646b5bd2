/*
 * Retrieves a reservation by PNR and EMD records by PNR or by EMD number through the
 * Kiota-generated Travelport JSON client. Each function class stores its call parameters on the
 * instance (_pnr or Csp) and then calls the inherited CallAsync. That call reaches the overridden
 * CallServiceAsync, which reads the stored values to build the request. So the parameters must be
 * set before CallAsync runs. GetBaseResponse hands each wrapper's inner response back to the base
 * class. FunctionResultEx bundles the answer with its error and warning details and a derived
 * status.
 */
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using FenvaTo.RestClient;
using static FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.IdentifierItemRequestBuilder;
using FenvaTo.RestClient.Air.Emds.Getbylocator;
using static FenvaTo.RestClient.Air.Emds.Getbylocator.GetbylocatorRequestBuilder;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;
/// <summary>
/// Plain exception holding only an optional message; it adds no fields of its own.
/// </summary>
public class MyException500 : Exception {
    public MyException500() {

    }
    public MyException500(string message) : base(message) { 
    }

}
/// <summary>
/// Result holder for Kiota model types. The constraint (class, IAdditionalDataHolder, parameterless
/// constructor) matches generated response models.
/// </summary>
public class FunctionResultEx<TAnswer> where TAnswer : class, IAdditionalDataHolder, new() {
    /// <summary>
    /// An empty result: no answer, no errors or warnings, and AllGood, as for a reply without Result.
    /// </summary>
    public FunctionResultEx() {
        ResultErrors = [];
        ResultWarnings = [];
        ResultStatusEx = ResultStatusEnum.AllGood;
    }
    /// <summary>
    /// Copies references only, so both results share the same ResultErrors and ResultWarnings
    /// arrays.
    /// </summary>
    public FunctionResultEx(FunctionResultEx<TAnswer> other) {
        Answer = other.Answer;
        ErrorResponse = other.ErrorResponse;
        GeneralizedResponse = other.GeneralizedResponse;
        ResultErrors = other.ResultErrors;
        ResultWarnings = other.ResultWarnings;
        ResultStatus = other.ResultStatus;
        ResultStatusEx = other.ResultStatusEx;
    }
    public FunctionResultEx(
           TAnswer answer,
           KiotaExt.GeneralizedResponse generalizedResponse,
           ErrorResponse errorResponse = null
           ) {
        Answer = answer;
        ErrorResponse = errorResponse;
        GeneralizedResponse = generalizedResponse;
        // OfType drops null entries and entries of other types. A missing response, Result or
        // Error list gives an empty array, so this property is never null.
        ResultErrors = 
            generalizedResponse?.Result?.Error?.OfType<ErrorDetail>().ToArray()
            ?? [];
        ResultWarnings= 
            generalizedResponse?.Result?.Warning?.OfType<WarningDetail>().ToArray()
            ?? [];
        ResultStatus = generalizedResponse?.Result?.Status;
        // If Result is absent the status is AllGood. If Result is present with a null Status it is
        // Failed. Otherwise it is Status itself, while ResultStatus keeps the raw nullable value.
        ResultStatusEx = generalizedResponse?.Result == null
            ? ResultStatusEnum.AllGood
            : generalizedResponse.Result.Status ?? ResultStatusEnum.Failed;
    }

    public TAnswer Answer {
        get; protected set;
    }

    public ErrorResponse ErrorResponse {
        get; protected set;
    }
    public KiotaExt.GeneralizedResponse GeneralizedResponse {
        get; protected set;
    }
    public ErrorDetail[] ResultErrors {
        get; protected set;
    }
    public WarningDetail[] ResultWarnings {
        get; protected set;
    }
    public ResultStatusEnum? ResultStatus {
        get; protected set;
    }
    public ResultStatusEnum ResultStatusEx {
        get; protected set;
    }
    /// <summary>
    /// Lets a FunctionResultEx be used where TAnswer is expected; a null result converts to null.
    /// GetBookingAsync relies on this to return a wrapper.
    /// </summary>
    public static implicit operator TAnswer(FunctionResultEx<TAnswer> functionResult) {
        return functionResult?.Answer ?? default;
    }

} //class


/// <summary>
/// Получение брони
/// </summary>
public class AirGetBookingFunction : AirFunctionBase<
    ReservationResponseWrapper,
    IdentifierItemRequestBuilderGetQueryParameters,
    AirCreateAirSearchFunction.CallServiceParams> {

    /// <summary>
    /// Holds the PNR only while GetBookingAsync runs; CallServiceAsync indexes the reservation path
    /// with it.
    /// </summary>
    protected string _pnr = null;

    public AirGetBookingFunction(TravelportJsonAirSession session)
            : base("RetrieveReservation", GdsFunctionTypeEnum.GetBooking, session) {
    }

    public async Task<ReservationResponseWrapper> GetBookingAsync(
            DataContext context, string pnr, CancellationToken ct) {
        // The PNR suffix remains on FunctionName after the call returns.
        FunctionName = FunctionName + "(PNR=" + pnr + ")";
        _pnr = pnr;
        try {
            FunctionResultEx<ReservationResponseWrapper> answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        } finally {
            // Cleared in finally, so it is reset even when CallAsync throws.
            _pnr = null;
        }
    }

    protected override async Task<ReservationResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient,
        Action<RequestConfiguration<IdentifierItemRequestBuilderGetQueryParameters>> requestConfiguration) {
        var answer = await apiClient.Air.Book.Reservation.Reservations[_pnr].GetAsync(c => {
            // The caller's configuration runs first, so the view flags below always end up true
            // whatever it set.
            requestConfiguration(c);
            c.QueryParameters.DetailViewInd = true;
            c.QueryParameters.ViewBrandCompleteInfoInd = true;
            c.QueryParameters.ViewBaggageDetailInd = true;
            c.QueryParameters.ViewShoppingCartProductsInd = true;
            c.QueryParameters.RetrieveNonGDSSourceReservationInd = true; ;
        }).ConfigureAwait(false);

        return answer;
    }

    /// <summary>
    /// Unwraps the inner ReservationResponse; a null wrapper throws NullReferenceException.
    /// </summary>
    protected override BaseResponse GetBaseResponse(ReservationResponseWrapper answer) 
        => answer.ReservationResponse;



    public class CallServiceParams {
    }

    } //class
/// <summary>
/// Получение бронирований EMD по номеру PNR
/// </summary>
public class AirGetEmdByPnrFunction : AirFunctionBase<
    EMDListResponseWrapper,
    GetbylocatorRequestBuilderGetQueryParameters,
    AirGetEmdByPnrFunction.CallServiceParams>
{
    public AirGetEmdByPnrFunction(TravelportJsonAirSession session)
            : base("RetrieveEMD", GdsFunctionTypeEnum.GetBooking, session) {
    }

    public async Task<FunctionResultEx<EMDListResponseWrapper>> GetEmdByPnrAsync(DataContext context, string pnr, string emdNo, CancellationToken ct) {
        try {
            // Set before CallAsync because CallServiceAsync reads Csp.Pnr. EmdNo appears only in
            // FunctionName, not in the request.
            Csp.Pnr = pnr;
            Csp.EmdNo = emdNo; 
            FunctionName += $"(EMD={Csp.EmdNo}, PNR={Csp.Pnr})";
            FunctionResultEx<EMDListResponseWrapper> answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        } finally {
            // A fresh CallServiceParams and the initial name are restored in finally, so the next
            // call starts without the previous PNR or name suffix.
            Csp = new CallServiceParams();
            FunctionName = _FunctionNameInitial;
        }
    }

    protected override async Task<EMDListResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient,
        Action<RequestConfiguration<GetbylocatorRequestBuilderGetQueryParameters>> requestConfiguration) {

        var answer = await apiClient.Air.Emds.Getbylocator.GetAsync(c => {
            // Fixed locator, source and context values are assigned before requestConfiguration,
            // so the caller's configuration can override them. This is the reverse order from the
            // booking lookup.
            c.QueryParameters.Locator = Csp.Pnr;
            c.QueryParameters.LocatorType = "Locator";
            c.QueryParameters.Source = "1G";
            // The enum member's name string is sent as SourceContext.
            c.QueryParameters.SourceContext = ContentSourceEnum.ProdGDS.ToString();
            requestConfiguration(c);
        }).ConfigureAwait(false);
        return answer;
    }

    /// <summary>
    /// Unwraps EMDListResponse for the base class; a null wrapper throws NullReferenceException.
    /// </summary>
    protected override BaseResponse GetBaseResponse(EMDListResponseWrapper answer) 
         => answer.EMDListResponse;

    public class CallServiceParams {
        public string Pnr { get; set; }
        public string EmdNo { get; set; }
    }
} //class
/// <summary>
/// Получение бронирований EMD по номеру EMD
/// </summary>
public class AirGetEmdFunction : AirFunctionBase<
    EMDListResponseWrapper,
    DefaultQueryParameters,
    AirGetEmdFunction.CallServiceParams>
{

    public AirGetEmdFunction(TravelportJsonAirSession session)
            : base("RetrieveEMD", GdsFunctionTypeEnum.GetBooking, session) {
    }

    public async Task<FunctionResultEx<EMDListResponseWrapper>> GetEmdAsync(DataContext context, string emdNo, CancellationToken ct) {
        FunctionName = FunctionName + "(EMD=" + emdNo + ")";
        // Stored before CallAsync because CallServiceAsync builds the EMD path segment from
        // Csp.EmdNo. Here neither Csp nor FunctionName is reset afterwards.
        Csp.EmdNo = emdNo;
        FunctionResultEx<EMDListResponseWrapper> answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }

    protected override async Task<EMDListResponseWrapper> CallServiceAsync(
        DataContext context, 
        ApiClient apiClient,
        Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration) 
    {
        // The caller's configuration is passed through unchanged; no extra query parameters are
        // added for this lookup.
        var answer = await apiClient.Air.Emds[Csp.EmdNo].GetAsync(requestConfiguration).ConfigureAwait(false);
        return answer;
    }

    /// <summary>
    /// Same unwrapping as in AirGetEmdByPnrFunction: the inner EMDListResponse, with a
    /// NullReferenceException for a null wrapper.
    /// </summary>
    protected override BaseResponse GetBaseResponse(EMDListResponseWrapper answer) 
         => answer.EMDListResponse;

    public class CallServiceParams {
        public string EmdNo { get; set; }
    }
} //class

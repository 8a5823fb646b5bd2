/*
 * Posts a commit to a reservation to change its offer, adding a "RepriceReasonCode: UPDATE_PRICE"
 * header to every such call. AirWorkbenchChangeOfferModifyAsync sets the reservation id and body
 * in Csp and then runs the inherited CallAsync, which uses CallServiceAsync. AnalyzeError marks
 * certain process errors as not to be repeated and passes every other error to the base class.
 */
using FenvaTo.RestClient;
using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using BrivoLio;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using static FenvaTo.RestClient.Air.Modify.Reservations.Item.WithIdentifierItemRequestBuilder;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
  public class AirWorkbenchChangeOfferModifyFunction : AirFunctionBase<ReservationResponseWrapper, WithIdentifierItemRequestBuilderPostQueryParameters, AirWorkbenchChangeOfferModifyFunction.CallServiceParams>
  {    
    public AirWorkbenchChangeOfferModifyFunction(TravelportJsonAirSession session) : base("WorkbenchChangeOfferModify", Travel.DataFabric.Gds.GdsFunctionTypeEnum.ReservationRelated, session)
    {
    }

    public class CallServiceParams
    {
      public string WorkbenchID { get; set; }
      public ReservationQueryCommitReservation Body { get; set; }
    }

    protected override async Task<ReservationResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, 
      Action<RequestConfiguration<WithIdentifierItemRequestBuilderPostQueryParameters>>? requestConfiguration)
    {
      // The caller's configuration runs first, then the reprice header is added to the same
      // request.
      var answer = await apiClient.Air.Modify.Reservations[Csp.WorkbenchID].PostAsync(Csp.Body, c=>
      {
        requestConfiguration.Invoke(c);
        c.Headers.Add("RepriceReasonCode", "UPDATE_PRICE");
      }).ConfigureAwait(false);

      return answer;
    }

    /// <summary>
    /// Запрос на смену тарифа и перевод реза (booked) в статус held
    /// </summary>
    /// <param name="acceptScheduleChanges">Whether schedule changes are accepted.</param>
    public async Task<FunctionResultEx<ReservationResponseWrapper>?> AirWorkbenchChangeOfferModifyAsync(
      DataContext context, string workbenchId, CancellationToken ct, bool acceptScheduleChanges = false)
    {
      Csp.WorkbenchID = workbenchId;
      // ScheduleChangeAcceptedInd is either true or null, never false, so not accepting changes
      // leaves the flag unset.
      Csp.Body = new ReservationQueryCommitReservation
      {
        ScheduleChangeAcceptedInd = acceptScheduleChanges ? acceptScheduleChanges : null
      };

      var answer = await CallAsync(context, ct).ConfigureAwait(false);
      return answer;
    }

    protected override BaseResponse GetBaseResponse(ReservationResponseWrapper answer)
    {
      return answer.ReservationResponse;
    }

    /// <summary>
    /// A reply that is not a warning and holds any error with status 200 and category PROCESS
    /// (case-insensitive) returns NoRepeat. The carrier-initiated change shown above is one such
    /// error.
    /// </summary>
    protected override AnalyzeErrorResult AnalyzeError(string errorText, FunctionResultEx<ReservationResponseWrapper>? reply, DataContext context, string? errorShortMessage = null, string? errorDescription = null)
    {
      /*
      <ErrorDetail Type="Error">
        <StatusCode>200</StatusCode>
        <ErrorCode>-9923</ErrorCode>
        <Severity>Error</Severity>
        <Category>PROCESS</Category>
        <ShortText>CARRIER INITIATED CHANGE</ShortText>
      </ErrorDetail>
      */
      if ((reply is not null) 
          && ((reply.ResultStatus != ResultStatusEnum.Warning) || !reply.ResultStatus.HasValue)
          && reply!.ResultErrors.Any(e => e.StatusCode == 200 && e.Category?.Equals("PROCESS", StringComparison.InvariantCultureIgnoreCase) == true) )
      {
        return AnalyzeErrorResult.NoRepeat(errorText, null, null);
      }

      // Null replies, warnings and all other errors fall back to the base analysis.
      return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }
  }
}

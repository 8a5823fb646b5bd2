/*
 * Sends a Sabre UpdateReservation request built from caller-supplied update items and reports its
 * errors. TakeServicesAsync prepares the request into _request and then runs the inherited
 * CallAsync. CallServiceAsync sends whatever _request holds, so TakeServicesAsync is the expected
 * entry point. Failures are turned into non-repeating results, so a failed update is not retried.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
  public class UpdateReservationFunction : SabreFunctionBase<UpdateReservationRS>
  {
    private UpdateReservationRQ _request;

    public UpdateReservationFunction([NotNull] SabreSession session)
      : base("UpdateReservationRQ", "UpdateReservationRQ", "UpdateReservationService", GdsFunctionTypeEnum.Update, session,
      GdsBookingPartEnum.CustomerName | GdsBookingPartEnum.ReceivedFrom)
    {

    }

    protected override Task<UpdateReservationRS> CallServiceAsync(DataContext context)
    {
      if (SabreGdsSession == null)
        throw new ApplicationException("_session is not SabreSession");

      var binding = new UpdateReservationSoapBinding { Url = SabreSession.Backend.BaseUrl };
      return binding.UpdateReservationOperationAsync(SabreGdsSession.SessionSoapClient, _request,
        GetMessageHeader(),
        SabreGdsSession.GetSecurityHeader(),
        GetLogItem(context), null);
    }

    protected override string GetErrorText(DataContext context, UpdateReservationRS reply)
    {
      // When an Errors element is present, its messages decide the result even if Success is also
      // set. Errors without a message are skipped, so the result can be an empty string.
      if (reply.Errors != null)
      {
        var builder = new List<string>();
        foreach (var error in reply.Errors)
        {
          if (error.Message != null)
          {
            if (error.Code != null)
              builder.Add($"[{error.Severity}] {error.Code}: {error.Message}");
            else
              builder.Add("[" + error.Severity + "] " + error.Message);
          }
        }
        return string.Join("\n", builder);
      }

      // Only a Success value whose text equals "OK", ignoring case, counts as success; any other
      // reply without Errors gets a generic message.
      if (string.Equals(System.Convert.ToString(reply.Success), "OK", System.StringComparison.OrdinalIgnoreCase))
        return null;

      return "Unspecified error.";
    }

    protected override AnalyzeErrorResult AnalyzeError(string errorText, UpdateReservationRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
      var basicResult = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
      // Any result other than NoError is returned as a NoRepeat result that carries the base
      // messages.
      if (basicResult.ErrorResult == AnalyzeErrorResultEnum.NoError)
        return basicResult;

      basicResult.ErrorResult |= AnalyzeErrorResultEnum.StopRepeatChain;
      return AnalyzeErrorResult.NoRepeat(basicResult.ErrorMsg, basicResult.ErrorShortMsg, basicResult.ErrorDescription);
    }

    private UpdateReservationRQ PrepareRequest(IReadOnlyList<ReservationUpdateItemType> requestItems)
    {
      var request = new UpdateReservationRQ
      {
        Version = @"1.19",
        RequestType = new RequestType1
        {
          Value = RequestEnumerationType.Initial,
          commitTransaction = false,
          commitTransactionSpecified = true
        },

        ReturnOptions = new ReturnOptions
        {
          IncludeUpdateDetails = true,
          RetrievePNR = true
        },

        ReservationUpdateList = new ReservationUpdateListType
        {
          Items = requestItems.ToArray<object>()
        }
      };

      return request;
    }


    public Task<UpdateReservationRS> TakeServicesAsync(
        DataContext context,
        List<ReservationUpdateItemType> requestItems,
        CancellationToken ct)
    {
      _request = PrepareRequest(requestItems);
      return CallAsync(context, ct);
    }
  }
}

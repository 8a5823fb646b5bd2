/*
 * Ignores the open booking transaction by sending IgnoreTransactionLLSRQ over the session's SOAP
 * client. Both service methods first set the session's AwaitedResults to All, then build the
 * request and send it with message and security headers. Errors are read from the reply's
 * ApplicationResults, and the echoed host command is stored on the way. AnalyzeError turns a
 * self-retryable error on the first try into a broken-connection result. Ignore and IgnoreAsync
 * run the base Call path and, after a non-null reply, call AaaEmpty on the session.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

public class IgnoreTransactionFunction : SabreFunctionBase<IgnoreTransactionRS>
{
  //.........................................................
  /// <summary>
  /// Function to Ignore Transact a Booking
  /// </summary>
  public IgnoreTransactionFunction(SabreSession session)
    : base("IgnoreTransactionLLSRQ", "IgnoreTransactionLLSRQ", GdsFunctionTypeEnum.Command, session, GdsBookingPartEnum.All)
  {
  }

  //.........................................................
  /// <summary>Calls the SOAP Function</summary>
  protected override IgnoreTransactionRS? CallService(DataContext context)
  {
    ((SabreSession)_session).AwaitedResults = AwaitedResultsEnum.All;

    // ReturnHostCommand asks for the host command in the reply, which GetErrorText copies into
    // LastSabreCommand. The matching Specified flag is what makes the XML serializer emit the
    // optional bool.
    IgnoreTransactionRQ req = new IgnoreTransactionRQ()
    {
      ReturnHostCommand = true,
      ReturnHostCommandSpecified = true,
    };

    if (SabreGdsSession == null) { throw new ApplicationException("_session is not SabreSession"); }
    // A new binding is built on each call, pointed at the session backend's base URL.
    IgnoreTransactionSoapBinding binding = new IgnoreTransactionSoapBinding
    {
      Url = SabreSession.Backend.BaseUrl,
    };

    // The session SOAP client and both headers come from the current session, so the request runs
    // inside that session's context.
    IgnoreTransactionRS answer = binding.IgnoreTransactionRQ(SabreGdsSession.SessionSoapClient, req, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
    return answer;
  }

  //.........................................................
  /// <summary>Calls the SOAP Function</summary>
  protected override Task<IgnoreTransactionRS?> CallServiceAsync(DataContext context)
  {
    ((SabreSession)_session).AwaitedResults = AwaitedResultsEnum.All;

    IgnoreTransactionRQ req = new IgnoreTransactionRQ()
    {
      ReturnHostCommand = true,
      ReturnHostCommandSpecified = true,
    };

    if (SabreGdsSession == null) { throw new ApplicationException("_session is not SabreSession"); }
    IgnoreTransactionSoapBinding binding = new IgnoreTransactionSoapBinding
    {
      Url = SabreSession.Backend.BaseUrl,
    };

    // The binding's task is returned without awaiting, so the base CallAsync observes its result
    // and any fault.
    return binding.IgnoreTransactionRQAsync(SabreGdsSession.SessionSoapClient, req, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
  }

  //.........................................................
  /// <summary>Error processing</summary>
  protected override string? GetErrorText(DataContext context, IgnoreTransactionRS reply)
  {
    // With a null reply, LastSabreCommand keeps its previous value and GetErrors receives null.
    if (reply != null)
      LastSabreCommand = GetHostCommand(reply.ApplicationResults as ApplicationResults);

    return GetErrors(reply?.ApplicationResults);
  }

  //........................................................
  /// <summary>Returns how a specific error must be handled</summary>
  protected override AnalyzeErrorResult AnalyzeError(string errorText, IgnoreTransactionRS reply, DataContext context, string? errorShortMessage = null, string? errorDescription = null)
  {
    AnalyzeErrorResult answer = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);

    // This applies only when the base analysis allows a retry on the same session (TrySelf) and
    // TryCount is 0, the first attempt.
    if (answer.ErrorResult.HasFlag(AnalyzeErrorResultEnum.TrySelf) && TryCount == 0)
    {
      answer.ErrorResult |= AnalyzeErrorResultEnum.RunOneAtaAttempt | AnalyzeErrorResultEnum.ChangeGds;
      // The returned result is a new broken-connection result whose message is a fixed text
      // followed by the base error message. For example, a base message "X" gives "Repeatable
      // error on Ignore. We have to terminate this session.\nX".
      return AnalyzeErrorResult.BrokenConnection(
          "Repeatable error on Ignore. We have to terminate this session.\n" + answer.ErrorMsg,
          "Ignore error");
    }

    // In every other case the base analysis is returned unchanged.
    return answer;
  }

  //.........................................................
  /// <summary>Call</summary>
  public bool Ignore(DataContext context)
  {
    IgnoreTransactionRS? answer = Call(context);

    if (answer != null)
    {
      // The AaaEmpty result is discarded. Ignore returns true once the ignore reply arrived,
      // whatever AaaEmpty reports.
      _ = SabreGdsSession!.AaaEmpty(context);

      return true;
    }

    return false;
  }

  //.........................................................
  /// <summary>Call</summary>
  public async Task<bool> IgnoreAsync(DataContext context, CancellationToken ct)
  {
    IgnoreTransactionRS? answer = await CallAsync(context, ct).ConfigureAwait(false);

    if (answer != null)
    {
      // Async counterpart of the step in Ignore; again the AaaEmpty result does not affect the
      // return value.
      _ = await SabreGdsSession!.AaaEmptyAsync(context);

      return true;
    }

    return false;
  }
}

/*
 * Sends the raw 'ET' host command to end the transaction and classifies its text reply.
 * GetErrorText decides what counts as error text, and AnalyzeError maps known messages to an ok,
 * ignore-and-retry or delayed-repeat result, otherwise deferring to the base analysis. EtError
 * keeps the last analysis outcome, and Et and EtAsync read it after the call to report success.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;
using TimeSpan = System.TimeSpan;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
  public class EtFunction : SabreCommandFunction
  {
    public EtFunction(SabreSession session) : base("ET", GdsFunctionTypeEnum.Command, session, GdsBookingPartEnum.Itinerary | GdsBookingPartEnum.OwnFields | GdsBookingPartEnum.Passengers | GdsBookingPartEnum.Payments | GdsBookingPartEnum.Stat | GdsBookingPartEnum.Services)
    {
    }

    protected override string GetErrorText(DataContext context, SabreCommandLLSRS reply)
    {
      if (reply?.Response != null)
      {
        // The no-PNR message counts as no error and returns null before the 'INVOICED' test.
        if (reply.Response.IndexOf("UNABLE TO END TRANSACTION - NO PNR PRESENT IN WORK AREA", System.StringComparison.Ordinal) >= 0) return null;
        // Any other response lacking 'INVOICED' is returned whole as error text; responses
        // containing it fall through to the base class.
        if (reply.Response.IndexOf("INVOICED", System.StringComparison.Ordinal) == -1) return reply.Response;
      }
      return base.GetErrorText(context, reply);
    }

    /// <summary>
    /// Reset to Ok at the start of each AnalyzeError and replaced only by the base analysis, so the
    /// early returns for recognised messages leave it Ok.
    /// </summary>
    public AnalyzeErrorResult EtError { get; private set; }

    protected override AnalyzeErrorResult AnalyzeError(string errorText, SabreCommandLLSRS reply, DataContext context,
      string errorShortMessage = null, string errorDescription = null)
    {
      EtError = AnalyzeErrorResult.Ok();
      // A response that starts with 'OK ' and mentions the current PNR locator is success.
      if (errorText != null && SabreGdsSession.CurrentPNR != null && errorText.StartsWith("OK ") && errorText.Contains(SabreGdsSession.CurrentPNR))
        return AnalyzeErrorResult.Ok();
      if (errorText?.IndexOf("IGN AND RETRY") >= 0)
      {
        // Gives Ok at debug log level and attaches an IgnoreCommand as the additional command.
        return AnalyzeErrorResult.CallSpecialCommand(errorText, AnalyzeErrorResultEnum.Ok, LogLevelEnum.Debug, new AdditionalCommands.IgnoreCommand());
      }

      // Transient messages ask for a repeat after a fixed delay: five seconds for accounting-data
      // and wait messages, one second for infant SSR and segment-order messages.
      if (errorText?.IndexOf("CHECK ACCOUNTING DATA - *PAC") >= 0 || errorText?.IndexOf("CK ACCT DATA") >= 0) return AnalyzeErrorResult.Repeat(errorText, TimeSpan.FromSeconds(5));
      if (errorText?.IndexOf("PLEASE WAIT FOR RESPONSE") >= 0) return AnalyzeErrorResult.Repeat(errorText, TimeSpan.FromSeconds(5));
      if (errorText?.IndexOf("INFANT DETAILS REQUIRED IN SSR") >= 0) return AnalyzeErrorResult.Repeat(errorText, TimeSpan.FromSeconds(1));
      if (errorText?.IndexOf("VERIFY ORDER OF ITINERARY SEGMENTS") >= 0) return AnalyzeErrorResult.Repeat(errorText, TimeSpan.FromSeconds(1));
      if (errorText?.IndexOf("SEGMENTS NOT IN DATE ORDER - VERIFY AND REENTER") >= 0) return AnalyzeErrorResult.Repeat(errorText, TimeSpan.FromSeconds(1));
      if (errorText?.IndexOf("TO ADD THIRD TAX ") >= 0 && errorText?.IndexOf("PNR PRESENT") >= 0)
      {
        // Example: with a MaxRepeatCount of 1, Math.Max(1, 2) - 1 = 1, so TryCount 0 returns Ok
        // and TryCount 1 or more asks for a repeat.
        if (TryCount >= Math.Max(MaxRepeatCount, 2) - 1) return AnalyzeErrorResult.Repeat(errorText, TimeSpan.FromSeconds(1));
        return AnalyzeErrorResult.Ok();
      }

      if (errorText?.IndexOf("NEED SECOND TAX FIELD") >= 0 && errorText?.IndexOf("PNR PRESENT") >= 0)
      {
        return AnalyzeErrorResult.Ok();
      }

      EtError = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
      // Unrecognised errors are returned only when the base result carries additional commands;
      // otherwise the call is reported Ok, while EtError keeps the base result for Et to read.
      if (EtError?.AdditionalCommands?.Length > 0) return EtError;
      return AnalyzeErrorResult.Ok();
    }

    protected override SabreCommandLLSRS CallService(DataContext context)
    {
      SabreCommandLLSRS reply = SabreCall(context, "ET", SabreCommandLLSRQRequestOutput.NEW);
      return reply;
    }

    protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
    {
      Task<SabreCommandLLSRS> reply = SabreCallAsync(context, "ET", SabreCommandLLSRQRequestOutput.NEW);
      return reply;
    }

    public bool Et(DataContext context)
    {
      Call(context);
      // EtError is assigned only in AnalyzeError, so this result depends on the base call having
      // run that analysis.
      return EtError.ErrorResult == AnalyzeErrorResultEnum.Ok;
    }

    public async Task<bool> EtAsync(DataContext context, CancellationToken ct)
    {
      await CallAsync(context, ct).ConfigureAwait(false);
      return EtError.ErrorResult == AnalyzeErrorResultEnum.Ok;
    }
  }
}

/*
 * Sends a ticket reissue (exchange) request for one booking record through the Flx SOAP
 * ticket-issue service, and reads two specific server errors as signs that an earlier attempt may
 * already have succeeded. The constructor builds the request with the record locator once.
 * TicketReIssueAsync attaches the exchange request number, extends FunctionName and hands over to
 * base.CallAsync; the overrides here send the request (CallServiceAsync) and classify errors
 * (AnalyzeError). A private flag shared by those methods remembers a gateway timeout or a first
 * "already in progress" fault. A later matching error then sets NeedToCheck instead of being
 * reported as a plain failure, and callers read NeedToCheck after the call.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Telvonia;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Tasks;
using BelbeRix;
using SoapWebServices.Telvonia.JallaNex;
using EVDEFEN.Travel.Telvonia.DataFabric.Requests;
using EVDEFEN.Travel.Telvonia.Server.DataFabric.Requests;
using SimpleSOAPClient.Exceptions;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
  public class FlxTicketReIssueFunction : FlxFunctionBase<TicketIssueRS>
  {
    protected FlxTransaction56 _request;
    /// <summary>
    /// Set when a gateway timeout is seen or when the first "already in progress" fault is retried,
    /// and cleared at the start of each TicketReIssueAsync.
    /// </summary>
    private bool _inGdsTimeoutWorkAround = false;
    /// <summary>
    /// True only when AnalyzeError decides the reissue may already have happened; it is reset at
    /// the start of every service call.
    /// </summary>
    public bool NeedToCheck { get; private set; } = false;

    public FlxTicketReIssueFunction(TelvoniaSession session, string pnr) : base("TicketIssueRQ", "TicketIssueRQ", "FlxTicketIssueService", GdsFunctionTypeEnum.Booking, session, EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum.All)
    {
      _request = new FlxTransaction56()
      {
        TicketIssueRQ = new TicketIssueRQ()
        {
          Version = session.FlxVersion,
          TransactionIdentifier = GetTransactionId(),
          RecordLocator = new RecordLocator17 { Value = pnr },
        }
      };
    }

    protected override async Task<TicketIssueRS> CallServiceAsync(DataContext context)
    {
      // Cleared before each attempt so a retry starts with no pending check.
      NeedToCheck = false;
      if (session == null)
        throw new ApplicationException("_session is not TelvoniaSession");

      FlxTicketIssueBinding binding = new FlxTicketIssueBinding()
      {
        Url = _credentials.BaseUrl
      };

      try
      {
        var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, _request, GetMessageHeader(), GetLogItem(context), _credentials);
        return ftxTransResult.TicketIssueRS;
      }
      catch (SoapEnvelopeDeserializationException ex)
      {
        // A gateway timeout reply cannot be deserialized, so the request may still have reached
        // the server; the flag makes a later "already in progress" or missing-exchange-data error
        // count as a possible completed reissue, and the exception is rethrown unchanged.
        if (ex.XmlValue != null && ex.XmlValue.Contains("Gateway Time-out", StringComparison.InvariantCultureIgnoreCase))
          _inGdsTimeoutWorkAround = true;
        throw;
      }
    }

    public async Task<TicketIssueRS> TicketReIssueAsync(DataContext context, string exchangeReqNumber, CancellationToken ct)
    {
      // Cleared for every reissue so that timeout state from an earlier call on this instance does
      // not carry over.
      _inGdsTimeoutWorkAround = false;
      _request.TicketIssueRQ.Item = new TicketIssueRQExchangeReq()
      {
        TktExchangeRequest = new TicketIssueRQExchangeReqTktExchangeRequest()
        {
          ExchangeReqNumber = exchangeReqNumber,
        }
      };

      // Inserts a dash before the last character for the logged name, e.g. "12345" becomes
      // "1234-5"; exchangeReqNumber must be non-empty, or the index is -1.
      string rqNumberFormatted = exchangeReqNumber.Insert(exchangeReqNumber.Length - 1, "-");
      FunctionName += $" (Exchange, PCC={_session?.CurrentPCC}, RQN={rqNumberFormatted})";
      var answer = await base.CallAsync(context, ct).ConfigureAwait(false);

      return answer;
    }

    protected override AnalyzeErrorResult AnalyzeError(string errorText, TicketIssueRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
      if (errorText != null && errorText.Contains("SOAP fault", StringComparison.InvariantCultureIgnoreCase)
        && errorText.Contains("TicketIssue already in progress", StringComparison.InvariantCultureIgnoreCase))
      {
        // Second "in progress" fault, or the first one after a timeout: stop retrying and set
        // NeedToCheck so the caller verifies the ticket.
        if (_inGdsTimeoutWorkAround)
        {
          NeedToCheck = true;
          return AnalyzeErrorResult.NoRepeat("TicketIssue already in progress, need to check if the ticket is actually reissued after some delay");
        }
        else
        {
          // First such fault with no earlier timeout: remember it and retry after
          // LargeRepeatInterval.
          _inGdsTimeoutWorkAround = true;
          return AnalyzeErrorResult.Repeat(errorText, LargeRepeatInterval);
        }
      }
      else if (errorText != null && errorText.Contains("Unable to locate the Exchdata for the ExchangeReqNumber", StringComparison.InvariantCultureIgnoreCase))
      {
        // Missing exchange data after a timeout or a retried fault is also flagged for checking;
        // without that history it is a plain error that is not repeated.
        if (_inGdsTimeoutWorkAround)
        {
          NeedToCheck = true;
          return AnalyzeErrorResult.NoRepeat("TicketIssue already in progress, need to check if the ticket is actually reissued");
        }
        else
        {
          return AnalyzeErrorResult.NoRepeat(errorText);
        }
      }
      else return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

  }
}

/*
 * Voids one ticket through the Flx SOAP void service. The constructor prepares the versioned
 * request; TicketVoidAsync sets the record locator and ticket number, then calls base.CallAsync,
 * and the CallServiceAsync override posts the request and returns the void reply. It registers
 * GdsBookingPartEnum.VoidTicket as the changed booking part, while reissue and refund register
 * All.
 */
using Newtonsoft.Json;
using System;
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


namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
  public class FlxTicketVoidFunction : FlxFunctionBase<TicketVoidRS1>
  {
    protected FlxTransaction59 _request;

    public FlxTicketVoidFunction(TelvoniaSession session) : base("TicketVoidRQ", "TicketVoidRQ", "FlxTicketVoidService", GdsFunctionTypeEnum.Other, session, EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum.VoidTicket)
    {
      _request = new FlxTransaction59()
      {
        TicketVoidRQ = new TicketVoidRQ1()
        {
          Version = session.FlxVersion,
          TransactionIdentifier = GetTransactionId()
        }
      };
    }

    protected override async Task<TicketVoidRS1> CallServiceAsync(DataContext context)
    {
      // Stops before any credentials or SOAP client are used when there is no session.
      if (session == null)
        throw new ApplicationException("_session is not TelvoniaSession");

      FlxTicketVoidBinding binding = new FlxTicketVoidBinding()
      {
        Url = _credentials.BaseUrl
      };

      var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, _request, GetMessageHeader(), GetLogItem(context), _credentials);
      return ftxTransResult.TicketVoidRS;
    }

    public async Task<TicketVoidRS1> TicketVoidAsync(DataContext context, string pnr, string ticketNumber, CancellationToken ct)
    {
      // The PCC and ticket number are appended to the logged name, and both request fields are set
      // before CallAsync so the service call sends them.
      FunctionName += $" (PCC={_session?.CurrentPCC}, TKT={ticketNumber})";
      _request.TicketVoidRQ.RecordLocator = pnr;
      _request.TicketVoidRQ.TicketNumber = ticketNumber;
      var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
      return answer;
    }

  }
}

/*
 * Ends the current PNR transaction through the EnhancedEndTransaction SOAP service, as a command
 * touching itinerary, own fields, passengers, payments, stat and services. The sync and async
 * service paths both build their request with PrepareRequest, which sets the end-transaction
 * indicator and takes the received-from value from the session's user name. Commit and CommitAsync
 * run the base call and scan the reply warnings for 'TTY REQ PEND', pausing ten seconds when it is
 * found. They report success by whether the reply carries a Success element. GetErrorText records
 * the echoed host command and returns errors, with warnings appended, only when an Error element
 * exists.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
  public class EnhancedEndTransactionFunction : SabreFunctionBase<EnhancedEndTransactionRS>
  {
    public EnhancedEndTransactionFunction(SabreSession session) : base("EnhancedEndTransaction", "EnhancedEndTransactionRQ", GdsFunctionTypeEnum.Command, session, GdsBookingPartEnum.Itinerary | GdsBookingPartEnum.OwnFields | GdsBookingPartEnum.Passengers | GdsBookingPartEnum.Payments | GdsBookingPartEnum.Stat | GdsBookingPartEnum.Services)
    {
    }

    protected override int MaxRepeatCount => 1;

    protected override EnhancedEndTransactionRS CallService(DataContext context)
    {
      var request = PrepareRequest();
      if (SabreGdsSession == null) throw new ApplicationException("_session is not SabreSession");
      var service = new EnhancedEndTransactionSoapBinding
      {
        Url = SabreSession.Backend.BaseUrl
      };

      EnhancedEndTransactionRS? reply = service.EnhancedEndTransactionRQ(SabreGdsSession.SessionSoapClient, request, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
      return reply;
    }

    protected override Task<EnhancedEndTransactionRS?> CallServiceAsync(DataContext context)
    {
      var request = PrepareRequest();
      if (SabreGdsSession == null) throw new ApplicationException("_session is not SabreSession");
      var service = new EnhancedEndTransactionSoapBinding
      {
        Url = SabreSession.Backend.BaseUrl
      };

      Task<EnhancedEndTransactionRS?> reply = service.EnhancedEndTransactionRQAsync(SabreGdsSession.SessionSoapClient, request, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
      return reply;
    }

    private EnhancedEndTransactionRQ PrepareRequest()
    {
      // ReceivedFrom is read from the session on every call, so it follows whichever user the
      // session currently holds.
      var request = new EnhancedEndTransactionRQ
      {
        version = "1.0.0",
        EndTransaction = new EnhancedEndTransactionRQEndTransaction
        {
          Ind = true
        },
        Source = new EnhancedEndTransactionRQSource
        {
          ReceivedFrom = SabreGdsSession.UserName
        },
        shouldCheckRefId = true
      };
      return request;
    }

    protected override string GetErrorText(DataContext context, EnhancedEndTransactionRS? reply)
    {
      if (reply != null) LastSabreCommand = GetHostCommand(reply.ApplicationResults);
      // Without an Error element the result is null even if warnings exist, because warnings are
      // only appended to existing errors.
      if (reply?.ApplicationResults?.Error == null) return null;
      string er = GetErrors(reply.ApplicationResults);
      // Example: one error plus two warning messages gives the error text, then each warning
      // message on its own line.
      if (reply.ApplicationResults.Warning != null)
        return er + Environment.NewLine +
               string.Join(Environment.NewLine,
                 reply.ApplicationResults.Warning.SelectMany(e => e.SystemSpecificResults.SelectMany(r=>r.Message.Select(m=>m.Value))));

      return er;
    }

    public bool Commit(DataContext context)
    {
      EnhancedEndTransactionRS? reply = Call(context);
      // Flattens every warning's system-specific messages into one array, then does an ordinal,
      // case-sensitive search for 'TTY REQ PEND'.
      if (reply?.ApplicationResults?.Warning != null)
      {
        string[] warnings = reply.ApplicationResults.Warning.SelectMany(e =>
            e.SystemSpecificResults.SelectMany(r => r.Message.Select(m => m.Value)))
          .ToArray();
        if (warnings.Any(w => w.IndexOf("TTY REQ PEND", StringComparison.Ordinal) >= 0))
        {
          _logger.Warning("PNR: {Pnr}. Delay after 'TTY REQ PEND'", _session.CurrentPNR);
          // Blocks the calling thread for ten seconds before the result is returned.
          Thread.Sleep(10000);
        }
      }

      // Success depends only on the Success element being present: a null reply, or one without
      // that element, gives false, and warnings do not change the result.
      bool result = reply?.ApplicationResults?.Success != null;
      return result;
    }

    public async Task<bool> CommitAsync(DataContext context, CancellationToken ct)
    {
      EnhancedEndTransactionRS? reply = await CallAsync(context, ct).ConfigureAwait(false);
      if (reply?.ApplicationResults?.Warning != null)
      {
        string[] warnings = reply.ApplicationResults.Warning.SelectMany(e =>
            e.SystemSpecificResults.SelectMany(r => r.Message.Select(m => m.Value)))
          .ToArray();
        if (warnings.Any(w => w.IndexOf("TTY REQ PEND", StringComparison.Ordinal) >= 0))
        {
          _logger.Warning("PNR: {Pnr}. Delay after 'TTY REQ PEND'", _session.CurrentPNR);
          // Unlike Commit, this wait can be cancelled through ct, and cancellation during the
          // delay throws instead of returning.
          await Task.Delay(10000, ct).ConfigureAwait(false);
        }
      }

      bool result = reply?.ApplicationResults?.Success != null;
      return result;
    }
  }
}

using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using Serilog;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class ReplyProcessor
{
    /// <summary>
    /// Reads the TSM displays (Ticket_DisplayTSMP) of the booking's service records. The generated
    /// reply class in webservices.amadeus carries only its error group, so what can be taken from a
    /// reply here is its error or warning, which is logged against the booking; the booking's
    /// optional services stay as the PNR reply filled them.
    /// </summary>
    public static Task ProcessTsmRepliesAsync(DataContext context, GdsBooking book, Ticket_DisplayTSMPReply[] replies, CancellationToken ct)
    {
        foreach (var error in replies.Where(x => x?.errorWarningGroup != null).Select(x => x.errorWarningGroup))
        {
            ct.ThrowIfCancellationRequested();
            var details = error.errorOrWarningCodeDetails?.errorDetails;
            var text = string.Join(" ", error.errorWarningDescription?.freeText?.Select(x => x?.ToString()) ?? []);
            Log.ForContext<ReplyProcessor>().Warning("TSM display for booking {Pnr}: {Category} {Code} {Text}",
                book?.PNR, details?.errorCategory, details?.errorCode, text);
        }

        return Task.CompletedTask;
    }
}

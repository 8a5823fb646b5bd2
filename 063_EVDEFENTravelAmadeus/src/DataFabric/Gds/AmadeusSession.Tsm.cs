using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class AmadeusSession
    {
        /// <summary>
        /// The TSM-P records of the booking open in the session: the list of its TSMs
        /// (Ticket_RetrieveListOfTSM), then each one displayed by its tattoo
        /// (Ticket_DisplayTSMP). A booking without TSMs gives an empty array; a record that
        /// cannot be displayed is left out.
        /// </summary>
        public async Task<Ticket_DisplayTSMPReply[]> GetTsmRepliesAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            var listFunction = new Ticket_RetrieveListOfTSMFunction(this);
            var list = await listFunction.GetTsmListAsync(context, ct).ConfigureAwait(false);
            if (list?.detailsOfRetrievedTSMs == null || listFunction.NoTsmRecords)
                return [];

            var replies = new List<Ticket_DisplayTSMPReply>();
            foreach (var tattoo in list.detailsOfRetrievedTSMs
                         .Select(x => x?.tattooAndTypeOfTSM?.uniqueReference)
                         .Where(x => !string.IsNullOrWhiteSpace(x))
                         .Distinct())
            {
                var reply = await new Ticket_DisplayTSMPFunction(this).GetTsmPAsync(context, tattoo, ct).ConfigureAwait(false);
                if (reply != null)
                    replies.Add(reply);
            }
            return replies.ToArray();
        }
    }
}

/*
 * Transfers the current PNR to the _toPcc target by sending one cryptic entry. Transfer or
 * TransferAsync stores the target in _toPcc and runs the base call, whose CallServiceAsync builds
 * the entry from that field. The user name is appended only while the session's UseUserName flag
 * is set. TravelItineraryReadFunction sets that flag when reading by PNR, and every build here
 * clears it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    /*
     * https://developer.sabre.com/docs/soap_apis/distribution/book_and_book_manage_pnr/ticket_transfer_ownership_tto 
     */
    
    public class TransferOwnershipFunction : SabreCommandFunction
    {
        private string _toPcc;
        
        public TransferOwnershipFunction(SabreSession session) : base("TransferOwnership", functionType: GdsFunctionTypeEnum.Book, session, GdsBookingPartEnum.Transfer)
        {
        }

        protected override string GetErrorText(DataContext context, webservices.sabre.SabreCommandLLSRS reply)
        {
            if (reply.Response != null && reply.Response.IndexOf(".RESTRICTED.", StringComparison.Ordinal) >= 0)
            {
                // can't do anything with this error. Try to process PNR properly after it
                return reply.Response;
            }

            return base.GetErrorText(context, reply);
        }

        protected override Task<webservices.sabre.SabreCommandLLSRS> CallServiceAsync(DataContext context)
        {
            // Example: _toPcc ABC1 and UserName AGENT give 6¤TA/ABC1-AGENT. With the flag off or a
            // blank name the entry is 6¤TA/ABC1.
            var command = SabreGdsSession.UseUserName && !string.IsNullOrWhiteSpace(SabreGdsSession.UserName) ? 
                $"6{'¤'}TA/{_toPcc}-{SabreGdsSession.UserName}" : 
                $"6{'¤'}TA/{_toPcc}";
            // The flag is cleared before the call, so any later build omits the name until another
            // by-PNR read sets the flag again.
            SabreGdsSession.UseUserName = false;
            LastSabreCommand = command;
            return SabreCallAsync(context, command, webservices.sabre.SabreCommandLLSRQRequestOutput.HTML);
        }
                 

        [Obsolete("Synchronous method will be removed")]
        public bool Transfer(DataContext context, string toPcc)
        {
            _toPcc = toPcc;
            var ans = Call(context, CancellationToken.None);
            // Success means only that a non-null answer came back; restricted responses are passed
            // on as error text by GetErrorText.
            return ans != null;
        }
        
        public async Task<bool> TransferAsync(DataContext context, string toPcc, CancellationToken ct)
        {
            _toPcc = toPcc;
            var ans = await CallAsync(context, ct).ConfigureAwait(false);
            return ans != null;
        }
    }
}

using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    /// <summary>
    /// Stores the price quote of the last pricing in the booking (host command "PQ").
    /// </summary>
    public class CreatePQFunction : SabreCommandFunction
    {
        public CreatePQFunction(SabreSession session) : base("PQ", GdsFunctionTypeEnum.ChangeBooking, session, GdsBookingPartEnum.Fare)
        {
        }

        protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
        {
            return SabreCallAsync(context, FunctionName);
        }

        /// <summary>
        /// True when the host took the command without an error.
        /// </summary>
        public async Task<bool> CreatePQAsync(DataContext context, CancellationToken ct)
        {
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer != null;
        }
    }
}

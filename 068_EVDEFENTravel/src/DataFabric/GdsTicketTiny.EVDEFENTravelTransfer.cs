using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
	public partial class GdsTicketTiny
	{
		/// <summary>
		/// The booking the ticket stands under (blocking form of GetGdsBookingAsync, for the
		/// synchronous Transfer invoicing code).
		/// </summary>
		public GdsBooking GetGdsBooking(DataContext context, bool editMode = false)
		{
			return AsyncHelpers.RunSync(() => GetGdsBookingAsync(context, System.Threading.CancellationToken.None, editMode));
		}
	}
}

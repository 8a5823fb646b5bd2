using System.Threading;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.API.Internal
{
	public abstract partial class GdsSessionOptimization : GdsSession
	{
		/// <summary>
		/// The state of one FindBetterValue run that the booking-restore steps of <see cref="BookingRestorer"/> share.
		/// </summary>
		private sealed class FindBetterValueRun
		{
			public GdsSessionOptimization session;

			public DataContext context;

			public GdsBooking book;

			public CancellationToken ct;

			public string logSource;
		}

		private sealed partial class BookingRestorer
		{
			public GdsSessionOptimization.FindBetterValueRun run;

			/// <summary>The result of the run, which takes the error that stops it.</summary>
			public FindBetterValueResult result;
		}
	}
}

using System.Threading;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.API.Internal
{
	public abstract partial class GdsSessionOptimization : GdsSession
	{
		/// <summary>
		/// The state of one FindBetterValue run that the booking-restore steps of <see cref="ak"/> share.
		/// </summary>
		private sealed class aj
		{
			public GdsSessionOptimization pi;

			public DataContext context;

			public GdsBooking book;

			public CancellationToken ct;

			public string logSource;
		}

		private sealed partial class ak
		{
			public GdsSessionOptimization.aj pt;

			/// <summary>The result of the run, which takes the error that stops it.</summary>
			public FindBetterValueResult result;
		}
	}
}

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
	public partial class AmadeusSession
	{
		/// <summary>
		/// The refunds of the current office between the dates, read from the TJQ refund report
		/// (Command_CrypticGetRefundedFunction).
		/// </summary>
		protected override Task<List<GdsRefundDataRow>> OnGetRefundedAsync(DataContext context, DateTime startDateTime, DateTime endDateTime, CancellationToken ct,
			EVDEFEN.Guard.Base.Watchdog.Watchdog watchdog = null)
			=> new Command_CrypticGetRefundedFunction(this).GetRefundedAsync(context, startDateTime, endDateTime, ct);
	}
}

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Guard.Base.Watchdog;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.SchemeInstances;
using EVDEFEN.Travel.Services.SchemeInstances.Data;

namespace EVDEFEN.Travel.Services.Bookings
{
	/// <summary>
	/// Booking lists built asynchronously, for exports.
	/// </summary>
	public static class BookingListServiceAsync
	{
		/// <summary>
		/// One export row (brief booking data with its service and non-service profits) for each
		/// scheme instance id, in the order given. Ids of instances that no longer exist are
		/// skipped, so the list may be shorter than the ids. The watchdog is signalled once per
		/// row.
		/// </summary>
		public static async Task<List<BookingOptimizationExportDto>> GetBookingBriefDtoWithProfitsListAsync(DataContext context,
			IList<string> schemeInstanceIds, Watchdog watchdog, CancellationToken ct)
		{
			var result = new List<BookingOptimizationExportDto>();
			if (schemeInstanceIds == null) return result;

			foreach (var id in schemeInstanceIds)
			{
				ct.ThrowIfCancellationRequested();
				watchdog?.Alive();

				var schemeInstance = await SchemeInstanceService.GetSchemeInstanceAsync(context, id, ct).ConfigureAwait(false);
				if (schemeInstance == null) continue;

				var booking = await schemeInstance.GetBookingAsync(context, ct).ConfigureAwait(false);
				var optimizationData = await schemeInstance.GetOptimizationDataAsync(context, ct).ConfigureAwait(false);

				var dto = new BookingOptimizationExportDto();
				await dto.InitializeAsync(booking, optimizationData, new List<SchemeInstance> { schemeInstance }, context, ct).ConfigureAwait(false);
				result.Add(dto);
			}

			return result;
		}
	}
}

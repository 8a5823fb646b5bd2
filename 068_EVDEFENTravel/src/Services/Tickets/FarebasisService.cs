using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.Services.Tickets.Data;

namespace EVDEFEN.Travel.Services.Tickets
{
	/// <summary>
	/// The fare rule of one fare basis for display, read through the GDS's fare rule backend.
	/// </summary>
	public static class FarebasisService
	{
		/// <summary>
		/// Fare rules can be read for a GDS that has a backend.
		/// </summary>
		public static bool IsEnabled(GdsEnum gds, string pcc, DataContext context) =>
			ObjectFabric.Backends.Any(b => b.Name.Equals(gds.ToString(), StringComparison.OrdinalIgnoreCase) && b is GdsBackendBase);

		/// <summary>
		/// The stored (or freshly read) rule of the fare basis; throws ApplicationException when
		/// fare rules of this GDS cannot be read or the read failed.
		/// </summary>
		public static async Task<FarebasisDto> GetFarebasisAsync(GdsEnum gds, DateTime issue, string carrier, string from, string to,
			DateTime departure, string farebasisCode, string pcc, DataContext context, CancellationToken ct = default)
		{
			var component = new GdsFareComponent
			{
				GoverningCarrier = carrier,
				Carriers = new[] { carrier },
				FareBasisCode = farebasisCode,
				FromLocation = from,
				ToLocation = to,
				DepartureDate = departure,
				FirstDepartureDate = departure,
				TicketDate = issue
			};
			var rule = await GdsFareRule.GetGdsFareRuleAsync(context, gds, pcc, component, new[] { component }, new GdsFareRuleModifiers(), null, ct).ConfigureAwait(false)
				?? throw new ApplicationException($"Fare rules cannot be read from {gds}.");
			if (rule.SyncState == SyncStateEnum.Error)
				throw new ApplicationException(rule.LastSyncError ?? $"Fare rule of \"{farebasisCode}\" cannot be read.");
			return await rule.ToFarebasisDtoAsync(context, ct).ConfigureAwait(false);
		}
	}
}

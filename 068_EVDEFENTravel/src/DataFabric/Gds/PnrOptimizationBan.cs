/*
 * Records a time-limited ban on optimizing one PNR within one PCC, reusing the GDS function-ban
 * base by storing the prefixed PNR as the function name and the PCC as the scope. BanAsync loads
 * any existing ban by its composite id, creates a new one if it is missing or expired, and
 * otherwise extends it and appends to its reason before saving. FindBannedAsync returns the
 * matching ban with the latest start.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds {
	public class PnrOptimizationBan : GdsFunctionBan {
		private const string FunctionPrefix = "Optimization_";

		public PnrOptimizationBan(bool editMode) : base(editMode) {
		}

		private PnrOptimizationBan(GdsEnum gds, string pnr, string pcc, DateTime banEndUtc, string banReason) 
			: base(gds, FunctionPrefix + pnr, pcc, banEndUtc, banReason) {
		}
		
		public string Pnr {
			// Assumes FunctionName starts with the prefix, which the setter guarantees.
			get => FunctionName.Substring(FunctionPrefix.Length);
			set => FunctionName = FunctionPrefix + value;
		}
		
		public string Pcc {
			get => Scope;
			set => Scope = value;
		}
		
		public override string Id {
			get => MakeId(Gds, FunctionPrefix + Pnr, Pcc);
			protected set {
				var parts = value?.Split('|', StringSplitOptions.RemoveEmptyEntries);
				// An id that does not split into exactly three non-empty parts (gds, function
				// name, scope) is ignored and leaves the ban unchanged.
				if (parts?.Length != 3) return;
				Gds = (GdsEnum) Enum.Parse(typeof(GdsEnum), parts[0]);
				FunctionName = parts[1];
				Scope = parts[2];
			}
		}

		public static async Task<DateTime> BanAsync(DataContext context, GdsEnum gds, string pnr, string pcc, TimeSpan banDuration, string banReason, CancellationToken ct) {
			var ban = await ObjectFabric.GetObjectAsync<PnrOptimizationBan>(MakeId(gds, FunctionPrefix + pnr, pcc), context, true, ct).ConfigureAwait(false);
			var banEndUtc = DateTime.UtcNow.Add(banDuration);
			
			// An expired ban is replaced rather than extended, so its old reason is dropped.
			if (ban == null || ban.BanEndUtc < DateTime.UtcNow) {
				ban = new PnrOptimizationBan(gds, pnr, pcc, banEndUtc, banReason);
			} else {
				if (string.IsNullOrEmpty(ban.BanReason))
					ban.BanReason = $"{DateTime.UtcNow:u} Extension of the ban.\n{banReason}";
				else if (ban.BanReason.Length > 32768)
					ban.BanReason = $"Multiple extension of the ban.\n{DateTime.UtcNow:u}\n{banReason}";
				else 
					ban.BanReason += $"\n{DateTime.UtcNow:u} Extension of the ban.\n{banReason}";
				ban.BanEndUtc = banEndUtc;
			}
			
			await ban.SaveAsync(context, false, ct).ConfigureAwait(false);

			return banEndUtc;
		}

		public static async Task<PnrOptimizationBan> FindBannedAsync(DataContext context,
			GdsEnum gds,
			string pnr,
			string pcc,
			CancellationToken ct) {
			var bans = await FindBannedAsync<PnrOptimizationBan>(context, gds, FunctionPrefix + pnr, pcc, ct).ConfigureAwait(false);

			return bans.MaxBy(x => x.BanStartUtc);
		}
	}
}

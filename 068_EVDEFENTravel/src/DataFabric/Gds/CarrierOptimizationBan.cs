/*
 * Represents a time-limited carrier optimization ban for one GDS, carrier code and PCC, stored
 * through the GdsFunctionBan base. The carrier code is kept inside the base FunctionName behind a
 * fixed prefix, and the PCC is kept in Scope. The Id joins GDS, FunctionName and PCC with '|'.
 * BanAsync creates or extends a stored ban, and the find methods query bans through the base
 * class. Deleting a ban also resolves open problems of the disabled-carrier type.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.Diagnostic;

namespace EVDEFEN.Travel.DataFabric.Gds {
	public class CarrierOptimizationBan : GdsFunctionBan {
		private const string FunctionPrefix = "OptimizationCarrier_";

		public CarrierOptimizationBan(bool editMode) : base(editMode) { }

		private CarrierOptimizationBan(GdsEnum gds, string carrierCode, string pcc, DateTime banEndUtc, string banReason) 
			: base(gds, FunctionPrefix + carrierCode, pcc, banEndUtc, banReason) {
		}

		/// <summary>
		/// Builds a ban with an open-ended range (start MinValue, end MaxValue) that names the
		/// settings as its reason; it is not saved here.
		/// </summary>
		public static CarrierOptimizationBan GetFromSettings(GdsEnum gds, string carrierCode, string pcc) 
			=> new CarrierOptimizationBan(gds, carrierCode, pcc, DateTime.MaxValue, GdsSession.PccName(gds) + " settings") { BanStartUtc = DateTime.MinValue };

		[DataMember]
		public string CarrierCode {
			// Drops the prefix by its length, so FunctionName "OptimizationCarrier_XX" gives "XX".
			get => FunctionName[FunctionPrefix.Length..];
			set => FunctionName = FunctionPrefix + value;
		}

		[DataMember]
		public string Pcc {
			get => Scope;
			set => Scope = value;
		}

		public override string Id {
			get => MakeId(Gds, CarrierCode, Pcc);
			protected set {
				// Empty parts are dropped before counting, so a value with an empty PCC such as
				// "gds|name|" splits into two parts and is ignored, leaving the object unchanged.
				string[] a = value?.Split(new []{'|'}, StringSplitOptions.RemoveEmptyEntries);
				if (a?.Length != 3)
					return;
				// Enum.Parse expects the GDS enum name, which is what MakeId writes through string
				// interpolation.
				Gds          = (GdsEnum)Enum.Parse(typeof(GdsEnum), a[0]);
				FunctionName = a[1];
				Scope        = a[2];
			}
		}

		public static string MakeId(GdsEnum gds, string carrierCode, string pcc) => $"{gds}|{FunctionPrefix}{carrierCode}|{pcc}";

		public static async Task<CarrierOptimizationBan> BanAsync(DataContext context, GdsEnum gds, string carrierCode, string pcc, TimeSpan banDuration, string banReason, CancellationToken ct) {
			// Loads by Id. A missing or already expired ban is replaced by a new one ending at now
			// plus banDuration; otherwise the existing ban is kept and the new reason is appended
			// to its reason.
			CarrierOptimizationBan ban = await ObjectFabric.GetObjectAsync<CarrierOptimizationBan>(MakeId(gds, carrierCode, pcc), context, false, ct).ConfigureAwait(false);
			DateTime               banEndUtc = DateTime.UtcNow.Add(banDuration);
			if (ban == null || ban.BanEndUtc < DateTime.UtcNow) {
				ban = new CarrierOptimizationBan(gds, carrierCode, pcc, banEndUtc, banReason);
			}
			else {
				// The reason text grows with each extension. Past 32768 characters it is reset to
				// a single note followed by the new reason.
				if (string.IsNullOrEmpty(ban.BanReason))
					ban.BanReason = $"{DateTime.UtcNow:u} Extension of the ban.\n{banReason}";
				else if (ban.BanReason.Length > 32768)
					ban.BanReason = $"Multiple extension of the ban.\n{DateTime.UtcNow:u}\n{banReason}";
				else
					ban.BanReason += $"\n{DateTime.UtcNow:u} Extension of the ban.\n{banReason}";
				// The end is set to now plus banDuration, even if the existing end was later.
				ban.BanEndUtc = banEndUtc;
			}

			// Returns null when saving fails.
			return await ban.SaveAsync(context, false, ct).ConfigureAwait(false) ? ban : null;
		}

		/// <summary>
		/// Several bans can match, and the one with the latest BanStartUtc is returned.
		/// </summary>
		public static async Task<CarrierOptimizationBan> FindBannedAsync(DataContext context, GdsEnum gds, string carrierCode, string pcc, CancellationToken ct)
			=> (await GdsFunctionBan.FindBannedAsync<CarrierOptimizationBan>(context, gds, FunctionPrefix + carrierCode, pcc, ct)).MaxBy(x => x.BanStartUtc);

		/// <summary>
		/// A null result from the base query becomes an empty array, so callers never receive null.
		/// </summary>
		public static async Task<CarrierOptimizationBan[]> GetBannedAsync(DataContext context, GdsEnum gds, string pcc, CancellationToken ct)
			=> (await FindBannedByPrefixAsync<CarrierOptimizationBan>(context, gds, FunctionPrefix, pcc, ct))?.ToArray() ?? Array.Empty<CarrierOptimizationBan>();

		protected override async Task<bool> OnDeleteAsync(DataContext context, CancellationToken ct) {
			if (!await base.OnDeleteAsync(context, ct))
				return false;

			// Runs only after the base delete succeeds, and resolves every open problem of this
			// type, because the query filters by type and status alone.
			foreach (DiscoveredProblem problem in await DiscoveredProblem.GetProblemsAsync(context, new [] { ProblemTypeEnum.GdsOptimizationCarrierIsDisabled }, new [] { ProblemStatusEnum.Open }, null, null, null, ct))
				await DiscoveredProblem.ResolveProblemAsync(context, problem.Index, ct);

			return true;
		}

		protected override bool OnDelete(DataContext context) {
			if (!base.OnDelete(context))
				return false;
			
			// Synchronous counterpart of OnDeleteAsync with the same order: base delete first,
			// then resolve the open problems.
			foreach (DiscoveredProblem p in DiscoveredProblem.GetProblems(context, new [] { ProblemTypeEnum.GdsOptimizationCarrierIsDisabled }, new [] { ProblemStatusEnum.Open }, null, null, null))
				DiscoveredProblem.ResolveProblem(context, p.Index);

			return true;
		}
	}
}

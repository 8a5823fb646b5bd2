/*
 * Persists a time-limited block on access to a GDS, keyed by GDS and PCC, with "*" standing for
 * all PCCs. FreezeGdsAccess and its async twin reuse a freeze that has not yet expired, or else
 * save a new one that runs from now for the given period. IsAccessFrozen returns the active freeze
 * or null, and deletes an expired record it finds. Lookups go through Read/ReadAsync, which try
 * the exact PCC and then the "*" entry, so a freeze stored under "*" covers every PCC of that GDS.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.Gds
{
	[DbBackendTable("GdsFreeze")]
	[DataContract]
	public class GdsAccessFreeze : PersistentObject
	{
		public GdsAccessFreeze(bool editMode) : base(editMode)
		{
		}

		/// <summary>
		/// A blank PCC is stored as "*", which makes it a GDS-wide freeze.
		/// </summary>
		private GdsAccessFreeze(GdsEnum gds, string pcc, DateTime frozenUntilUtc, string reason)
			: base(true)
		{
			Gds = gds;
			Pcc = string.IsNullOrWhiteSpace(pcc) ? "*" : pcc;
			FrozenUntilUtc = frozenUntilUtc;
			Reason = reason;
		}

		/// <summary>
		/// The Id has the form "PCC@GDS", for example "ABC1@" followed by the enum name. The setter
		/// splits on '@' and parses the GDS name case-insensitively, mirroring FreezeKeyName.
		/// </summary>
		public override string Id
		{
			get { return FreezeKeyName(Gds, Pcc); }
			protected set
			{
				var parts = value.Split('@');
				Pcc = parts[0];
				Gds = (GdsEnum)Enum.Parse(typeof(GdsEnum), parts[1], true);
			}
		}

		/// <summary>
		/// Selection uses the two key columns, Gds and Pcc.
		/// </summary>
		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			var r = new List<BackendParameter>
			{
				new BackendParameter("Gds", Gds),
				new BackendParameter("Pcc", Pcc)
			};
			return r;
		}

		/// <summary>
		/// The GDS is stored as its string name of at most 15 characters, and Gds and Pcc together
		/// form the key.
		/// </summary>
		[DbBackendColumn("Gds", Order = 1, IsKey = true, ConvertTo = typeof(string), MaxLength = 15)]
		[DataMember]
		public GdsEnum Gds { get; set; }

		[DbBackendColumn("Pcc", Order = 2, IsKey = true, MaxLength = 25)]
		[DataMember]
		public string Pcc { get; set; }

		[DbBackendColumn("Frozen", Order = 5, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
		[DataMember]
		public DateTime FrozenUntilUtc { get; set; }

		[DbBackendColumn("Reason", Order = 10)]
		[DataMember]
		public string Reason { get; set; }

		/// <summary>
		/// If an active freeze is found, whether exact or "*", it is returned unchanged and the new
		/// period and reason are ignored until it expires. Otherwise a new freeze is saved under
		/// the requested PCC.
		/// </summary>
		public static GdsAccessFreeze FreezeGdsAccess(DataContext context, GdsEnum gds, string pcc, TimeSpan freezePeriod, string reason)
		{
			var freeze = Read(context, gds, pcc);
			if (freeze != null && freeze.FrozenUntilUtc > DateTime.UtcNow)
				return freeze;
			
			freeze = new GdsAccessFreeze(gds, pcc, DateTime.UtcNow.Add(freezePeriod), reason);
			freeze.Save(context, false /*тестирования ради*/);
			return freeze;
		}

		public static async Task<GdsAccessFreeze> FreezeGdsAccessAsync(DataContext context, GdsEnum gds, string pcc,
			TimeSpan freezePeriod, string reason, CancellationToken ct)
		{
			var freeze = await ReadAsync(context, gds, pcc, ct).ConfigureAwait(false);
			if (freeze != null && freeze.FrozenUntilUtc > DateTime.UtcNow)
				return freeze;
			
			freeze = new GdsAccessFreeze(gds, pcc, DateTime.UtcNow.Add(freezePeriod), reason);
			await freeze.SaveAsync(context, false /*for testing*/ ,ct).ConfigureAwait(false);

			return freeze;
		}

		/// <summary>
		/// Returns null when there is no record. An expired record, which may be the "*" one, is
		/// deleted here and null is returned.
		/// </summary>
		public static GdsAccessFreeze IsAccessFrozen(DataContext context, GdsEnum gds, string pcc)
		{
			var freeze = Read(context, gds, pcc);
			if (freeze == null) return null;
			
			//тестирования ради, чтобы проверить кэш до и после, так как save обращается к кешу сам.
			freeze = Read(context, gds, pcc);

			if (freeze != null)
			{
				if (freeze.FrozenUntilUtc > DateTime.UtcNow) return freeze;
				//тухлый лосось
				ObjectFabric.DeleteObject(freeze, context);
			}

			return null;
		}

		public static async Task<GdsAccessFreeze> IsAccessFrozenAsync(DataContext context, GdsEnum gds, string pcc, CancellationToken ct)
		{
			var freeze = await ReadAsync(context, gds, pcc, ct).ConfigureAwait(false);
			if (freeze == null) return null;
			
			//тестирования ради, чтобы проверить кэш до и после, так как save обращается к кешу сам.
			freeze = await ReadAsync(context, gds, pcc, ct).ConfigureAwait(false);
			if (freeze != null)
			{
				if (freeze.FrozenUntilUtc > DateTime.UtcNow) return freeze;
				//rotten salmon
				await ObjectFabric.DeleteObjectAsync(freeze, context, ct).ConfigureAwait(false);
			}

			return null;
		}

		private static GdsAccessFreeze Read(DataContext context, GdsEnum gds, string pcc)
		{
			GdsAccessFreeze result;
			
			var cacheHints = context.CacheUse;
			try
			{
				// The caller's cache hints are swapped for this lookup, and the finally block
				// restores them even if the lookup throws.
				context.CacheUse = CacheUseHint.Cache | CacheUseHint.CacheWriteOnly;
				result = ObjectFabric.GetObject<GdsAccessFreeze>(FreezeKeyName(gds, pcc), context);
				// The fallback runs only for a specific PCC, because a blank PCC or "*" already
				// resolved to the "*" key.
				if (result == null && !string.IsNullOrWhiteSpace(pcc) && pcc != "*")
					result = ObjectFabric.GetObject<GdsAccessFreeze>(FreezeKeyName(gds, "*"), context);
			}
			finally
			{
				context.CacheUse = cacheHints;
			}
			
			return result;
		}
		
		private static async Task<GdsAccessFreeze> ReadAsync(DataContext context, GdsEnum gds, string pcc, CancellationToken ct)
		{
			var cacheHints = context.CacheUse;
			GdsAccessFreeze freeze;
			try
			{
				context.CacheUse = CacheUseHint.Cache | CacheUseHint.CacheWriteOnly;
				freeze = await ObjectFabric.GetObjectAsync<GdsAccessFreeze>(FreezeKeyName(gds, pcc), context, false, ct).ConfigureAwait(false);
				if (freeze == null && (!string.IsNullOrWhiteSpace(pcc) && pcc != "*"))
					freeze = await ObjectFabric.GetObjectAsync<GdsAccessFreeze>(FreezeKeyName(gds, "*"), context, false, ct).ConfigureAwait(false);
			}
			finally
			{
				context.CacheUse = cacheHints;
			}
			
			return freeze;
		}

		/// <summary>
		/// Blank PCCs map to "*", so a null PCC gives "*@" followed by the GDS name.
		/// </summary>
		private static string FreezeKeyName(GdsEnum gds, string pcc)
		{
			return $"{(string.IsNullOrWhiteSpace(pcc) ? "*" : pcc)}@{gds}";
		}
	}
}

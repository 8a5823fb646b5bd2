using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using Serilog;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
	/// <summary>
	/// Base class of scheme actions that work on a GDS booking (or on a ticket or EMD with its
	/// booking) through the GDS session of the processing context.
	/// </summary>
	[DataContract]
	public abstract class GdsActionStepBase : ActionStep
	{
		protected GdsActionStepBase(GdsActionEndUseEnum useActionEnd, Serilog.ILogger logger) : base(logger)
		{
			UseActionEnd = useActionEnd;
			// A fixed end uses the single end it allows; a chosen end starts from "commit and
			// re-read" when it is allowed.
			ActionEnd = useActionEnd.HasFlag(GdsActionEndUseEnum.ER) ? GdsActionEndEnum.ER
				: useActionEnd.HasFlag(GdsActionEndUseEnum.E) ? GdsActionEndEnum.E
				: GdsActionEndEnum.None;
		}

		/// <summary>
		/// Which ends of the GDS work the step supports; with the Choose flag the user picks one in
		/// ActionEnd.
		/// </summary>
		public virtual GdsActionEndUseEnum UseActionEnd { get; protected set; }

		/// <summary>
		/// How the step ends its work in the GDS (commit on exit).
		/// </summary>
		[DataMember]
		[Similar]
		public GdsActionEndEnum ActionEnd { get; set; }

		/// <summary>
		/// Types of processing objects the step can work on.
		/// </summary>
		public virtual Type[] SupportedMainTypes => new[] { typeof(GdsBooking) };

		/// <summary>
		/// The GDS of a GDS-related scheme type; Unknown for any other.
		/// </summary>
		public static GdsEnum GetGdsTypeFromSchemeType(SchemeType schemeType) => schemeType.GetGdsType();

		/// <summary>
		/// Whether the GDS is switched to dry run by the system settings, so that nothing is
		/// written to it.
		/// </summary>
		public static bool IsGlobalDryRun(GdsEnum gds)
		{
			switch (gds)
			{
				case GdsEnum.Amadeus:
					return AmadeusSettings.GdsDryRunAmadeus;
				case GdsEnum.Sabre:
					return SabreSettings.GdsDryRunSabre;
				case GdsEnum.Galileo:
					return GalileoSettings.GdsDryRunGalileo;
				case GdsEnum.Apollo:
					return ApolloSettings.GdsDryRunApollo;
				case GdsEnum.Worldspan:
					return WorldspanSettings.GdsDryRunWorldspan;
				case GdsEnum.Telvonia:
					return TelvoniaSettings.GdsDryRunTelvonia;
				case GdsEnum.NDC1F:
					return TelvoniaSettings.GdsDryRunTelvoniaNDC1F;
				case GdsEnum.GalileoNDC:
					return BrivoLio.Settings.TravelportJsonAirSettings.GdsDryRunTPJsonAir;
				default:
					return false;
			}
		}

		/// <summary>
		/// Resolves the processing object, its booking and the GDS session, then calls the
		/// booking, ticket or EMD variant of OnMakeGdsActionStepAsync.
		/// </summary>
		protected override async Task<StepLink> OnMakeActionStepAsync(SchemeInstance instance, DataContext context, CancellationToken ct)
		{
			var mainItem = await instance.GetMainItemAsync(context, ct).ConfigureAwait(false);
			if (mainItem == null || !SupportedMainTypes.Any(t => t.IsInstanceOfType(mainItem)))
			{
				var historyEvent = await HistoryItemGdsActionStepNoMainItem.RecordAsync(context, this, mainItem, SupportedMainTypes, ct).ConfigureAwait(false);
				await instance.ErrorAsync(context, historyEvent).ConfigureAwait(false);
				return null;
			}

			var tkt = mainItem as GdsTicket;
			var emd = mainItem as GdsEmd;
			var book = mainItem as GdsBooking;

			// A ticket or EMD is paired with the booking of its PNR among the processing objects.
			if (book == null)
			{
				var objs = await instance.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false);
				book = objs?.OfType<GdsBooking>().FirstOrDefault(b => b.PNR == (tkt?.PNR ?? emd?.Pnr));
				if (book == null)
				{
					var historyEvent = await HistoryItemGdsActionStepNoBooking.RecordAsync(context, this, ct).ConfigureAwait(false);
					await instance.ErrorAsync(context, historyEvent).ConfigureAwait(false);
					return null;
				}
			}

			// The session is taken from the context so that changes of the booking are tracked.
			var session = GdsSession.GetSessionFromContext(context, book.GdsType, false);
			if (session == null)
			{
				var historyEvent = await HistoryItemGdsActionStepNoSession.RecordAsync(context, this, ct).ConfigureAwait(false);
				await instance.ErrorAsync(context, historyEvent).ConfigureAwait(false);
				return null;
			}

			if (tkt != null)
				return await OnMakeGdsActionStepAsync(instance, tkt, book, session, context, ct).ConfigureAwait(false);
			if (emd != null)
				return await OnMakeGdsActionStepAsync(instance, emd, book, session, context, ct).ConfigureAwait(false);
			return await OnMakeGdsActionStepAsync(instance, book, session, context, ct).ConfigureAwait(false);
		}

		protected virtual Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			throw new NotSupportedException("Need to implement method GetAction or method OnMakeGdsActionStepAsync for inherited class");
		}

		protected virtual Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			throw new NotSupportedException("Need to implement method OnMakeGdsActionStepAsync for tickets in inherited class");
		}

		protected virtual Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			throw new NotSupportedException("Need to implement method OnMakeGdsActionStepAsync for EMDs in inherited class");
		}
	}
}

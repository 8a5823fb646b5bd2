/*
 * Moves a booking's PNR from one GDS queue to another. Both office ids are resolved through
 * GdsPlaceToQueueAction.GetOfficeIdAsync, so the same source rules apply to placing and moving.
 * The optional category strings are parsed to numbers, and source and target GdsQueuePlacementId
 * values are built. Then either a dry-run history item is recorded, or session.MoveFromQueueAsync
 * runs and its outcome becomes an action state. The ticket and EMD entry points hand off to the
 * booking path, so all three supported main types share one flow.
 */
namespace EVDEFEN.Travel.Processor.Actions {

	using System;
	using System.Threading;
	using System.Threading.Tasks;
	using BrivoLio;
	using BelbeRix.Similar;
	using EVDEFEN.I18n;
	using EVDEFEN.Processor.Actions;
	using EVDEFEN.Travel.DataFabric;
	using EVDEFEN.Travel.DataFabric.Gds;
	using System.Runtime.Serialization;

	public class GdsMoveFromQueueAction : GdsActionBase {

		/// <summary>
		/// Leaves every From/To setting at its default, so null office ids, queue numbers and
		/// categories go straight into the placement ids unless they are set afterwards.
		/// </summary>
		public GdsMoveFromQueueAction()
			: base(typeof(ActionResultAnswer), false, GlobalStrings.GdsMoveFromQueueAction_DisplayName) {
		}

		public GdsMoveFromQueueAction(OfficeIdSourceEnum fromOfficeIdSource, string fromOfficeId, int? fromQueueNumber, string fromCategoryId, string fromDateRange,
				OfficeIdSourceEnum toOfficeIdSource, string toOfficeId, int? toQueueNumber, string toCategoryId, string toDateRange)
			: base(typeof(ActionResultAnswer), false, GlobalStrings.GdsMoveFromQueueAction_DisplayName) {
			this.FromOfficeIdSource = fromOfficeIdSource;
			this.FromOfficeId = fromOfficeId;
			this.FromQueueNumber = fromQueueNumber;
			this.FromCategoryId = fromCategoryId;
			this.FromDateRange = fromDateRange;
			this.ToOfficeIdSource = toOfficeIdSource;
			this.ToOfficeId = toOfficeId;
			this.ToQueueNumber = toQueueNumber;
			this.ToCategoryId = toCategoryId;
			this.ToDateRange = toDateRange;
		}

		/// <summary>
		/// Every setting is a DataMember, so the whole source and target description is part of the
		/// action's serialized form.
		/// </summary>
		[DataMember]
		[Similar]
		public OfficeIdSourceEnum FromOfficeIdSource { get; set; }

		[DataMember]
		[Similar]
		public string FromOfficeId { get; set; }

		[DataMember]
		[Similar]
		public int? FromQueueNumber { get; set; }

		[DataMember]
		[Similar]
		public string FromCategoryId { get; set; }

		[DataMember]
		[Similar]
		public string FromDateRange { get; set; }

		[DataMember]
		[Similar]
		public OfficeIdSourceEnum ToOfficeIdSource { get; set; }

		[DataMember]
		[Similar]
		public string ToOfficeId { get; set; }

		[DataMember]
		[Similar]
		public int? ToQueueNumber { get; set; }

		[DataMember]
		[Similar]
		public string ToCategoryId { get; set; }

		[DataMember]
		[Similar]
		public string ToDateRange { get; set; }

		public override bool HasProperties {
			get { return true; }
		}

		protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct) {
			// The `as` cast yields null when the work item is not a SchemeInstance;
			// GetOfficeIdAsync tolerates a null scheme instance and then finds no operational
			// office.
			var si = (resultData.WorkItem as EVDEFEN.Processor.WF.SchemeInstance);
			// #T-24347
			var fromOfficeId = await GdsPlaceToQueueAction.GetOfficeIdAsync(context, session, si, book, this.FromOfficeIdSource, this.FromOfficeId, ct).ConfigureAwait(false);
			var toOfficeId = await GdsPlaceToQueueAction.GetOfficeIdAsync(context, session, si, book, this.ToOfficeIdSource, this.ToOfficeId, ct).ConfigureAwait(false);
			// Null, empty or blank category text gives no category, and " 7 " gives 7. Non-numeric
			// text makes int.Parse throw a FormatException before any GDS call.
			int? fromCategoryNumber = !string.IsNullOrWhiteSpace(FromCategoryId?.Trim())
						? int.Parse(FromCategoryId.Trim())
						: (int?)null;
			// The null placement date and false option-element flag mean a move never uses delayed
			// placement, unlike placing to a queue.
			var fromQueue = new GdsQueuePlacementId(book.PNR, fromOfficeId, this.FromQueueNumber, fromCategoryNumber, this.FromDateRange, null, false, this.FromOfficeIdSource);
			int? toCategoryNumber = !string.IsNullOrWhiteSpace(ToCategoryId?.Trim())
						? int.Parse(ToCategoryId.Trim())
						: (int?)null;
			// The target is wrapped in a one-element array because MoveFromQueueAsync accepts a
			// list of destination queues.
			var toQueue = new[] { new GdsQueuePlacementId(book.PNR, toOfficeId, this.ToQueueNumber, toCategoryNumber, this.ToDateRange, null, false, this.ToOfficeIdSource) };
			// A dry run only records the planned move and reports Complete_NoChanges, the same state as a move
			// the session did not commit.
			if (this.DryRun) {
				await Actions.History.HistoryItemMoveFromQueueDryRun.RecordAsync(context, session, fromQueue, toQueue, ct).ConfigureAwait(false);
				return ActionStateEnum.Complete_NoChanges /*#703*/;
			} else {
				// A single session call performs the move; the history item, processing event and
				// returned state all depend on its result.
				var moveResult = await session.MoveFromQueueAsync(context, book, fromQueue, toQueue, ct).ConfigureAwait(false);
				if (moveResult.OK) {
					// An OK result that the session did not commit records no history and raises
					// no event.
					if (moveResult.WasReallyCommitted) {
						await Actions.History.HistoryItemMoveFromQueueOk.RecordAsync(context, session, fromQueue, toQueue, ct).ConfigureAwait(false);
						// The processing event fires only for a committed move and is stamped with
						// the current UTC time.
						resultData.WorkItem.RaiseProcessingEvent(context, PersistentObjectEventTypeEnum.ChangedQueueGds, DateTime.UtcNow);
						return ActionStateEnum.Complete;
					} else { // #703
						return ActionStateEnum.Complete_NoChanges;
					}
				} else {
					// The failure history item, including the session's errors and warnings, is
					// stored on resultData so the caller can reach it.
					resultData.HistoryEvent = await Actions.History.HistoryItemMoveFromQueueFail.RecordAsync(context, session, fromQueue, toQueue, moveResult.ErrorsAndWarnings, ct).ConfigureAwait(false);
					return ActionStateEnum.Error;
				}
			}
		}

		/// <summary>
		/// Tickets and EMDs are accepted as main objects, but the move always acts on their
		/// booking.
		/// </summary>
		public override System.Type[] SupportedMainTypes {
			get { return new System.Type[] { typeof(GdsBooking), typeof(GdsTicket), typeof(GdsEmd) }; }
		}

		/// <summary>
		/// The ticket is ignored; only its booking, session and context go to the shared booking
		/// path.
		/// </summary>
		protected override Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct) {
			return this.OnDoAsync(resultData, book, session, context, ct);
		}

		protected override Task<ActionStateEnum> OnDoEmdAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct) {
			return this.OnDoAsync(resultData, book, session, context, ct);
		}
	}
}

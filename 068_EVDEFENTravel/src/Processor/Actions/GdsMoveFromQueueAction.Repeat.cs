using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
	/// <summary>
	/// Перемещает PNR из одной очереди в другую
	/// </summary>
	public class GdsMoveFromQueueAction : GdsActionBase
	{
		/// <inheritdoc />
		public GdsMoveFromQueueAction() : base(typeof(ActionResultAnswer), false, GlobalStrings.GdsMoveFromQueueAction_DisplayName) { }
		/// <inheritdoc />
		public GdsMoveFromQueueAction(OfficeIdSourceEnum fromOfficeIdSource, string fromOfficeId, int? fromQueueNumber, string fromCategoryId, string fromDateRange, OfficeIdSourceEnum toOfficeIdSource, string toOfficeId, int? toQueueNumber, string toCategoryId, string toDateRange) : base(typeof(ActionResultAnswer), false, GlobalStrings.GdsMoveFromQueueAction_DisplayName)
		{
			FromOfficeIdSource = fromOfficeIdSource; FromOfficeId = fromOfficeId; FromQueueNumber = fromQueueNumber; FromCategoryId = fromCategoryId; FromDateRange = fromDateRange;
			ToOfficeIdSource = toOfficeIdSource; ToOfficeId = toOfficeId; ToQueueNumber = toQueueNumber; ToCategoryId = toCategoryId; ToDateRange = toDateRange;
		}

		/// <summary> Источник id офиса для Очереди "До" </summary>
		[DataMember, Similar]
		public OfficeIdSourceEnum FromOfficeIdSource { [CanBeNull] get; set; }

		/// <summary> ID офиса для Очереди "До" </summary>
		[DataMember, Similar]
		public string FromOfficeId { [CanBeNull] get; set; }

		/// <summary> Номер очереди для места "До" </summary>
		[DataMember, Similar]
		public int? FromQueueNumber { [CanBeNull] get; set; }

		/// <summary> Код категории для места "До" </summary>
		[DataMember, Similar]
		public string FromCategoryId { [CanBeNull] get; set; }

		/// <summary> Дата очереди для места "До" </summary>
		[DataMember, Similar]
		public string FromDateRange { [CanBeNull] get; set; }

		/// <summary> Источник id офиса для Очереди "После" </summary>
		[DataMember, Similar]
		public OfficeIdSourceEnum ToOfficeIdSource { [CanBeNull] get; set; }

		/// <summary> ID офиса для Очереди "После" </summary>
		[DataMember, Similar]
		public string ToOfficeId { [CanBeNull] get; set; }

		/// <summary> Номер очереди для места "После" </summary>
		[DataMember, Similar]
		public int? ToQueueNumber { [CanBeNull] get; set; }

		/// <summary> Код категории для места "После" </summary>
		[DataMember, Similar]
		public string ToCategoryId { [CanBeNull] get; set; }

		/// <summary> Дата очереди для места "После" </summary>
		[DataMember, Similar]
		public string ToDateRange { [CanBeNull] get; set; }

		/// <inheritdoc />
		public override bool HasProperties => true;

		/// <inheritdoc />
		protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			// WorkItem may not be a SchemeInstance; the cast then yields null, and
			// GetOfficeIdAsync is written to accept a null scheme instance for the Operational
			// source.
			var schemeInstance = resultData.WorkItem as SchemeInstance;
			string fromOfficeId = await GdsPlaceToQueueAction.GetOfficeIdAsync(context, session, schemeInstance, book, FromOfficeIdSource, FromOfficeId, ct).ConfigureAwait(false);
			string toOfficeId = await GdsPlaceToQueueAction.GetOfficeIdAsync(context, session, schemeInstance, book, ToOfficeIdSource, ToOfficeId, ct).ConfigureAwait(false);
			// A blank category means no category; any other non-numeric text makes int.Parse
			// throw, so the action fails before anything is sent to the GDS.
			int? fromCategoryNumber = string.IsNullOrWhiteSpace(FromCategoryId) ? (int?)null : int.Parse(FromCategoryId.Trim());
			var fromQueue = new GdsQueuePlacementId(book.PNR, fromOfficeId, FromQueueNumber, fromCategoryNumber, FromDateRange, officeIdSource: FromOfficeIdSource);
			int? toCategoryNumber = string.IsNullOrWhiteSpace(ToCategoryId) ? (int?)null : int.Parse(ToCategoryId.Trim());
			// The destination is passed as an array although only one target is built here, so the
			// session call takes a list of target queues.
			var toQueue = new[] {new GdsQueuePlacementId(book.PNR, toOfficeId, ToQueueNumber, toCategoryNumber, ToDateRange, officeIdSource: ToOfficeIdSource)};
			// Dry run records what would be moved and returns before any GDS command, so the
			// reservation stays in its queue.
			if (DryRun)
			{
				HistoryItemMoveFromQueueDryRun.Record(context, session, fromQueue, toQueue);
				return ActionStateEnum.FinishedOk; // Это чтобы правильно перейти к следующим шагам
			}
			var moveResult = await session.MoveFromQueueAsync(context, book, fromQueue, toQueue, ct).ConfigureAwait(false);
			if (moveResult.OK)
			{
				// A move can succeed without being committed; only a committed move is recorded as
				// done and triggers a refresh of the work item.
				if (moveResult.WasReallyCommitted)
				{
					HistoryItemMoveFromQueueOk.Record(context, session, fromQueue, toQueue);
					resultData.WorkItem.RaiseProcessingEvent(context, PersistentObjectEventTypeEnum.Refresh, DateTime.UtcNow);
					return ActionStateEnum.Done;
				}
				// An accepted but uncommitted move still lets the workflow continue, without a
				// history entry or refresh.
				return ActionStateEnum.FinishedOk; // Это чтобы правильно перейти к следующим шагам
			}
			// The failure history item is attached to the result so the error and warnings from
			// the GDS stay visible on the step.
			resultData.HistoryEvent = HistoryItemMoveFromQueueFail.Record(context, session, fromQueue, toQueue, moveResult.ErrorsAndWarnings);
			return ActionStateEnum.Failed;
		}

		/// <inheritdoc />
		public override Type[] SupportedMainTypes => new[] {typeof(GdsBooking), typeof(GdsTicket), typeof(GdsEmd)};
		/// <inheritdoc />
		protected override Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct) => OnDoAsync(resultData, book, session, context, ct);

		/// <inheritdoc />
		protected override Task<ActionStateEnum> OnDoEmdAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct) => OnDoAsync(resultData, book, session, context, ct);
	}
}

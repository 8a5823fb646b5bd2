/*
 * Places a booking's PNR into a GDS queue. The office ID is resolved from the configured source;
 * queue number and category can come from the booking's agency; the placement may be deferred by a
 * delay, depending on the GDS. If placement with a ticketing office fails, it is retried once with
 * the office set on the action. GetOfficeIdAsync is public static and is also used by the
 * move-from-queue action to resolve both of its offices.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.History;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.Processor.Actions
{
	/// <summary>
	/// Размещает PNR в очередь <br/>
	/// Если в свойствах действия указать <see cref="QueuePlaceDelay"/>, то размещение может быть отложено на это время
	/// </summary>
	public class GdsPlaceToQueueAction : GdsActionBase
	{
		/// <inheritdoc />
		public GdsPlaceToQueueAction() : base(typeof(ActionResultAnswer), false, GlobalStrings.GdsPlaceToQueueAction_DisplayName) { }

		/// <inheritdoc />
		public GdsPlaceToQueueAction(string officeId, OfficeIdSourceEnum source, string queueNumber, string categoryId, string dateRange, [CanBeNull] TimeSpan? queuePlaceDelay, bool useOptionElements, bool queueNumberFromAgent = false, bool categoryIdFromAgent = false) : base(typeof(ActionResultAnswer), false, GlobalStrings.GdsPlaceToQueueAction_DisplayName)
		{
			// QueueNumber and CategoryId are kept as strings because PlaceToQueuesAsync fills them
			// as templates against the work item's objects before parsing them to integers.
			OfficeId = officeId;
			OfficeIdSource = source;
			QueueNumber = queueNumber;
			CategoryId = categoryId;
			DateRange = dateRange;
			QueuePlaceDelay = queuePlaceDelay;
			UseOptionElements = useOptionElements;
			QueueNumberFromAgent = queueNumberFromAgent;
			CategoryIdFromAgent = categoryIdFromAgent;
		}

		/// <summary> ID офиса </summary>
		[DataMember, Similar]
		public string OfficeId { [CanBeNull] get; set; }

		/// <summary> Источник id офиса </summary>
		[DataMember, Similar]
		public OfficeIdSourceEnum OfficeIdSource { [CanBeNull] get; set; }

		/// <summary> Номер очереди </summary>
		[DataMember, Similar]
		public string QueueNumber { [CanBeNull] get; set; }

		/// <summary> Очередь берётся по номеру очереди из агентства </summary>
		[DataMember, Similar]
		public bool QueueNumberFromAgent { [CanBeNull] get; set; }

		/// <summary> Код категории </summary>
		[DataMember, Similar]
		public string CategoryId { [CanBeNull] get; set; }

		/// <summary> Код категории берётся из агентства </summary>
		[DataMember, Similar]
		public bool CategoryIdFromAgent { [CanBeNull] get; set; }

		/// <summary> Дата очереди </summary>
		[DataMember, Similar]
		public string DateRange { [CanBeNull] get; set; }

		/// <summary> Время задержки размещения в очереди </summary>
		[DataMember, Similar]
		public TimeSpan? QueuePlaceDelay { [CanBeNull] get; set; }

		/// <summary> Использовать option elements при размещении </summary>
		[DataMember, Similar]
		public bool UseOptionElements { [CanBeNull] get; set; }

		/// <inheritdoc />
		public override bool HasProperties => true;

		/// <summary> Нужно ли размещать в очередь отложенно </summary>
		private static bool UseDelayedPlacement(GdsSession session, TimeSpan? queuePlaceDelay)
		{
			// Delay thresholds are strict. A null delay makes the lifted comparison false, so
			// placement is immediate.
			switch (session.GDSType)
			{
				// Sabre example: 30 minutes gives TotalHours 0.5, so placement is immediate; 3
				// hours gives 3, so placement is deferred.
				case GdsEnum.Sabre: return queuePlaceDelay?.TotalHours > 1; // Задержка до часа - размещаем сразу
				// Galileo example: 20 hours gives TotalDays of about 0.83, so placement is
				// immediate; 36 hours gives 1.5, so placement is deferred.
				case GdsEnum.Galileo: return queuePlaceDelay?.TotalDays > 1; // Задержка до суток - размещаем сразу
				// These GDS types, and any unlisted one, never use deferred placement, so the
				// placement date stays null and the delay is ignored.
				case GdsEnum.Amadeus:
				case GdsEnum.Worldspan:
				case GdsEnum.DCS:
				case GdsEnum.BTravel:
				case GdsEnum.Aero:
				case GdsEnum.TripCaseGDS:
				default: return false;
			}
		}
		/// <inheritdoc />
		protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			// The work item is required: it supplies the scheme instance for office resolution and
			// the objects used to fill the queue and category templates.
			if (resultData?.WorkItem == null) throw new ArgumentException("Don't work without WorkItem");
			// The direct cast throws if the work item is not a SchemeInstance.
			string officeId = await GetOfficeIdAsync(context, session, (SchemeInstance)resultData.WorkItem, book, OfficeIdSource, OfficeId, ct).ConfigureAwait(false);
			TgAgency agency = null;
			if (QueueNumberFromAgent)
			{
				// The agency lookup is keyed by the resolved office, so it has to follow
				// GetOfficeIdAsync.
				agency = await TgAgency.GetAgencyForBookingAsync(context, book, ct, officeId).ConfigureAwait(false);
				if (agency == null)
				{
					HistoryItemPlaceToQueueAgencyNotFound.Record(context, session, officeId, session.GDSType, book);
					return ActionStateEnum.Failed;
				}

				// The agency's queue overwrites this action's QueueNumber property before
				// placement.
				QueueNumber = agency.Queue;
			}
			if (CategoryIdFromAgent)
			{
				// The agency is reused if the queue lookup already fetched it, so at most one
				// lookup is made.
				agency ??= await TgAgency.GetAgencyForBookingAsync(context, book, ct, officeId).ConfigureAwait(false);
				// With no agency, a per-GDS default category is used: Sabre and Worldspan get "0",
				// Galileo gets "11", and others get null, which means no category.
				CategoryId = agency == null ? session.GDSType switch {GdsEnum.Sabre => "0", GdsEnum.Worldspan => "0", GdsEnum.Galileo => "11", _ => null} : agency.Category;
			}
			// One "agency found" history entry is written, whichever flag caused the lookup.
			if ((QueueNumberFromAgent || CategoryIdFromAgent) && agency != null) HistoryItemPlaceToQueueAgencyFound.Record(context, session, officeId, agency);
			ActionStateEnum actionState;
			// A BreakProcessingException from the first attempt becomes Failed so that the
			// fallback below can still run.
			try
			{
				actionState = await PlaceToQueuesAsync(context, resultData.WorkItem, book, session, officeId, QueueNumber, CategoryId, DateRange, QueuePlaceDelay, UseOptionElements, DryRun, OfficeIdSource, ct, QueueNumberFromAgent).ConfigureAwait(false);
			}
			catch (BreakProcessingException ex)
			{
				actionState = ActionStateEnum.Failed;
				Logger.Debug(ex, "PlaceToQueuesAsync (1st chance): BreakProcessingException", Title);
			}
			// The fallback applies only when the Ticketing source produced an office different
			// from the configured one; otherwise a retry would repeat the same attempt.
			if (actionState == ActionStateEnum.Failed && OfficeIdSource == OfficeIdSourceEnum.Ticketing && officeId != OfficeId)
			{ // в случае, если не удалось подойти к pcc в источнике Ticketing, пробуем обратиться к указанному в параметрах таска
				HistoryItemPlaceToQueueActionFallback.Record(context, session, officeId, OfficeId, session.LastCommandError);
				officeId = OfficeId;
				// The second attempt is tagged as Manual and without the agency-queue flag, and
				// any exception here is not caught.
				actionState = await PlaceToQueuesAsync(context, resultData.WorkItem, book, session, officeId, QueueNumber, CategoryId, DateRange, QueuePlaceDelay, UseOptionElements, DryRun, OfficeIdSourceEnum.Manual, ct, false).ConfigureAwait(false);
			}
			// Any result other than Done, including FinishedOk from a dry run, gets the session's
			// last command error unless ErrorInfo is already set.
			if (actionState != ActionStateEnum.Done) resultData.ErrorInfo ??= session.LastCommandError;
			return actionState;
		}

		/// <summary> Получить ID офиса </summary>
		public static async Task<string> GetOfficeIdAsync(DataContext context, GdsSession session, [CanBeNull] SchemeInstance schemeInstance, GdsBooking book, OfficeIdSourceEnum officeIdSource, [CanBeNull] string initialOfficeId, CancellationToken ct)
		{
			// The configured office is the starting value and is also the final fallback when
			// every source yields null.
			string officeId = initialOfficeId;
			if (officeIdSource == OfficeIdSourceEnum.Ticketing)
			{
				// Eltatra GDS types always use HomePCC as the ticketing office, with no ticket
				// lookup.
				if (session.GDSType.IsEltatraGds()) officeId = book.HomePCC; // Для фарелогикса ПКЦ выписки - всегда HomePCC
				else
				{
					// For other GDS types, the first ticket PCC (newest issue first) that the
					// office info reports as able to ticket is used.
					var tkts = (await book.GetTicketsAsync(context, ct).ConfigureAwait(false));
					string[] pccs = tkts.OrderByDescending(tt => tt.Issued).Select(tt => tt.PCC).Distinct().ToArray();
					foreach (string pcc in pccs)
					{
						// Office info is looked up with GdsEnum.NoGDS, whatever the session's GDS
						// type.
						var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.NoGDS, pcc, false, ct).ConfigureAwait(false);
						if (office?.CanTicketing != true) continue;
						officeId = pcc;
						break;
					}
				}
			}
			// Creating and Responsible replace the value outright. Responsible prefers HomePCC and
			// falls back to CreationPcc.
			if (officeIdSource == OfficeIdSourceEnum.Creating) officeId = book.CreationPcc;
			if (officeIdSource == OfficeIdSourceEnum.Responsible) officeId = book.HomePCC ?? book.CreationPcc;
			// For Eltatra there is no real session, only an emulator, so the operational office
			// is HomePCC.
			if (officeIdSource == OfficeIdSourceEnum.Operational && session.GDSType.IsEltatraGds()) officeId = book.HomePCC; // т.к. настоящей сессии нет, в наличии только 1I - эмулятор работы
			else if (officeIdSource == OfficeIdSourceEnum.Operational || (officeIdSource == OfficeIdSourceEnum.Ticketing && string.IsNullOrWhiteSpace(officeId)))
			{ // Получить адрес, к которому будем подключаться
				officeId = await GetOperationalOfficeIdAsync(context, book, schemeInstance, ct).ConfigureAwait(false);
			}
			// For example, Creating with a null CreationPcc returns the configured office.
			return officeId ?? initialOfficeId;
		}

		private async Task<TgAgency> GetAgencyAsync(DataContext context, GdsEnum gds, string officeId, GdsBooking book, CancellationToken ct)
		{
			var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, officeId, false, ct).ConfigureAwait(false);
			if (string.IsNullOrWhiteSpace(office?.AgencySource)) return null;
			string author = book.BookAuthor;
			if(author?.IndexOf("*", StringComparison.Ordinal) >= 0) author = author.Substring(author.IndexOf("*", StringComparison.Ordinal) + 1);
			if (office.AgencySource == "BookCreationPcc") author = book.CreationPcc;
			else if (office.AgencySource == "BookHomePcc") author = book.HomePCC;
			else
			{
				var templ = new PlainTextTemplate {TemplateString = office.AgencySource.IndexOf('{') >= 0 ? office.AgencySource : "{" + office.AgencySource + "}"};
				author = await templ.PrepareTextAsync(context, new object[] {book}, ct).ConfigureAwait(false);
				if (string.IsNullOrWhiteSpace(author)) return null;
			}
			return ObjectFabric.GetObject<TgAgency>(TgAgency.GetId(author, book.HomePCC), context);
		}

		private static async Task<string> GetOperationalOfficeIdAsync(DataContext context, GdsBooking book, SchemeInstance schemeInstance, CancellationToken ct)
		{
			// The scheme instance's own OperationalPcc takes precedence. The scheme type derives
			// one from the booking only when it is blank, and a null scheme instance gives null.
			string officeId = schemeInstance?.OperationalPcc;
			if (string.IsNullOrWhiteSpace(officeId) && schemeInstance != null)
			{
				var scheme = await schemeInstance.GetSchemeAsync(context, ct).ConfigureAwait(false);
				if (scheme?.SchemeType is GdsSchemeType schemeType) officeId = schemeType.GetOperationalPcc(book);
			}
			return officeId;
		}

		/// <summary> Разместить PNR в заданные очереди </summary>
		public static async Task<ActionStateEnum> PlaceToQueuesAsync(DataContext context, WorkItem workItem, GdsBooking book, GdsSession session, string officeId, string queueNumber, string categoryId, string dateRange, TimeSpan? queuePlaceDelay, bool useOptionElements, bool dryRun, OfficeIdSourceEnum officeIdSource, CancellationToken ct, bool queueNumberFromAgent = false)
		{
			// The queue number may be a template, filled from all objects of the work item before
			// parsing.
			string valueQueueNumber = await queueNumber.FillTemplateStringAsync(context, await workItem.GetAllObjectsAsync(context, ct).ConfigureAwait(false), ct).ConfigureAwait(false);
			// A queue value that is not an integer, such as an empty fill result, is not sent to
			// the GDS. The action asks to be retried later, and a history entry is written only
			// for scheme instances.
			if (!int.TryParse(valueQueueNumber, out int queue))
			{
				if (workItem is SchemeInstance si) HistoryItemWrongQueue.Record(context, si, queueNumber + " - " + valueQueueNumber);
				return ActionStateEnum.RetryNeededLater;
			}
			string valueCategoryId = await categoryId.FillTemplateStringAsync(context, await workItem.GetAllObjectsAsync(context, ct).ConfigureAwait(false), ct).ConfigureAwait(false);
			// A blank category means none. Non-numeric category text makes int.Parse throw instead
			// of returning a retry state.
			int? categoryNumber = string.IsNullOrWhiteSpace(valueCategoryId) ? (int?)null : int.Parse(valueCategoryId);
			// The placement date stays null for immediate placement. Otherwise it is the current
			// UTC time plus the delay, passed through RoundToHours. For example, on Sabre a 3-hour
			// delay gives a date about 3 hours ahead, while on Amadeus the date is null.
			var placementIds = new[] { new GdsQueuePlacementId(book.PNR, officeId, queue, categoryNumber, dateRange, queuePlaceDelay == null || !UseDelayedPlacement(session, queuePlaceDelay) ? (DateTime?)null : DateTimeExtender.RoundToHours(DateTime.UtcNow.Add(queuePlaceDelay.Value)), useOptionElements, officeIdSource) };
			// A dry run only records the placement it would have made, and returns FinishedOk so
			// that later steps proceed.
			if (dryRun)
			{
				HistoryItemPlaceToQueueActionDryRun.Record(context, session, placementIds);
				return ActionStateEnum.FinishedOk;
			}
			if (await session.PlaceToQueueAsync(context, book, placementIds, ct).ConfigureAwait(false))
			{
				HistoryItemPlaceToQueueActionOk.Record(context, session, placementIds, queueNumberFromAgent);
				// Immediate placement raises Update now. Deferred placement raises Calculate at
				// the placement date, so a scheme instance is re-evaluated when the deferred
				// placement is due.
				if (workItem is SchemeInstance) workItem.RaiseProcessingEvent(context, placementIds[0].PlacementDate == null ? PersistentObjectEventTypeEnum.Update : PersistentObjectEventTypeEnum.Calculate, placementIds[0].PlacementDate ?? DateTime.UtcNow);
				return ActionStateEnum.Done; // Это чтобы действия продолжались
			}
			// Если была ошибка - не продолжаем, для того, чтобы запускать действие вновь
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

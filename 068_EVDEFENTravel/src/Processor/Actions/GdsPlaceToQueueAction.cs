/*
 * Places a booking's PNR on a GDS queue. OnDoAsync resolves the office id, optionally takes the
 * queue number and category from the agency found for the booking, and then calls
 * PlaceToQueuesAsync. PlaceToQueuesAsync fills the templated queue and category strings from the
 * work item's objects and builds one placement id, with an optional delayed placement date. It
 * then either logs a dry run or places the PNR and raises a processing event. If the first attempt
 * returns FailedNextAlternative for a Ticketing source that resolved to a different office, a
 * fallback is recorded and the placement is retried once with the configured OfficeId as a Manual
 * source. GetOfficeIdAsync is public static so other queue actions share the same office rules.
 */
namespace EVDEFEN.Travel.Processor.Actions {

	using EVDEFEN.Configuration;
	using BrivoLio;
	using BrivoLio.TextTemplates;
	using BelbeRix;
	using BelbeRix.Similar;
	using EVDEFEN.I18n;
	using EVDEFEN.Processor;
	using EVDEFEN.Processor.Actions;
	using EVDEFEN.Processor.WF;
	using EVDEFEN.Security;
	using EVDEFEN.Travel.DataFabric;
	using EVDEFEN.Travel.DataFabric.Backoffice;
	using EVDEFEN.Travel.DataFabric.Gds;
	using EVDEFEN.Travel.Processor.Actions.History;
	using EVDEFEN.Travel.Processor.History;
	using System;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Threading;
	using System.Threading.Tasks;
	using EVDEFEN.Travel.Processor.WF;
	using Travel.DataFabric.Backoffice;

	public class GdsPlaceToQueueAction : GdsActionBase {
		

		public GdsPlaceToQueueAction()
			: base(typeof(ActionResultAnswer), false, GlobalStrings.GdsPlaceToQueueAction_DisplayName) {
		}

		/// <summary>
		/// Only the office, source, queue number and category are required. With the optional
		/// defaults there is no date range, no delay, no option elements and no agency lookup.
		/// </summary>
		public GdsPlaceToQueueAction(string officeId, OfficeIdSourceEnum source, string queueNumber, string categoryId, string dateRange = null, TimeSpan? queuePlaceDelay = null, bool useOptionElements = false, bool queueNumberFromAgent=false, bool categoryIdFromAgent=false)
			: base(typeof(ActionResultAnswer), false, GlobalStrings.GdsPlaceToQueueAction_DisplayName) {
			this.OfficeId = officeId;
			this.OfficeIdSource = source;
			this.QueueNumber = queueNumber;
			this.CategoryId = categoryId;
			this.DateRange = dateRange;
			this.QueuePlaceDelay = queuePlaceDelay;
			this.UseOptionElements = useOptionElements;
			QueueNumberFromAgent = queueNumberFromAgent;
			CategoryIdFromAgent = categoryIdFromAgent;
		}


		[DataMember]
		[Similar]
		public string OfficeId { get; set; }

		[DataMember]
		[Similar]
		public OfficeIdSourceEnum OfficeIdSource { get; set; }

		/// <summary>
		/// The queue number is stored as text because it may be a template filled in at run time.
		/// When QueueNumberFromAgent is set, OnDoAsync overwrites it with the agency's queue.
		/// </summary>
		[DataMember]
		[Similar]
		public string QueueNumber { get; set; }

		[DataMember]
		[Similar]
		public bool QueueNumberFromAgent { get; set; }

		[DataMember]
		[Similar]
		public string CategoryId { get; set; }

		[DataMember]
		[Similar]
		public bool CategoryIdFromAgent { get; set; }

		[DataMember]
		[Similar]
		public string DateRange { get; set; }

		/// <summary>
		/// The delay turns into a placement date only when UseDelayedPlacement accepts it for the
		/// session's GDS type; otherwise it is ignored.
		/// </summary>
		[DataMember]
		[Similar]
		public TimeSpan? QueuePlaceDelay { get; set; }

		[DataMember]
		[Similar]
		public bool UseOptionElements { get; set; }	

		public override bool HasProperties {
			get { return true; }
		}

		/// <summary>
		/// Only the first two listed GDS types can delay a placement. The first needs a delay over
		/// one hour, the second over one day. Example: 90 minutes gives TotalHours 1.5, so the
		/// first accepts it, while TotalDays 0.0625 makes the second refuse it. Every other case,
		/// listed or default, returns false.
		/// </summary>
		private static bool UseDelayedPlacement(GdsSession session, TimeSpan? queuePlaceDelay) {
			switch (session.GDSType) {
			case GdsEnum.Amadeus: return queuePlaceDelay.HasValue && queuePlaceDelay.Value.TotalHours > 1;
			case GdsEnum.Sabre: return queuePlaceDelay.HasValue && queuePlaceDelay.Value.TotalDays > 1;
			case GdsEnum.Apollo:
			case GdsEnum.Worldspan:
			case GdsEnum.Axess:
			case GdsEnum.Eltatra:
			case GdsEnum.getthere:
			case GdsEnum.PegasDCS:
				return false;
			default:
				return false;
			}
		}


		protected async override Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct) {
			// Throws when resultData or its work item is null. The direct cast on the next line
			// throws InvalidCastException for a work item that is not a SchemeInstance.
			if (resultData?.WorkItem==null) {
				throw new ArgumentException("Don't work without WorkItem");
			}
			var officeId = await GetOfficeIdAsync(context, session, (SchemeInstance) resultData.WorkItem, book, this.OfficeIdSource, this.OfficeId, ct).ConfigureAwait(false);
			TgAgency agency=null;
			// When no agency is found, this returns FailedNextAlternative straight away, before
			// any placement and without the Ticketing fallback below.
			if (QueueNumberFromAgent) {
				agency= await TgAgency.GetAgencyForBookingAsync(context, book, ct,officeId).ConfigureAwait(false);
				if (agency==null) {
					await HistoryItemPlaceToQueueAgencyNotFound.RecordAsync(context, session,officeId, session.GDSType, book, ct).ConfigureAwait(false);
					return ActionStateEnum.FailedNextAlternative;
				}
			
				// This assigns the action's own QueueNumber property, so the agency's queue stays
				// on this instance after the call.
				QueueNumber = agency.Queue;
			}
			if (CategoryIdFromAgent) {
				// The ??= reuses the agency already fetched for the queue number, so the lookup
				// runs at most once.
				agency??= await TgAgency.GetAgencyForBookingAsync(context, book, ct, officeId).ConfigureAwait(false);
				if (agency==null) {
					// With no agency, the category falls back to a fixed value for three GDS
					// types, and to null (no category) for all others.
					CategoryId=session.GDSType switch {
						GdsEnum.Amadeus => "0",
						GdsEnum.Worldspan => "0",
						GdsEnum.Sabre => "11",
						_=>null,
						};
				} else CategoryId=agency.Category;					
			}

			// The found-agency history item is written only when an agency was actually looked up
			// and used.
			if ((QueueNumberFromAgent||CategoryIdFromAgent)&& agency!=null) {
				await HistoryItemPlaceToQueueAgencyFound.RecordAsync(context, session, officeId, agency, ct).ConfigureAwait(false);
			}

			ActionStateEnum actionState;	
			// A BreakProcessingException becomes FailedNextAlternative so that the Ticketing
			// fallback below can still run; the exception is only logged at debug level.
			try {
				actionState = await PlaceToQueuesAsync(context, resultData.WorkItem, book, session, officeId, this.QueueNumber, this.CategoryId, this.DateRange, this.QueuePlaceDelay, this.UseOptionElements, DryRun, OfficeIdSource, ct,QueueNumberFromAgent).ConfigureAwait(false);
			} catch(BreakProcessingException ex) {
				actionState = ActionStateEnum.FailedNextAlternative;
				Logger.Debug(ex,"PlaceToQueuesAsync (1st chance): BreakProcessingException",Title);
			}
			if (actionState == ActionStateEnum.FailedNextAlternative) {
				if (OfficeIdSource == OfficeIdSourceEnum.Ticketing) {
					// The retry runs only when the resolved office differs from the configured
					// one, so the same request is never repeated. The retry passes the Manual
					// source and leaves queueNumberFromAgent at its default of false.
					if (officeId != OfficeId) {
						// вторая попытка выполнить действие для ручного указания DEMOITAG-2067
						await HistoryItemPlaceToQueueActionFallback.RecordAsync(context, session, officeId, OfficeId, session.LastCommandError, ct).ConfigureAwait(false);
						officeId = OfficeId;
						actionState = await PlaceToQueuesAsync(context, resultData.WorkItem, book, session, officeId, this.QueueNumber, this.CategoryId, this.DateRange, this.QueuePlaceDelay, this.UseOptionElements, DryRun, OfficeIdSourceEnum.Manual, ct).ConfigureAwait(false);
					}
				}
			}
			// Every state except OkNextAlternative copies the session's last command error,
			// including the dry-run Failed state and FailedWithoutAlternatives. An ErrorInfo that
			// is already set is kept.
			if (actionState != ActionStateEnum.OkNextAlternative) {
				resultData.ErrorInfo??=session.LastCommandError;
			}
			return actionState;
		}

		/// <summary>
		/// Resolves the office for a source. Ticketing takes the PCC of the most recently issued
		/// ticket whose office can ticket, or the home PCC on Eltatra. If that leaves it blank,
		/// the operational office is used. A null result falls back to the configured office.
		/// </summary>
		public async static Task<string> GetOfficeIdAsync(DataContext context, GdsSession session, SchemeInstance schemeInstance, GdsBooking book, OfficeIdSourceEnum officeIdSource, string initialOfficeId, CancellationToken ct) {
			// The sources are checked in sequence. A Ticketing source that leaves the office blank
			// also reaches the operational branch below.
			var officeId = initialOfficeId;
			if (officeIdSource == OfficeIdSourceEnum.Ticketing) {
				if (session.GDSType.IsEltatraGds()) officeId = book.HomePCC; else {
					// Tickets with exchanged ticket numbers are dropped. The rest are taken newest
					// first, and each distinct PCC is tried in that order. Example: the latest
					// ticket is at A, whose office cannot ticket, and an older one is at B, which
					// can; the result is B.
					var tkts = (await book.GetTicketsAsync(context, ct).ConfigureAwait(false)).Where(t => string.IsNullOrWhiteSpace(t.ExchangedTicketNumbers)).ToArray();
					var pccs=tkts.OrderByDescending(tt=>tt.Issued).Select(tt=>tt.PCC).Distinct().ToArray();
					foreach (var pcc in pccs) {
						var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, default(GdsEnum), pcc, false, ct).ConfigureAwait(false);
						// A PCC with no office info is skipped in the same way as one whose office
						// cannot ticket.
						if (office?.CanTicketing != true)
							continue;
						officeId = pcc;
						break;
					}
				}
			}
			if (officeIdSource == OfficeIdSourceEnum.Creating) {
				officeId = book.CreationPcc;
			}
			if (officeIdSource == OfficeIdSourceEnum.Responsible)
				officeId = book.HomePCC ?? book.CreationPcc;
			// On Eltatra-type GDSs the operational office is the home PCC. Otherwise Operational,
			// and a Ticketing result that is still blank, both take the scheme's operational
			// office.
			if (officeIdSource == OfficeIdSourceEnum.Operational && session.GDSType.IsEltatraGds())
				officeId = book.HomePCC;
			else if (officeIdSource == OfficeIdSourceEnum.Operational || (officeIdSource == OfficeIdSourceEnum.Ticketing && string.IsNullOrWhiteSpace(officeId))) { // #T-24347
				officeId = await GetOperationalOfficeIdAsync(context, book, schemeInstance, ct).ConfigureAwait(false);
			}
			// Only a null result falls back to the configured office; an empty or blank PCC from
			// the booking is returned as it is.
			return officeId ?? initialOfficeId;
		}

		private async Task<TgAgency> GetAgencyAsync(DataContext context, GdsEnum gds, string officeId, GdsBooking book, CancellationToken ct) {
			var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, officeId, false, ct).ConfigureAwait(false);
			if (string.IsNullOrWhiteSpace(office?.AgencySource))
				return null;
			var author = book.BookAuthor;
			if (author?.IndexOf("*", StringComparison.Ordinal) >= 0)
				author = author.Substring(author.IndexOf("*", StringComparison.Ordinal) + 1);
			if (office.AgencySource == "BookCreationPcc")
				author = book.CreationPcc;
			else if (office.AgencySource == "BookHomePcc")
				author = book.HomePCC;
			else {
				var templ = new PlainTextTemplate {
					TemplateString = office.AgencySource.IndexOf('{') >= 0 ? office.AgencySource : "{" + office.AgencySource + "}"
				};
				author = await templ.PrepareTextAsync(context, data: new object[] { book }, ct).ConfigureAwait(false);
				if (string.IsNullOrWhiteSpace(author))
					return null;
			}
			return ObjectFabric.GetObject<TgAgency>(TgAgency.GetId(author, book.HomePCC), context);
		}

		/// <summary>
		/// Takes the scheme instance's own operational PCC. If that is blank, it asks the scheme
		/// type, but only when it is a GdsSchemeType. A null scheme instance yields null.
		/// </summary>
		private static async Task<string> GetOperationalOfficeIdAsync(DataContext context, GdsBooking book, SchemeInstance schemeInstance, CancellationToken ct) {
			var officeId = schemeInstance?.OperationalPcc;
			if (string.IsNullOrWhiteSpace(officeId) && schemeInstance != null) {
				var scheme = await schemeInstance.GetSchemeAsync(context, ct).ConfigureAwait(false);
				if (scheme?.SchemeType is GdsSchemeType type) {
					officeId = type.GetOperationalPcc(book);
				}
			}
			return officeId;
		}

		public static async Task<ActionStateEnum> PlaceToQueuesAsync(DataContext context, WorkItem workItem, GdsBooking book, GdsSession session, string officeId, string queueNumber, string categoryId, string dateRange, TimeSpan? queuePlaceDelay, bool useOptionElements, bool dryRun, OfficeIdSourceEnum officeIdSource, CancellationToken ct,bool queueNumberFromAgent=false) {
			// The queue template is filled from all objects of the work item. A result that is not
			// an integer records the raw and filled text, but only for a SchemeInstance, and
			// returns FailedWithoutAlternatives, which skips the Ticketing fallback.
			var valueQueueNumber = await queueNumber.FillTemplateStringAsync(context, await workItem.GetAllObjectsAsync(context, ct).ConfigureAwait(false), ct).ConfigureAwait(false);
			if (!int.TryParse(valueQueueNumber, out var queue)) {
				if (workItem is SchemeInstance si) {
					await HistoryItemWrongQueue.RecordAsync(context, si, queueNumber + " - " + valueQueueNumber, ct).ConfigureAwait(false);
				}
				return ActionStateEnum.FailedWithoutAlternatives;
			}
			var valueCategoryId = await categoryId.FillTemplateStringAsync(context, await workItem.GetAllObjectsAsync(context, ct).ConfigureAwait(false), ct).ConfigureAwait(false);
			// The category is parsed after its template is filled; non-numeric output makes
			// int.Parse throw.
			int? categoryNumber = !string.IsNullOrWhiteSpace(valueCategoryId)
						? int.Parse(valueCategoryId)
						: (int?)null;
			// The placement date is the current UTC time plus the delay, rounded by RoundToHours,
			// and only when delayed placement applies; otherwise it is null. Example: a 3-hour
			// delay on the first supported GDS type gives now + 3 h, rounded.
			var placementIds = new[] { new GdsQueuePlacementId(book.PNR, officeId, queue, categoryNumber, dateRange, queuePlaceDelay.HasValue && UseDelayedPlacement(session, queuePlaceDelay) ? DateTimeExtender.RoundToHours(DateTime.UtcNow + queuePlaceDelay.Value) : (DateTime?)null, useOptionElements, officeIdSource) };

			if (dryRun) {
				await Actions.History.HistoryItemPlaceToQueueActionDryRun.RecordAsync(context, session, placementIds, ct).ConfigureAwait(false);
				// A dry run returns Failed, not FailedNextAlternative, so OnDoAsync attempts no
				// fallback.
				return ActionStateEnum.Failed; /*#703*/
			} else {
				if (await session.PlaceToQueueAsync(context, book, placementIds, ct).ConfigureAwait(false)) {
					await Actions.History.HistoryItemPlaceToQueueActionOk.RecordAsync(context, session, placementIds,queueNumberFromAgent, ct).ConfigureAwait(false);
					// A placement with a date raises ChangedRunAtGds with that date. One without a
					// date raises ChangedResponsibleGds at the current time. Both happen only for
					// scheme instances.
					if (workItem is SchemeInstance) {
						var placementDate = placementIds[0].PlacementDate;
						if (placementDate is not null) {
							workItem.RaiseProcessingEvent(context, PersistentObjectEventTypeEnum.ChangedRunAtGds, placementDate);
						} else {
							workItem.RaiseProcessingEvent(context, PersistentObjectEventTypeEnum.ChangedResponsibleGds, DateTime.UtcNow);
						}
					}
					return ActionStateEnum.OkNextAlternative;
				}
				// When the session refuses the placement, the result is FailedNextAlternative,
				// which makes a Ticketing-sourced call eligible for the manual-office retry.
				return ActionStateEnum.FailedNextAlternative;
			}
		}

		public override System.Type[] SupportedMainTypes {
			get { return new System.Type[] { typeof(GdsBooking), typeof(GdsTicket), typeof(GdsEmd) }; }
		}

		/// <summary>
		/// The ticket is ignored; queue placement always acts on its booking.
		/// </summary>
		protected override Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct) {
			return this.OnDoAsync(resultData, book, session, context, ct);
		}

		protected override Task<ActionStateEnum> OnDoEmdAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct) {
			return this.OnDoAsync(resultData, book, session, context, ct);
		}
	}
}

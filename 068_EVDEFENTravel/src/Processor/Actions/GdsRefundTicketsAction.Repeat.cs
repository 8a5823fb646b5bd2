/*
 * Refunds airline tickets through a GDS session, either for every actual ticket of a booking
 * (OnDoAsync) or for one ticket (OnDoTktAsync). Both entry points narrow the candidates and pass
 * them to RefundTicketsAsync. That method drops split and carrier tickets, fills refund parameters
 * per ticket from carrier rules or from the action's own settings, and rules out tickets whose
 * coupons are in the wrong state. It then picks an office per ticket, switches into each office,
 * sets printers and sends the refund entries. Per-ticket progress is kept on TicketToRefund
 * objects shared with WriteRemarks and SendZenbeviaIfNeed, whose flags stop remarks and ZENBEVIA
 * messages from being sent twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;
using BrivoLio.TextTemplates;

namespace EVDEFEN.Travel.Processor.Actions
{
	/// <summary>
	/// Таска возврата билетов в GDS.
	/// </summary>
	public class GdsRefundTicketsAction : GdsActionBase
	{
		#region Public and private fields, related properties and methods

		private SchemeType _schemeType = null;

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="fromCarrierRules">true - смотреть Waiver code, конкретные endorsement code, и message из карьерских правил.</param>
		/// <param name="waiverCode">№№ WC; если не указан, то кодовое слово возвращения "BSP"
		/// для Амадеуса, OW для остальных гдс.</param>
		/// <param name="amadeusWaiverOption">"W" - exchange or refund entry for fare-quoting queue 20.
		///"X" - exchange or refund entry without fare-quoting queue 20”.
		///"Y" - store all entries. </param>
		/// <param name="copyWaiverCodeToEndorsement">Если задан - то endorsement = waiverCode</param>
		/// <param name="filter">Первый фильтр - для валидации</param>
		/// <param name="endorsement">Endorsement для возврата</param>
		/// <param name="tourCode">Код тура, по которому осуществляется возврат</param>
		/// <param name="freeText">Strings for verification of refund, limited to no more
		///than 20 characters. This is an Endorsement or Sale information.</param>
		/// <param name="routingCode">Номер, по которому осуществляется возврат.</param>
		/// <param name="notRealRefund">Not needed to return ticket.
		/// Set true when ticket is unavailable and client requires it's refund, for example Amadeus do not provide ticket to refund.</param>
		/// <param name="allowSubstituteByIata">If for some reason office hosting ticket is not available,
		/// then allow use other offices grouped by the Sales Outlet tag.</param>
		public GdsRefundTicketsAction(
			bool fromCarrierRules, string waiverCode, bool copyWaiverCodeToEndorsement, string amadeusWaiverOption,
			TicketFilter filter, string endorsement, string tourCode, string freeText, string routingCode,
			bool notRealRefund, bool allowSubstituteByIata)
			: base(typeof(RefundTicketResultAnswer), false, "Full Refund")
		{
			// Arguments are stored unchanged; template text in WaiverCode and FreeText is filled
			// only later, per ticket, inside RefundTicketsAsync.
			WaiverCode = waiverCode;
			AmadeusWaiverOption = amadeusWaiverOption;
			CopyWaiverCodeToEndorsement = copyWaiverCodeToEndorsement;
			Filter = filter;
			Endorsement = endorsement;
			TourCode = tourCode;
			FreeText = freeText;
			RoutingCode = routingCode;
			FromCarrierRules = fromCarrierRules;
			NotRealRefund = notRealRefund;
			AllowSubstituteByIata = allowSubstituteByIata;
		}

		/// <summary>
		/// true - смотреть Waiver code, конкретные endorsement code, и message из карьерских правил.
		/// </summary>
		public bool FromCarrierRules { get; set; }

		/// <summary>
		/// №№ WC; если не указан, то кодовое слово возвращения "BSP" для Амадеуса, OW для остальных гдс.
		/// </summary>
		public string WaiverCode { get; }

		/// <summary>
		/// "W" - exchange or refund entry for fare-quoting queue 20.
		/// "X" - exchange or refund entry without fare-quoting queue 20”.
		/// "Y" - store all entries.
		/// </summary>
		public string AmadeusWaiverOption { get; }

		/// <summary>
		/// Если задан, то endorsement = waiverCode
		/// </summary>
		public bool CopyWaiverCodeToEndorsement { get; }

		/// <summary>
		/// Первый фильтр - для валидации
		/// </summary>
		public TicketFilter Filter { get; set; }

		/// <summary>
		/// Endorsement для возврата
		/// </summary>
		public string Endorsement { get; set; }

		/// <summary>
		/// Код тура, по которому осуществляется возврат
		/// </summary>
		public string TourCode { get; set; }

		/// <summary>
		/// Strings for verification of refund, limited to no more than 20 characters.  This is an Endorsement or Sale information.
		/// </summary>
		public string FreeText { get; set; }

		/// <summary>
		/// Номер, по которому осуществляется возврат.
		/// </summary>
		public string RoutingCode { get; set; }

		/// <summary>
		/// If for some reason office hosting ticket is not available,
		/// then allow use other offices grouped by the Sales Outlet tag.
		/// </summary>
		public bool AllowSubstituteByIata { get; }

		/// <summary>
		/// Returns True always, because requests ticket filter
		/// </summary>
		public override bool HasProperties => true;

		/// <summary>
		/// Needs check PNR or etickets
		/// </summary>
		public override Type[] SupportedMainTypes => new[] { typeof(GdsBooking), typeof(GdsTicket) };

		/// <summary>
		/// Copied onto each ticket in the settings path, and ORed with the matched rule's own flag
		/// in the carrier-rules path; such a ticket is marked refunded without any refund entry
		/// being sent to the GDS.
		/// </summary>
		public bool NotRealRefund { get; set; }

		#region Gds

		/// <summary>
		/// Возврат актуальных билетов бронирования.
		/// </summary>
		protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			// The base class was given RefundTicketResultAnswer as the result type, so the cast
			// relies on that; any other answer type throws InvalidCastException here.
			RefundTicketResultAnswer result = (RefundTicketResultAnswer)resultData;
			// An empty ticket list is recorded as a no-tickets history event and the action is
			// skipped before any GDS work.
			var tinyTicketsAll = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
			if (tinyTicketsAll.Length == 0)
			{
				result.HistoryEvent = HistoryItemRefundTicketsNoTickets.Record(context, session);
				result.ErrorInfo = result.HistoryEvent.ToString(context);
				return ActionStateEnum.Skipped;
			}

			var tinyTickets = tinyTicketsAll.Where(x => x.IsActual).ToArray();
			if (tinyTickets.Length == 0)
			{
				// Full tickets are loaded here only so the no-work history event can show what was
				// found; none of them is refunded.
				var allTickets = new List<GdsTicket>();
				foreach (var tiny in tinyTicketsAll)
				{
					allTickets.Add(await tiny.GetTicketAsync(context, false, ct).ConfigureAwait(false));
				}

				result.HistoryEvent = HistoryItemRefundTicketsNoWork.Record(context, session, allTickets);
				result.ErrorInfo = result.HistoryEvent?.ToString(context);
				return ActionStateEnum.Skipped;
			}

			// The hints are saved and restored in finally, so ForceDbOnly applies only while
			// filtering and loading, including when the filter branch returns early.
			var backendHints = context.BackendHints;
			GdsTicket[] tickets;
			try
			{
				context.BackendHints |= BackendHintEnum.ForceDbOnly;

				if (Filter != null)
				{
					List<GdsTicketTiny> list = new List<GdsTicketTiny>();
					foreach (GdsTicketTiny tinyTicket in tinyTickets)
					{
						// A null filter result is treated the same as a rejection, so the ticket
						// is left out.
						SummaryResult acceptAsync = await Filter.IsAcceptAsync(book.GdsType, tinyTicket, context, ct).ConfigureAwait(false);
						if (acceptAsync != null && acceptAsync.Result)
						{
							list.Add(tinyTicket);
						}
					}
					tinyTickets = list.ToArray();
					// If the filter rejects every actual ticket, the filter itself is recorded in
					// history and the action is skipped.
					if (tinyTickets.Length <= 0)
					{
						result.HistoryEvent = HistoryItemRefundTicketsNoTicketsAfterFilter.Record(context, session, Filter);
						result.ErrorInfo = result.HistoryEvent.ToString(context);
						return ActionStateEnum.Skipped;
					}
				}

				var ticketList = new List<GdsTicket>();
				foreach (GdsTicketTiny tinyTicket in tinyTickets)
				{
					// Tickets that fail to load are dropped without a record; if all are dropped,
					// RefundTicketsAsync records no tickets and skips.
					GdsTicket ticket = await tinyTicket.GetTicketAsync(context, false, ct).ConfigureAwait(false);
					if (ticket != null)
					{
						ticketList.Add(ticket);
					}
				}
				tickets = ticketList.ToArray();
			}
			finally
			{
				context.BackendHints = backendHints;
			}

			// The booking is passed on so the refund path can load its PNR, commit after each
			// refund and re-read it at the end.
			return await RefundTicketsAsync(context, resultData.WorkItem, session, result, tickets, ct, book).ConfigureAwait(false);
		}

		/// <summary>
		/// Возврат отдельного билета.
		/// </summary>
		protected override async Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			RefundTicketResultAnswer result = (RefundTicketResultAnswer)resultData;
			// Оставляем только синхронизированные билеты.
			GdsTicket[] ticketsAll = new[] { tkt };
			// Wrapping the single ticket in an array lets it go through the same checks as the
			// booking path: it must first be synchronized and then actual, and each failure gets
			// its own history event.
			GdsTicket[] tickets = ticketsAll.Where(x => x.SyncState == SyncStateEnum.Synchronized).ToArray();
			if (tickets.Length == 0)
			{
				result.HistoryEvent = HistoryItemRefundTicketsNoSynchronizedDocs.Record(context, session, ticketsAll);
				result.ErrorInfo = result.HistoryEvent.ToString(context);
				return ActionStateEnum.Skipped;
			}

			tickets = tickets.Where(x => x.IsActual).ToArray();
			if (tickets.Length == 0)
			{
				result.HistoryEvent = HistoryItemRefundTicketsNoWork.Record(context, session, ticketsAll);
				result.ErrorInfo = result.HistoryEvent.ToString(context);
				return ActionStateEnum.Skipped;
			}

			if (Filter != null)
			{
				// For ticket-only work the booking can be null, so the session's GDS type is used;
				// a null or false filter result skips the action.
				SummaryResult src = await Filter.IsAcceptAsync(book?.GdsType ?? session.GDSType, tkt, context, ct).ConfigureAwait(false);
				if (src?.Result != true)
				{
					result.HistoryEvent = HistoryItemRefundTicketsNoTicketsAfterFilter.Record(context, session, Filter);
					result.ErrorInfo = result.HistoryEvent.ToString(context);
					return ActionStateEnum.Skipped;
				}
			}

			// The booking may still be null here; RefundTicketsAsync then looks for one among the
			// context's objects once an office is switched.
			return await RefundTicketsAsync(context, resultData.WorkItem, session, result, tickets, ct, book).ConfigureAwait(false);
		}

		/// <summary>
		/// Receives ticket list and refunds them in the gds.
		/// </summary>
		private async Task<ActionStateEnum> RefundTicketsAsync(DataContext context, WorkItem workItem, GdsSession session, RefundTicketResultAnswer result,
			GdsTicket[] tickets, CancellationToken ct, GdsBooking book = null)
		{
			// Tickets with PaxTatoo "split" and carrier tickets are recorded in history and
			// removed; for example, from three tickets with one split and one carrier ticket, only
			// one goes on.
			if (tickets.Any(x => x.PaxTatoo == "split"))
			{
				HistoryItemSplitTicketsFound.Record(context,
					tickets.Where(x => x.PaxTatoo == "split").ToArray());
				tickets = tickets.Where(x => x.PaxTatoo != "split").ToArray();
			}

			if (tickets.Any(x => x.IsCarriersTicket))
			{
				HistoryItemCarriersTicketsFound.Record(context,
					tickets.Where(x => x.IsCarriersTicket).ToArray());
				tickets = tickets.Where(x => !x.IsCarriersTicket).ToArray();
			}

			// Reached when both removals leave nothing, so the action is skipped with a no-tickets
			// event.
			if (tickets.Length == 0)
			{
				result.HistoryEvent = HistoryItemRefundTicketsNoTickets.Record(context, session);
				result.ErrorInfo = result.HistoryEvent.ToString(context);
				return ActionStateEnum.Skipped;
			}

			// Refunded is a nullable flag: the code treats no value as pending, true as done and
			// false as failed, and later steps skip tickets that already have a value.
			var ticketsToRefund = tickets.Select(x => new TicketToRefund(x)).ToArray();

			if (FromCarrierRules)
			{
				// The GDS for the rule lookup starts as the session's type and is replaced by the
				// scheme's GDS type when the work item is a scheme instance of a GDS or GDS-ticket
				// scheme.
				var gds = session.GDSType;
				if (workItem is SchemeInstance si)
				{
					var scheme = await si.GetSchemeAsync(context, ct).ConfigureAwait(false);
					if (scheme?.SchemeType is GdsSchemeType gdsSchemeType)
					{
						gds = gdsSchemeType.GdsType;
					}
					else if (scheme?.SchemeType is GdsTktSchemeType tktSchemeType)
					{
						gds = tktSchemeType.GdsType;
					}
				}

				var finalList = new List<TicketToRefund>();
				// Only synchronized tickets are checked against the rules; since finalList later
				// replaces the whole array, unsynchronized and unmatched tickets take no further
				// part.
				foreach (var tktToRfnd in ticketsToRefund.Where(x => x.TicketSyncState == SyncStateEnum.Synchronized))
				{
					var refundableResult = await GdsTicketRefundableCarrierRules.IsRefundableAsync(await tktToRfnd.GetTicketAsync(context, ct), context, gds, ct).ConfigureAwait(false);
					HistoryItemCheckRefundableByRulesResult.Record(context, tktToRfnd.DisplayTicketNo, refundableResult);
					if (refundableResult.Result.IsFound)
					{
						// The work item's objects feed the templates in the rule's waiver code and
						// free text, which are filled per ticket.
						var allWorkItemObjects = result == null ? null : await result.WorkItem.GetAllObjectsAsync(context, ct);
						tktToRfnd.WaiverCode = (await refundableResult.Result.WaiverCode.FillTemplateStringAsync(context, allWorkItemObjects, ct).ConfigureAwait(false));
						tktToRfnd.Endorsement = refundableResult.Result.Endorsement;
						tktToRfnd.FreeText = (await (refundableResult.Result.FreeText?.Trim()).FillTemplateStringAsync(context, allWorkItemObjects, ct).ConfigureAwait(false));
						tktToRfnd.WaiverOption = refundableResult.Result.AmadeusWaiverOption;
						tktToRfnd.TourCode = refundableResult.Result.TourCode;
						tktToRfnd.RoutingCode = refundableResult.Result.RoutingCode;
						// Copying happens after the template was filled, so the endorsement
						// receives the final waiver code and not the raw template.
						if (refundableResult.Result.CopyWaiverCodeToEndorsement) tktToRfnd.Endorsement = tktToRfnd.WaiverCode;
						tktToRfnd.ZenbeviaMessage = refundableResult.Rule.ZenbeviaTemplate;
						tktToRfnd.Remark = refundableResult.Rule.RemarkTemplate;
						tktToRfnd.NotRealRefund = refundableResult.Rule.NotRealRefund || NotRealRefund;
						// Marking it refunded now makes the coupon check and GDS refund skip this
						// ticket, while ZENBEVIA and remarks still apply.
						if (tktToRfnd.NotRealRefund) tktToRfnd.Refunded = true;
						finalList.Add(tktToRfnd);
					}
				}
				// When no ticket matches any rule, this is recorded and the action is skipped
				// without contacting any office.
				if (!finalList.Any())
				{
					HistoryItemRefundTicketsByRulesNotFound.Record(context, session, ticketsToRefund);
					return ActionStateEnum.Skipped;
				}
				ticketsToRefund = finalList.ToArray();
			}
			else
			{
				// The configured waiver code is filled once for all tickets. A trailing colon
				// marks a sub-code: for "VOL:" the sub-code becomes "VOL", no direct code is used,
				// and each ticket's code is looked up per carrier; an empty result becomes null.
				var directWaiverCode = (await (WaiverCode?.Trim()).FillTemplateStringAsync(context, await result.WorkItem.GetAllObjectsAsync(context, ct), ct).ConfigureAwait(false));
				string subWaiverCode = null;
				if (directWaiverCode?.Length > 0)
				{
					if (directWaiverCode.EndsWith(":"))
					{
						subWaiverCode = directWaiverCode[..^1];
						directWaiverCode = null;
					}
				}
				else directWaiverCode = null;
				var directEndorsement = Endorsement;

				// Tickets already flagged as having nothing to refund, or not synchronized, get no
				// parameters here.
				foreach (var toRefund in ticketsToRefund.Where(x => !x.NothingToRefund && x.TicketSyncState == SyncStateEnum.Synchronized))
				{
					var data = await result.WorkItem.GetAllObjectsAsync(context, ct).ConfigureAwait(false);
					// The current ticket is added to the template data when the work item does not
					// hold it, so templates can refer to this ticket.
					if (data.OfType<GdsTicket>().All(x => x.TicketNo != toRefund.TicketNo)) data = data.Append(toRefund.Ticket).ToArray();
					toRefund.WaiverCode = directWaiverCode;
					toRefund.RoutingCode = RoutingCode;
					toRefund.WaiverOption = AmadeusWaiverOption;
					toRefund.NotRealRefund = NotRealRefund;
					// The carrier is looked up only when there is no direct code and a sub-code
					// was given; if the lookup fails, the ticket is marked failed with an error
					// and its remaining parameters are not set.
					if (String.IsNullOrWhiteSpace(toRefund.WaiverCode) && !string.IsNullOrWhiteSpace(subWaiverCode))
					{
						var carrier = await Carrier.GetCarrierAsync(toRefund.TicketCarrierCode, context, ct).ConfigureAwait(false);
						if (carrier is null)
						{
							toRefund.Refunded = false;
							toRefund.Error = $"Cannot get information on carrier \"{toRefund.TicketCarrierCode}\".";
							continue;
						}

						var carrierDetails = await carrier.GetDetailsAsync(context, ct).ConfigureAwait(false);
						if (carrierDetails is null)
						{
							toRefund.Refunded = false;
							toRefund.Error = $"Cannot get settings for carrier \"{carrier.Name}\" ({carrier.Code}).";
							continue;
						}
						// The code is picked from the carrier's configured refund waiver codes by
						// the sub-code and then filled as a template with this ticket's data.
						toRefund.WaiverCode = (await GetWaiverCode(carrierDetails, subWaiverCode).FillTemplateStringAsync(context, data, ct).ConfigureAwait(false));
					}
					toRefund.Endorsement = directEndorsement;
					toRefund.TourCode = TourCode;
					toRefund.FreeText = (await (FreeText?.Trim()).FillTemplateStringAsync(context, data, ct).ConfigureAwait(false));
					// Applied after the waiver code is resolved, so a code found per carrier also
					// reaches the endorsement.
					if (CopyWaiverCodeToEndorsement) toRefund.Endorsement = toRefund.WaiverCode;
				}
			}

			foreach (var ttr in ticketsToRefund)
			{
				// Tickets that already have a Refunded value, such as not-real refunds from rules
				// or failed carrier lookups, are not checked.
				if (ttr.Refunded.HasValue) continue;
				var tkt = await ttr.GetTicketAsync(context, ct);
				if (tkt.Coupons?.Count > 0)
				{
					// Every coupon that is not ARNK must be OriginalIssue or AirportControl.
					// DistinctBy keeps one coupon per status, so three bad coupons with two
					// different statuses give an error that lists two statuses.
					GdsTicketCoupon[] wrongCoupons = tkt.Coupons.Where(cpn => !cpn.IsArunk && cpn.CouponStatus != GdsTicketCouponStatusEnum.OriginalIssue 
						&& cpn.CouponStatus != GdsTicketCouponStatusEnum.AirportControl).DistinctBy(x => x.CouponStatus).ToArray();
					if (wrongCoupons.Length > 0)
					{
						ttr.NothingToRefund = true;
						ttr.Error = wrongCoupons.Length == 1 ? $"Has coupon with status: {wrongCoupons[0].CodedStatus}." : $"Has coupons with statuses: {string.Join(", ", wrongCoupons.Select(x => x.CodedStatus))}.";
					}
				}
				else
				{
					// A ticket with a null or empty coupon list is treated as having nothing to
					// refund.
					ttr.NothingToRefund = true;
					ttr.Error = "No ticket coupons.";
				}
			}

			// The session's current office is the default that DetermineRefundPcc may choose for a
			// ticket.
			string defaultPcc = session.CurrentPCC;
			List<GdsOfficeInfo> offices = new();
			foreach (TicketToRefund ticketToRefund in ticketsToRefund)
			{
				if (ticketToRefund.NothingToRefund) continue;
				var pcc = ticketToRefund.DetermineRefundPcc(context, session.GDSType, defaultPcc, AllowSubstituteByIata);
				// One ticket without an office halts the whole action before any refund is sent.
				// Remarks for tickets already marked refunded are still written and committed, and
				// the action then waits for an external event.
				if (pcc == null)
				{
					ticketToRefund.Error = ticketToRefund.PccSelectInfo ?? "Unable to determine office for refund.";
					ticketToRefund.Refunded = false;
					HistoryItemRefundTicketsNoOffice.Record(context, session, ticketToRefund);

					// Write remarks after all if allowed
					bool needCommit = await WriteRemarks(context, session, workItem, ticketsToRefund, ct).ConfigureAwait(false);
					if (needCommit)
					{
						await session.CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
					}

					return ActionStateEnum.WaitExternalEvent;
				}
				// Offices are gathered once per distinct office id; tickets are matched to them
				// later through RefundPcc.
				if (offices.Any(x => x.OfficeId == pcc)) continue;
				var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, pcc, false, ct).ConfigureAwait(false);
				// An office id with no office information halts the action the same way, after
				// writing and committing any pending remarks.
				if (office == null)
				{
					HistoryItemRefundTicketsOfficeError.Record(context, session, pcc, tkt: ticketsToRefund);

					// Write remarks after all if allowed
					bool needCommit = await WriteRemarks(context, session, workItem, ticketsToRefund, ct).ConfigureAwait(false);
					if (needCommit)
					{
						await session.CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
					}

					return ActionStateEnum.WaitExternalEvent;
				}

				offices.Add(office);
			}

			// Only tickets still pending are recorded as about to be refunded.
			HistoryItemRefundTicketsToRefund.Record(context, session,
				ticketsToRefund.Where(x => !x.Refunded.HasValue).ToArray());

			// The array is attached to the result before any GDS entry, so per-ticket state is
			// visible even when a later step returns early.
			result.TicketsToRefund = ticketsToRefund;
			GdsSession.GdsFunctionResult commitAndRereadResult = null;
			// The scope is disposed asynchronously on every exit from this block, including the
			// early returns inside the loop.
			await using (var pccScope = new GdsPccScope(context, session))
			{
				foreach (var office in offices)
				{
					// The previous office is kept only to report both offices if the switch fails.
					string prevPcc = session.CurrentPCC;
					// If the office cannot be switched, ZENBEVIA and remarks are still sent for tickets
					// already refunded in earlier offices before the work item is postponed with
					// an error.
					if (!await session.SwitchPccAsync(context, office.OfficeId, ct).ConfigureAwait(false))
					{
						// A forced ZENBEVIA here covers tickets refunded in earlier offices before
						// the work item is postponed with an error and WorkError is returned.
						await SendZenbeviaIfNeed(context, session, workItem, ticketsToRefund, ct, force: true).ConfigureAwait(false);
						// Write remarks after all if allowed
						bool needCommit = await WriteRemarks(context, session, workItem, ticketsToRefund, ct).ConfigureAwait(false);
						if (needCommit)
						{
							await session.CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
						}

						result.HistoryEvent = HistoryItemRefundTicketsSwitchOfficeError.Record(context, session, prevPcc, office.OfficeId);
						await result.WorkItem.ErrorAsync(context, result.HistoryEvent, new(Title, TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay), GDSCommonSettings.DefaultPostponeDelayMax, session.SessionId)).ConfigureAwait(false);
						return ActionStateEnum.WorkError;
					}

					// On ticket-only work the booking is taken from the context once; when found
					// it is also used for later offices and the final re-read.
					book ??= context.GetObjects<GdsBooking>().FirstOrDefault();

					if(book != null)
					{
						// The PNR is loaded only when the session is not already on it, so
						// repeated offices do not load it again.
						if (session.CurrentPNR != book.PNR)
						{
							await session.LoadPnrIntoAaaAsync(context, book.PNR, ct).ConfigureAwait(false);
						}
					}

					// Printers are set up for each office and disposed in the finally block,
					// whichever way the office step ends.
					var printers = await session.SetPrintersAsync(context,
						office.TicketPrinterCountryCode, null, office.HardcopyPrinterAddress, office.InvoiceItineraryPrinterAddress,
						ct).ConfigureAwait(false);
					try
					{
						// Without designated printers the action acts as it does when the switch
						// fails: forced ZENBEVIA, remarks and commit, then postponement with the
						// printer error.
						if (!printers.IsDesignated)
						{
							await SendZenbeviaIfNeed(context, session, workItem, ticketsToRefund, ct, force: true).ConfigureAwait(false);
							// Write remarks after all if allowed
							bool needCommit = await WriteRemarks(context, session, workItem, ticketsToRefund, ct).ConfigureAwait(false);
							if (needCommit)
							{
								await session.CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
							}

							result.HistoryEvent = HistoryItemRefundTicketPrinterError.Record(context, session, printers);
							await result.WorkItem.ErrorAsync(context, result.HistoryEvent, new(Title, TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay), GDSCommonSettings.DefaultPostponeDelayMax, session.SessionId)).ConfigureAwait(false);
							result.ErrorInfo = printers.Error;
							return ActionStateEnum.WorkError;
						}
						else
						{
							// Only pending, refundable, synchronized tickets whose chosen office
							// is this office are handled here.
							foreach (TicketToRefund toRefund in ticketsToRefund.Where(x =>
										 !x.NothingToRefund && x.TicketSyncState == SyncStateEnum.Synchronized && x.RefundPcc == office.OfficeId))
							{
								if (!toRefund.Refunded.HasValue)
								{
									// A not-real refund sends no refund entry to the GDS. It is
									// only marked refunded so that ZENBEVIA and remarks follow.
									if (toRefund.NotRealRefund)
									{
										toRefund.Refunded = true;
										await SendZenbeviaIfNeed(context, session, workItem, ticketsToRefund, ct).ConfigureAwait(false);
										continue;
									}
									// On failure the ticket is marked failed, an error already set
									// is kept, and the loop moves on to the other tickets of the
									// office.
									if (!await session.InvolRefundTicketAsync(context, toRefund, ct).ConfigureAwait(false))
									{
										toRefund.Refunded = false;
										toRefund.Error ??= session.LastCommandError;
										result.HistoryEvent =
											HistoryItemRefundTicketsError.Record(context, session, ticketsToRefund);
										result.ErrorInfo = result.HistoryEvent.ToString(context);
										await SendZenbeviaIfNeed(context, session, workItem, ticketsToRefund, ct).ConfigureAwait(false);
									}
									else
									{
										// The ticket is marked refunded with the current UTC time,
										// and its tiny record is then looked up again, by booking
										// or, without one, by ticket number among records not
										// deleted from the PNR, and saved.
										var tkt = await toRefund.GetTicketAsync(context, ct).ConfigureAwait(false);
										await tkt.MarkRefundedAsync(context, DateTime.UtcNow, ct).ConfigureAwait(false);

										GdsTicketTiny tt;
										if (book != null)
											tt = await GdsTicketTiny.GetTicketTinyAsync(context, book.Id, toRefund.TicketNo, ct, true).ConfigureAwait(false);
										else
										{
											var list = await GdsTicketTiny.GetTinyTicketsAsync(context, toRefund.TicketNo, ct, true).ConfigureAwait(false);
											tt = list?.FirstOrDefault(x => !x.IsDeletedFromPnr);
										}

										if (tt != null)
										{
											Log.ForContext<GdsRefundTicketsAction>().Debug("Updated Tiny Ticket {TicketNo} Status={Status}", tt.DisplayTicketNo, tt.GetStatusString(context, true) ?? "Unkonwn");
											await tt.SaveAsync(context, true, ct).ConfigureAwait(false);
										}

										if (book != null)
										{
											// The pause comes from the carrier's policy for
											// refunds; a zero result becomes 5 and is passed to
											// the commit, which runs after every single refund.
											var delay = GdsPausePolicy.GetTotalDelay(context, toRefund.TicketCarrierCode, GdsOperationType.TicketRefund);
											if (delay == 0) delay = 5;
											commitAndRereadResult =
												await session.CommitAndRereadAsync(context, book, delay, ct).ConfigureAwait(false);
											// A failed commit marks the ticket failed, records the
											// error on the work item and stops at once, leaving
											// any later tickets pending.
											if (!commitAndRereadResult.OK)
											{
												toRefund.Refunded = false;
												toRefund.Error ??= session.LastCommandError;
												result.HistoryEvent = EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemErrorCommitReread.Record(context, session, commitAndRereadResult);
												result.ErrorInfo = result.HistoryEvent.ToString(context);

												await result.WorkItem.ErrorAsync(context, Title, result.HistoryEvent);
												return ActionStateEnum.WaitExternalEvent;
											}
										}

										// The flag is set only after the commit succeeds, or
										// straight away when there is no booking, so ZENBEVIA is
										// sent only for confirmed refunds.
										toRefund.Refunded = true;
										await SendZenbeviaIfNeed(context, session, workItem, ticketsToRefund, ct).ConfigureAwait(false);
									}
								}
							}
						}
					}
					finally
					{
						if (printers != null) await printers.DisposeAsync();
					}
				}
			}

			// A final non-forced ZENBEVIA pass sends for any carrier whose tickets are all
			// decided.
			await SendZenbeviaIfNeed(context, session, workItem, ticketsToRefund, ct).ConfigureAwait(false);
			if (book != null)
			{
				// A new commit or re-read runs when remarks were written or when the last commit
				// is missing or failed. For example, two refunds with good commits and no remarks
				// reuse the last result; with no refund at all the result is null and a re-read
				// runs.
				bool needCommit = await WriteRemarks(context, session, workItem, ticketsToRefund, ct).ConfigureAwait(false);
				var backendHints = context.BackendHints;
				var cacheUse = context.CacheUse;
				try
				{
					// Reading only from the database with these cache hints while the booking is
					// reloaded; both settings are restored in finally.
					context.BackendHints |= BackendHintEnum.ForceDbOnly;
					context.CacheUse = CacheUseHint.Read | CacheUseHint.Dirty | CacheUseHint.WriteLocal | CacheUseHint.WriteNotDirty;
					if (commitAndRereadResult?.OK != true | needCommit)
					{
						if (needCommit)
						{
							commitAndRereadResult = await session.CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
						}
						else
						{
							commitAndRereadResult = await session.ReReadAsync(context, book, ct).ConfigureAwait(false);
						}
					}
					// The result is set by now, either from the last good commit or from the call
					// just made.
					if (!commitAndRereadResult.OK)
					{
						result.HistoryEvent = EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemErrorReread.Record(context, session, commitAndRereadResult);
						result.ErrorInfo = result.HistoryEvent.ToString(context);
						return ActionStateEnum.WaitExternalEvent;
					}

					// The tickets are reloaded from the booking, so the final history event shows
					// their state after the refunds.
					var tinyTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
					tickets = tinyTickets.Select(t => t.GetTicket(context, true)).ToArray();
				}
				finally
				{
					context.BackendHints = backendHints;
					context.CacheUse = cacheUse;
				}
			}
			else
			{
				foreach (TicketToRefund toRefund in ticketsToRefund.Where(x => !x.NothingToRefund))
				{
					if (toRefund.Refunded != true) continue;
					var tiny = tickets.First(x => x.TicketNo == toRefund.TicketNo);
				}
			}

			// This result event is replaced below when no ticket was eligible for refund.
			result.HistoryEvent = HistoryItemRefundTicketsResult.Record(context, session, ticketsToRefund, tickets);
			// Skipped when nothing was eligible; IsComplete only when each ticket was really
			// refunded or had nothing to refund. One real refund plus one not-real refund
			// therefore gives WaitExternalEvent.
			if (ticketsToRefund.Length == 0 || ticketsToRefund.All(x => x.NothingToRefund || x.TicketSyncState != SyncStateEnum.Synchronized))
			{
				result.HistoryEvent = HistoryItemRefundTicketsNoWork.Record(context, session,
					tickets, ticketsToRefund);
				result.ErrorInfo = result.HistoryEvent.ToString(context);
				return ActionStateEnum.Skipped;
			}
			else if (ticketsToRefund.All(x => (x.Refunded == true && !x.NotRealRefund) || x.NothingToRefund))
				return ActionStateEnum.IsComplete;
			else
				return ActionStateEnum.WaitExternalEvent;
		}

		/// <summary>
		/// Returns true when at least one remark was written, which tells the caller to commit.
		/// Tickets are grouped by remark text, so each distinct text is written once, and only for
		/// refunded, synchronized, error-free tickets whose remark is not yet written.
		/// </summary>
		private async Task<bool> WriteRemarks(DataContext context, GdsSession session, WorkItem workItem, TicketToRefund[] ticketsToRefund, CancellationToken ct)
		{
			// Nothing to do when no ticket has a pending remark.
			if (ticketsToRefund.All(x => string.IsNullOrWhiteSpace(x.Remark) || x.RemarkWrote)) return false;
			var remarks = ticketsToRefund.Where(x => !string.IsNullOrWhiteSpace(x.Remark) && !x.RemarkWrote && String.IsNullOrWhiteSpace(x.Error) && x.TicketSyncState == SyncStateEnum.Synchronized && x.Refunded == true).GroupBy(x => x.Remark);
			bool ret = false;
			foreach (var remark in remarks)
			{
				// The nested remark action takes this action's DryRun setting.
				GdsWriteRemarkAction action = new(new PlainTextTemplate {TemplateString = remark.Key}, GetRemarkTypeForGds(session.GDSType), null) { DryRun = DryRun };
				var result = await action.DoActionAsync(workItem, context, ct).ConfigureAwait(false);
				if(result.State == ActionStateEnum.IsComplete)
				{
					ret = true;
					foreach (TicketToRefund tkt in remark)
					{
						tkt.RemarkWrote = true;
					}
				}
				else
				{
					// A failed write stores the session's last error on each ticket, and that
					// error keeps those tickets out of later remark attempts.
					foreach (TicketToRefund tkt in remark)
					{
						tkt.RemarkWrote = false;
						tkt.Error = session.LastCommandError;
					}
				}
				
			}

			return ret;
		}

		/// <summary>
		/// Maps the GDS to the remark type name in its settings, with "General" for any other GDS.
		/// The name is parsed ignoring case; a name that does not parse is logged and General is
		/// used.
		/// </summary>
		private static GdsRemarkTypeEnum GetRemarkTypeForGds(GdsEnum gds)
		{
			var str = gds switch
			{
				GdsEnum.Amadeus => AmadeusSettings.RemarkTypeForRefundRules,
				GdsEnum.Sabre => SabreSettings.RemarkTypeForRefundRules,
				GdsEnum.Apollo => ApolloSettings.RemarkTypeForRefundRules,
				GdsEnum.Galileo => GalileoSettings.RemarkTypeForRefundRules,
				GdsEnum.Worldspan => WorldspanSettings.RemarkTypeForRefundRules,
				_ => "General",
			};
			if (Enum.TryParse<GdsRemarkTypeEnum>(str, true, out var rmrk)) return rmrk;
			else
			{
				Log.ForContext<GdsRefundTicketsAction>().Warning("Can't determine remark type for Full Refund {Gds}", gds);
				return GdsRemarkTypeEnum.General;
			}
		}

		/// <summary>
		/// Sends ZENBEVIA messages grouped by carrier and then by message text, only for refunded
		/// tickets that have not been sent yet. Unless forced, a carrier's group is sent only once
		/// every ticket in it has a Refunded value and at least one is true. A forced send still
		/// covers refunded tickets only.
		/// </summary>
		private async Task SendZenbeviaIfNeed(DataContext context, GdsSession session, WorkItem workItem, TicketToRefund[] ticketsToRefund, CancellationToken ct, bool force = false)
		{
			// Returns at once when no ticket carries a ZENBEVIA message.
			if (ticketsToRefund.All(x => string.IsNullOrWhiteSpace(x.ZenbeviaMessage))) return;
			
			// Candidates carry a message, are refundable and synchronized, and have not been sent
			// yet; failed sends stay candidates for later calls.
			var groupedByCarrierTickets = ticketsToRefund.Where(x => !string.IsNullOrWhiteSpace(x.ZenbeviaMessage) && !x.NothingToRefund && !x.ZenbeviaSent && x.TicketSyncState == SyncStateEnum.Synchronized);
			// While at least 1 ticket of carrier is refunded - should send ZENBEVIA for others
			foreach (var carrierGroup in groupedByCarrierTickets.GroupBy(x => x.TicketCarrierCode))
			{
				// If nothing yet refunded - skip this if not forced
				if (carrierGroup.All(x => x.Refunded.HasValue) && carrierGroup.Any(x => x.Refunded.GetValueOrDefault())
					|| force)
				{
					// Only refunded tickets decide which texts are sent. For example, with ticket
					// A refunded and ticket B pending for one carrier, a normal call waits, while
					// a forced call sends A's text now.
					foreach (var zenbeviaGroup in carrierGroup.Where(x => x.Refunded.GetValueOrDefault()).GroupBy(x => x.ZenbeviaMessage))
					{
						// One ZENBEVIA entry is sent per carrier and distinct message text.
						GdsWriteZenbeviaAction action = new(carrierGroup.Key, zenbeviaGroup.Key, GdsActionEndEnum.ER);
						var zenbeviaResult = await action.DoActionAsync(workItem, context, ct).ConfigureAwait(false);
						if (zenbeviaResult.State == ActionStateEnum.IsComplete)
						{
							// The sent flag is set for every ticket of the carrier with this text,
							// including ones not yet refunded, so they will not get a second ZENBEVIA.
							foreach (var tkt in carrierGroup.Where(x => x.ZenbeviaMessage.Equals(zenbeviaGroup.Key, StringComparison.Ordinal)))
							{
								tkt.ZenbeviaSent = true;
							}
						}
						else
						{
							// On failure the session's last error is stored on each ticket with
							// this text, and they stay unsent for a later attempt.
							foreach (var tkt in carrierGroup.Where(x => x.ZenbeviaMessage.Equals(zenbeviaGroup.Key, StringComparison.Ordinal)))
							{
								tkt.ZenbeviaSent = false;
								tkt.Error = session.LastCommandError;
							}
						}
					}

				}
			}

		}

		/// <summary>
		/// Reads the carrier's waiver code lines: a "sub:code" line matches the exact sub-code, and
		/// a line without a colon is the default, where the last such line wins. With lines
		/// "VOL:ABC" and "XYZ", sub-code "VOL" gives "ABC" and any other sub-code gives "XYZ".
		/// </summary>
		private string GetWaiverCode(CarrierDetails carrierDetails, string subWaiverCode)
		{
			string str = carrierDetails?.RefundWaiverCodes;
			if (String.IsNullOrWhiteSpace(str)) return null;
			string[] lines = str.Split(StringExtender.MultiLineSplitters);
			string defCode = null;
			foreach (string line in lines)
			{
				if (String.IsNullOrWhiteSpace(line)) continue;
				if (line.Contains(':'))
				{
					// Тип рефанда
					var strs = line.Split(':');
					if (strs.Length < 2) continue;
					// Only the text between the first and second colon is returned, so "A:B:C"
					// yields "B" for sub-code "A".
					if (strs[0] == subWaiverCode) return strs[1];
				}
				else
				{
					defCode = line;
				}
			}

			// Returns null when there is no default line and no line matches.
			return defCode;

		}

		#endregion

		#endregion
	}
}

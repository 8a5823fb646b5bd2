/*
 * Issues tickets for a GDS booking inside OnDoAsync by running whole passes until no rerun is
 * pending, a postpone is requested or _fullRunCounter reaches 5. Each pass re-reads the
 * reservation, builds or loads the pricing solution and prepares the descriptors still to be
 * ticketed. It then walks the pricing parameters one by one, in an inner loop per parameter that
 * can restart. For each parameter it decides whether repricing is needed, picks and switches to
 * the ticketing office, sets printers, runs IssueCycleAsync and checks which passengers still lack
 * a ticket. Instance fields such as _fullRerun, _restartPricingCycle, _pricing and
 * _toRegisterCreditCardPayments carry state between this method and the helpers it calls. After
 * the passes, leftover descriptors, a postpone or a recorded error decide the returned
 * ActionStateEnum.
 */
using Antlr4.Runtime.Misc;

using Ical.Net;

using Newtonsoft.Json;

using Npgsql;

using Serilog;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

using EVDEFEN.Collections;
using BrivoLio;
using BrivoLio.Auxiliary;
using BrivoLio.BaseTypes;
using BrivoLio.CachedDictionaries;
using BrivoLio.Collections;
using BrivoLio.ComponentServices;
using BrivoLio.Enums;
using BrivoLio.Identities;
using BrivoLio.Iterators;
using BrivoLio.Settings;
using BrivoLio.SharedCacheDictionaries;
using BrivoLio.Statements;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.Generics;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.BaseTypes;
using EVDEFEN.Travel.DataFabric.CachedDictionaries;
using EVDEFEN.Travel.DataFabric.CommandTemplates;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Enums;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Itineraries;
using EVDEFEN.Travel.DataFabric.Gds.Itineraries.Standalone;
using EVDEFEN.Travel.DataFabric.Gds.Pqs;
using EVDEFEN.Travel.DataFabric.Gds.Quote;
using EVDEFEN.Travel.DataFabric.Gds.Registers;
using EVDEFEN.Travel.DataFabric.Gds.Validators;
using EVDEFEN.Travel.DataFabric.Settings;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Library;
using EVDEFEN.Travel.Provider;
using VCard;

namespace EVDEFEN.Travel.Processor.Actions
{
	///<summary>Action Issue Ticket</summary>
	public partial class IssueTicketAction : GdsActionBase
    {
        /// <inheritdoc/>
        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // The caller must pass a GdsIssueTicketActionAnswer; any other ActionResultAnswer
            // makes this cast throw before any GDS work starts.
            GdsIssueTicketActionAnswer answer = (GdsIssueTicketActionAnswer)resultData;

            SetAnswerToContext(context, answer);

            // Called once per invocation, before the first pass, because the loops below read and
            // write instance fields (for example _fullRerun and _fullRunCounter) that otherwise
            // keep values from an earlier run of this action object.
            InitStateVariables();

            // Carrier-restricted runs add the PartialTicketingStarted token and other runs remove
            // it. Later HasToken checks on it return Skipped instead of an error when nothing is
            // left to ticket, suppress the "not all tickets issued" error and keep
            // PartiallyTicketed from being reset.
            if (ProcessingCarriers is { Length: > 0 })
                context.AddToken("PartialTicketingStarted", false);
            else context.RemoveToken("PartialTicketingStarted");

            try
            {
                // Computed lazily per pricing parameter. It is reset to null when a new parameter
                // starts and after each parameter finishes, but it survives restarts of the inner
                // pricing cycle.
                TicketingInfo ticketingInfo = null; // PCC для выписки, связка цены и билета, офисы: операционный, по умолчанию, ответственный за цену и ответственный за выписку
                WorkItem workItem = resultData.WorkItem;
                // Disposed in the finally near the end, so it is released on every exit from the
                // passes, including early returns and exceptions.
                GdsPccScope pccScope = new GdsPccScope(context, session);

                try
                {
                    // Matches the exact runtime type, so subclasses of GdsBookingOptimizationData
                    // are not picked. When no such object exists, data is null and the pricing
                    // solution is built from the office currency instead.
                    var data = (await workItem.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false)).FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData;
                    List<ToTicketDescriptor> toTicketList;
                    // infantTriedAgain allows the Amadeus zero-cost infant retry only once per
                    // call. postponeRequested ends both the pricing loop and the outer pass loop.
                    var infantTriedAgain = false;
                    var postponeRequested = false;

                    do
                    {
                        // A rerun requested by the previous pass waits 15 seconds first. The wait
                        // honours ct, so cancellation throws here instead of starting the pass.
                        if (_fullRerun)
                        {
                            await Task.Delay(15000, ct).ConfigureAwait(false);
                            _fullRerun = false;
                        }

                        // Counted before any work, so a pass that returns early still counts
                        // toward the limit of 5 checked in the loop condition.
                        _fullRunCounter++;

                        // Each pass starts without ticket objects held from an earlier pass. The
                        // list is rebuilt from the reservation re-read below.
                        book.ClearTickets();

                        // Write SSR INFT requests for infants with ticket number (if not yet written)
                        await WriteInfantSsrAsync(context, session, book, workItem, ct).ConfigureAwait(false);

                        // Чтение резервации в GDS перед выявлением выписанных билетов...
                        session.RequestRead(GdsBookingPartEnum.BeforeIssueTicket);
                        // Pending changes are committed and the booking is re-read. If no re-read
                        // happened, the action fails with the collected errors and the session's
                        // last command error appended.
                        var rereadResult = await session.CommitAndRereadAsync(context, book, ct: ct).ConfigureAwait(false);

						if (!rereadResult.WasReread)
						{
							resultData.ErrorInfo = "Cannot re-read reservation before ticketing.\n" + rereadResult.PrepareErrors(session.LastCommandError);
							return ActionStateEnum.Error;
						}

						await book.GetTicketsAndUpdateTicketValueAsync(context, true, ct).ConfigureAwait(false);

						await book.SaveAsync(context, true, ct).ConfigureAwait(false);

						var bookTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);

						// Only tickets flagged IsActual count as already issued. A null ticket
						// collection becomes an empty list so the removal and logging below need
						// no null checks.
						var existActualTickets = bookTickets?.Where(t => t.IsActual).ToList() ?? new List<GdsTicketTiny>();
						History.HistoryItemIssueTicketExists.Record(context, bookTickets);

		                string currency = null;

		                // Currency is only looked up when there is no optimization data. It comes
		                // from the office of OperationalPcc, or DefaultPcc when OperationalPcc is
		                // blank, and stays null if no office is found.
		                if (data == null)
		                {
			                string pcc = string.IsNullOrWhiteSpace(OperationalPcc) ? DefaultPcc : OperationalPcc;
			                var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, pcc, false, ct).ConfigureAwait(false);
			                currency = office?.Currency;
		                }

		                // Two overloads are used. Without optimization data the solution is keyed
		                // by currency, FareTypeEnum.Any and the chosen PCC. With data, the data
		                // object drives it.
		                _pricingSolution = data == null ? await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, currency, FareTypeEnum.Any, string.IsNullOrWhiteSpace(OperationalPcc) ? DefaultPcc : OperationalPcc, null, null, true, true, ct).ConfigureAwait(false)
												        : await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, data, null, true, true, ct).ConfigureAwait(false);
		                
		                // A solution whose Index is 0 is saved here. The same check is repeated
		                // before repricing further down.
		                if(_pricingSolution.Index == 0)
			                await _pricingSolution.SaveAsync(context, true, ct);
                        
		                // Actual price records are collected across all pricing parameters.
		                // _actualCosts is assigned only while it is null, so a rerun pass keeps
		                // the first pass's value.
		                var actuals = _pricingSolution.PricingParameters.SelectMany(x => x.GetActuals(context, book, true))
			                .ToArray();
		                _actualCosts ??= actuals;

						toTicketList = await PrepareToTicketListAsync(workItem, book, context, CommissionCalculation, Commission, UseExistsPq, DefaultPcc, OperationalPcc, infantTriedAgain, _infantWithWrongSsr, ProcessingCarriers, ct, IgnorePqDateValidity).ConfigureAwait(false);
						// Drops descriptors already covered by actual tickets, so a rerun after
						// partial success only targets what is still missing.
						RemoveTicketed(existActualTickets, toTicketList);
						Logger.Debug("To ticket:\r\n{Descriptors}\r\nActual tickets:{Tickets}", String.Join("\r\n", toTicketList.Select(tt => tt.ToHumanString(GdsSession.PqName(session.GDSType)))), String.Join(",", existActualTickets.Select(x=>x.DisplayTicketNo)));
						
						// An empty list after an earlier successful issue in this call ends the
						// pass loop and goes on to the success handling. Otherwise, recovery or
						// carrier-restricted runs are Skipped and normal runs fail with a history
						// record naming the requested carriers, if any.
						if (toTicketList.Count == 0)
						{
							// Если все билеты были выписаны ранее (в более низких ревизиях и в больших неотслеживаемыз отрезках ревизий),
							// то операция выполняется успешно при указании "IT (MIXED)*".
							// Если явных успешных выполнений в ревизиях нет, то возвращается ошибка нечего брать для выписки.
							if (answer.IssuedTicketNumbers is { Length: > 0 }) // Нечего ставить
								break;

							var historyEvent = History.HistoryItemIssueTicketNothing.Record(context, (ProcessingCarriers?.Length ?? 0) > 0 ? $"Requested carriers for ticketing: {ProcessingCarriers.JoinLiterary(" and ")}" : null);
							if (context.HasToken("UncompletedTicketingRecover") || context.HasToken("PartialTicketingStarted"))
								return ActionStateEnum.Skipped;

							answer.ErrorInfo = historyEvent.ToString(context);
							answer.ExtError = ExtIssueTicketError.UnspecifiedError;
							return ActionStateEnum.Error;
						}
						
						// Without any fixed stored price among the actuals there is nothing to
						// issue against, so the action fails before touching offices or printers.
						var lastAllPqs = actuals.OfType<GdsFixedPQ>().ToArray();
						if (lastAllPqs.Length == 0)
						{
							var historyEvent = History.HistoryItemIssueTicketNothing.Record(context, $"No {session.StoredPriceName} to issue ticket.");
							answer.ErrorInfo = historyEvent.ToString(context);
							answer.ExtError = ExtIssueTicketError.UnspecifiedError;
							return ActionStateEnum.Error;
						}

						// A dry run stops here, after all preparatory checks but before any office
						// switch, repricing or issuing. It still reports an error state with a
						// dedicated history record.
						if (DryRun)
						{
							var historyEvent1 = History.HistoryItemIssueTicketDryRun.Record(context);
							answer.ErrorInfo = historyEvent1.ToString(context);
							answer.ExtError = ExtIssueTicketError.UnspecifiedError;
							return ActionStateEnum.Error;
						}

						if (DisablePricing)
						{
							// With repricing disabled, only the stored prices referenced by a
							// descriptor's PqTattoo are recorded, once per tattoo.
							var basePqs = lastAllPqs.Where(x => toTicketList.Any(l => l.PqTattoo == x.Tattoo)).DistinctBy(x => x.Tattoo).ToArray();
							await History.HistoryItemIssueTicketUsePqs.RecordAsync(context, book, basePqs, ct);
						}


						// Real flight segments are read once per pass and used by every HasSegment
						// filter below.
						var flightSegments = book.GetRealFlightSegments(context, false);
						PrintersContext printers = null;

						try
						{
							// Each pricing parameter is processed in its own inner loop. The
							// per-parameter flags are reset at the start so one parameter's
							// outcome does not leak into the next.
							for (var pricingIndex = 0; pricingIndex < _pricingSolution.PricingParameters.Length; pricingIndex++)
							{
								_pricing = _pricingSolution.PricingParameters[pricingIndex];

								Logger.Debug("Processing PricingParameter #{Index} from {Count}\n{Pricing}", pricingIndex, _pricingSolution.PricingParameters.Length, _pricing.ToString(context, book));

								_zeroCommissionForced = false;
								_partiallyCompleted = false;
								_authCodeUsed = false;
								ticketingInfo = null;
								_forcedPricingCount = 0;

								do
								{
									// Cleared at the top of each iteration. Only code running
									// later in this iteration (for example IssueCycleAsync or the
									// unticketed-passenger check) can request another cycle.
									_restartPricingCycle = false;

									// A descriptor is selected when it is enabled, covers one of
									// this parameter's segments and has one of its passengers.
									var wantToTicket = toTicketList.Where(x => !x.Disabled && x.HasSegment(_pricing.FlightSegmentDescriptors, flightSegments) && x.HasPax(_pricing.Paxes)).ToList();

									if (wantToTicket.Count == 0)
									{
										Logger.Debug("Nothing to ticket for this pricing {PricingIndex}", _pricing.Index);
										break;
									}

									// No fixed stored price for this parameter skips the parameter
									// with a warning instead of failing the whole action.
									var lastPqs = _pricing.GetActuals(context, book, true).OfType<GdsFixedPQ>().ToArray();
									if (lastPqs.Length == 0)
									{
										Logger.Warning($"Cannot get {nameof(GdsFixedPQ)} for\n{{Pricing}}", _pricing.ToString(context, book));
										break;
									}

									// Without IgnorePqDateValidity, repricing is needed when any
									// stored price is not dated today or is not Active. With it,
									// repricing is needed only when some stored price is neither
									// Active nor Inactive. Example: IgnorePqDateValidity true and
									// statuses {Active, Inactive} gives false;
									// IgnorePqDateValidity false and one Inactive stored price
									// dated today gives true.
									var needPricing = !IgnorePqDateValidity || lastPqs.All(x => x.Status == GdsPQStatusEnum.Active || x.Status == GdsPQStatusEnum.Inactive) ?
										!IgnorePqDateValidity ? lastPqs.Any(x => !x.IsToday(context, session.GDSType) || (x.Status != GdsPQStatusEnum.Active)) :
										false : true;

									// Repricing is never done for Eltatra sessions.
									if (session.GDSType.IsEltatraGds())
										needPricing = false;

									if (needPricing)
									{
										// Repricing is required but forbidden, so the work item
										// gets an error. Which history record is used depends on
										// IgnorePqDateValidity, and the booking's last stored
										// prices are attached.
										if (DisablePricing)
										{
											var historyEvent = IgnorePqDateValidity ? await History.HistoryItemIssueTicketPricingNoPqStop.RecordAsync(context, book, book.GetLastPQs(context, false), ct) 
																					: await History.HistoryItemIssueTicketPricingNoTodayStop.RecordAsync(context, book, book.GetLastPQs(context, false), ct); 
											await workItem.ErrorAsync(context, Title, historyEvent).ConfigureAwait(false);
											answer.ExtError = ExtIssueTicketError.UnspecifiedError;
											return ActionStateEnum.Error;
										}

										History.HistoryItemIssueTicketPricingNoToday.Record(context, session.GDSType);
									}


									// A descriptor that wants an alternative issuing carrier
									// forces repricing when any stored price is not
									// carrier-inflicted or carries another carrier code. The first
									// such descriptor's carrier becomes _pricing.EnforcedCarrier.
									if ((wantToTicket.Any(x => x.IsAlternativeIssuingCarrier && lastPqs.Any(pq => !pq.InflictedCarrier || (pq.CarrierCode != x.IssuingCarrierCode)))))
									{
										needPricing = true;
										var change = wantToTicket.FirstOrDefault(x => x.IsAlternativeIssuingCarrier && lastPqs.Any(y => !y.InflictedCarrier || (y.CarrierCode != x.IssuingCarrierCode)));
										var pq = lastPqs.FirstOrDefault(x => !x.InflictedCarrier || (x.CarrierCode != change?.IssuingCarrierCode));

										if (DisablePricing)
										{
											var historyEvent = History.HistoryItemIssueTicketPricingAltCarrierStop.Record(context, session.GDSType, pq?.CarrierCode, change?.IssuingCarrierCode);
											await workItem.ErrorAsync(context, Title, historyEvent).ConfigureAwait(false);
											answer.ExtError = ExtIssueTicketError.UnspecifiedError;
											return ActionStateEnum.Error;
										}

										History.HistoryItemIssueTicketPricingAltCarrier.Record(context, session.GDSType, pq?.CarrierCode, change?.IssuingCarrierCode);
										_pricing.EnforcedCarrier = change?.IssuingCarrierCode;
									}

									// The stored-price PCC and currency are the first non-blank
									// values across this parameter's stored prices. Both can stay
									// null.
									var pqPcc = lastPqs.Select(pq => pq.PCC).FirstOrDefault(s => !String.IsNullOrWhiteSpace(s));
									var pqCurrency = lastPqs.Select(pq => pq.Total?.Currency).FirstOrDefault(s => !String.IsNullOrWhiteSpace(s));
									// On a restarted cycle ticketingInfo is reused, so a new
									// repricing need is pushed into it instead of recomputing the
									// office choice.
									if(needPricing && ticketingInfo != null)
										ticketingInfo.NeedPricing = needPricing;
									
									ticketingInfo ??= await DetermineTicketingPccAndPricingAsync(context, needPricing, UseExistsPq, DefaultPcc, OperationalPcc, pqPcc, pqCurrency, session.GDSType, true, ProcessingCarriers, ct).ConfigureAwait(false);
									Logger.Debug("TicketingInfo: {TicketingInfo}", ticketingInfo);


									var ticketingPcc = ticketingInfo.TicketingPcc;
									// Repricing can also come from _forcedPricing or from the
									// office decision. _forcedPricing is cleared below, so it
									// applies to one cycle only.
									needPricing |= _forcedPricing || ticketingInfo.NeedPricing;

									
									if (needPricing && DisablePricing)
									{
										// The reported ticket currency is the ticketing office
										// currency, unless the stored-price currency differs and
										// equals the office's additional currency, in which case
										// that one is reported.
										var ticketCurrency = ticketingInfo.TicketingOffice?.Currency;

										if (ticketCurrency != pqCurrency && pqCurrency == ticketingInfo.TicketingOffice.AdditionalCurrency)
											ticketCurrency = ticketingInfo.TicketingOffice.AdditionalCurrency;

										var historyEvent = History.HistoryItemIssueTicketInfoStop.Record(context, session.GDSType, DefaultPcc, ticketingInfo.DefaultOffice, pqPcc, ticketingInfo.PqOffice, pqCurrency, OperationalPcc, ticketingInfo.OperationalOffice, ticketingInfo.TicketingPcc, ticketingInfo.TicketingOffice, ticketCurrency);
										await workItem.ErrorAsync(context, Title, historyEvent).ConfigureAwait(false);
										answer.ExtError = ExtIssueTicketError.UnspecifiedError;
										return ActionStateEnum.Error;
									}

									_forcedPricing = false;

									var ticketingOffice = ticketingInfo.TicketingOffice;

									// Kept only so the history record can name both offices if the
									// switch fails.
									var previousPcc = session.CurrentPCC;
									if (!await session.SwitchPccAsync(context, ticketingPcc, ct).ConfigureAwait(false))
									{
										History.HistoryItemIssueTicketCannotSwitchOffice.Record(context, session, previousPcc, ticketingPcc);
										answer.ErrorInfo = "Cannot switch to ticketing office.";
										answer.ExtError = ExtIssueTicketError.UnspecifiedError;
										return ActionStateEnum.Error;
									}

									
									if (needPricing)
									{
										if (_pricingSolution.Index == 0)
											await _pricingSolution.SaveAsync(context, true, ct).ConfigureAwait(false);
										// Repricing rebuilds the mask through RecreateMaskAsync.
										// On failure with AllowPartialIssueOnError the inner loop
										// ends and the next pricing parameter is tried; otherwise
										// the failing state is returned.
										var state = await RecreateMaskAsync(context, workItem, book, session, ticketingInfo, answer, ct).ConfigureAwait(false);
										if (state != ActionStateEnum.OK)
										{
											if (AllowPartialIssueOnError)
												break;
											else return state;
										}
											
										// Descriptors are updated after repricing so their
										// PqTattoo values line up with the new stored prices. A
										// full rerun requested during repricing ends the inner
										// loop right away.
										UpdatePqTattoos(context, book, workItem, toTicketList.ToArray());
										if (_fullRerun)
											break;
									}
									else
									{
										// Without repricing, only part of the reservation is
										// re-read: Sirena reads the full pre-ticketing set, other
										// GDSs read only the remark parts.
										var readParts = book.GdsType == GdsEnum.Sirena					// We should additionally read Weight and general remarks sent from backoffice
											? GdsBookingPartEnum.BeforeIssueTicket
											: GdsBookingPartEnum.RemarkCtcOnly | GdsBookingPartEnum.RemarkCtn;

										session.RequestRead(readParts);
										var readResult = await session.ReReadAsync(context, book, ct).ConfigureAwait(false);

										if (!readResult.WasReread)
										{
											var msg = "Cannot re-read reservation before ticketing\n" + readResult.PrepareErrors(session.LastCommandError);
											resultData.ErrorInfo = msg;
											answer.ExtError = ExtIssueTicketError.UnspecifiedError;
											return ActionStateEnum.Error;
										}
									}
									bookTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
									// Snapshot of every ticket before issuing. New tickets are
									// later found by ticket numbers missing from it.
									var existTickets = bookTickets?.ToArray() ?? [];
									existActualTickets = bookTickets?.Where(t => t.IsActual).ToList() ?? new List<GdsTicketTiny>();
									RemoveTicketed(existActualTickets, toTicketList);

									// If re-reading shows everything already ticketed, earlier
									// issues in this call count as success. Otherwise it fails
									// with a "nothing to ticket" history record.
									if (toTicketList.Count == 0)
									{
										if (answer.IssuedTicketNumbers is { Length: > 0 })
											break;
										var history = History.HistoryItemIssueTicketNothing.Record(context);
										answer.ErrorInfo = history?.ToString(context);
										answer.ExtError = ExtIssueTicketError.UnspecifiedError;
										return ActionStateEnum.Error;
									}

									Logger.Debug("To ticket after remove existing:\r\n{Descriptors}", String.Join("\r\n", toTicketList.Select(tt => tt.ToHumanString(GdsSession.PqName(session.GDSType)))));

									// Recomputed because RemoveTicketed may just have removed
									// descriptors from toTicketList.
									wantToTicket = toTicketList.Where(x => !x.Disabled && x.HasSegment(_pricing.FlightSegmentDescriptors, flightSegments) && x.HasPax(_pricing.Paxes)).ToList();


									// For Sirena, descriptors sharing a positive
									// AirPricingInfoGroup with a selected one are added. Example:
									// A is selected with group 2, and B has group 2 and a matching
									// segment but none of this parameter's passengers, so B is
									// added too.
									if (book.GdsType == GdsEnum.Sirena)
									{
										foreach (var toTicketDescriptor in toTicketList)
										{
											session.FillPricingGroup(toTicketDescriptor);
										}

										foreach (var toTicketDescriptor in toTicketList)
										{
											if ((toTicketDescriptor.AirPricingInfoGroup <= 0) || toTicketDescriptor.Disabled || !toTicketDescriptor.HasSegment(_pricing.FlightSegmentDescriptors, flightSegments))
												continue;

											if (wantToTicket.Any(x => x == toTicketDescriptor))
												continue;
											
											if (wantToTicket.Any(x => x.AirPricingInfoGroup == toTicketDescriptor.AirPricingInfoGroup))
												wantToTicket.Add(toTicketDescriptor);
										}
									}

									// Only Active or Inactive stored prices are used for issuing
									// and for the passenger checks below.
									lastPqs = _pricing.GetActuals(context, book, true).OfType<GdsFixedPQ>().Where(x => x.Status == GdsPQStatusEnum.Active || x.Status == GdsPQStatusEnum.Inactive).ToArray();
					                if (lastPqs.Length == 0)
					                {
						                Logger.Debug($"Cannot get {nameof(GdsFixedPQ)} after re-read for\n{{Pricing}}", _pricing.ToString(context, book));
										
						                // With no usable stored price, each selected descriptor is
						                // marked unprocessed with an error and nothing is issued
						                // for this cycle.
						                foreach (var toTicketDescriptor in wantToTicket)
						                {
							                toTicketDescriptor.Error = $"There is no new {GdsSession.PqName(session.GDSType)} after evaluating and re-reading reservation.";
							                toTicketDescriptor.Processed = false;
						                }

						                History.HistoryItemIssueTicketEvaluatingError.Record(context, session, $"There is no new {GdsSession.PqName(session.GDSType)} after evaluating and re-reading reservation.");
					                }
					                else if (wantToTicket.Count == 0)
					                {
						                Logger.Debug("wantToTicket.Count == 0\ntoTicketList={@ToTicket}", toTicketList);
					                }
					                else
					                {
						                Logger.Debug("Selected to ticket after _pricing and remove existing: {Descriptors}", String.Join("\r\n", wantToTicket.Select(tt => tt.ToHumanString(GdsSession.PqName(session.GDSType)))));
						                History.HistoryItemIssueTicketPricingTargets.Record(context, session.GDSType, wantToTicket.ToArray());

										// We're ticketing pq "not today" only when "IgnorePqDateValidity" is true. "ForceRequote" rejected.
										if (IgnorePqDateValidity && lastPqs.Any(x => !x.IsToday(context, session.GDSType)))
											await History.HistoryItemIssueTicketIgnoredNonToday.RecordAsync(context, session.GDSType, book, lastPqs, ct);

										if (RestoreMepFop && session.GDSType == GdsEnum.Amadeus)
											context.AddToken("RestoreMepFop");
										
										// Existing actual ticket numbers are passed along so the
										// pre-issue step can take already issued tickets into
										// account. A false result fails the action with the last
										// command error.
										if (!await session.PreIssueTicketsAsync(context, book, wantToTicket.ToArray(), existActualTickets.Select(tkt => tkt.TicketNo).ToArray(), ct).ConfigureAwait(false))
								        {
									        answer.ErrorInfo = "An error occurred while preparing for the issuance of tickets\n" + session.LastCommandError;
									        answer.ExtError = ExtIssueTicketError.UnspecifiedError;
									        return ActionStateEnum.Error;
								        }


								        var ticketPrinterCountryCode = ticketingOffice.TicketPrinterCountryCode;

								        var hardcopyPrinterAddress = ticketingOffice.HardcopyPrinterAddress;
								        var invoiceItineraryPrinterAddress = ticketingOffice.InvoiceItineraryPrinterAddress;
								        // Galileo needs both a printer country code and a hardcopy
								        // printer address on the ticketing office; either one
								        // missing fails before printers are set.
								        if (session.GDSType == GdsEnum.Galileo)
								        {
									        if (String.IsNullOrWhiteSpace(ticketPrinterCountryCode))
									        {
										        answer.ErrorInfo = $"Ticket printer Country Code is not specified for ticketing {GdsSession.PccName(session.GDSType)} '{ticketingPcc}'";
										        answer.ExtError = ExtIssueTicketError.UnspecifiedError;
										        return ActionStateEnum.Error;
									        }

									        if (String.IsNullOrWhiteSpace(hardcopyPrinterAddress))
									        {
										        answer.ErrorInfo = $"Ticket printer LNIATA is not specified for for ticketing {GdsSession.PccName(session.GDSType)} '{ticketingPcc}'";
										        answer.ExtError = ExtIssueTicketError.UnspecifiedError;
										        return ActionStateEnum.Error;
									        }
								        }

								        // If no printer gets designated, the work item gets an
								        // error with a postpone request built from the default
								        // postpone delay settings and this session's id.
								        printers = await session.SetPrintersAsync(context, ticketPrinterCountryCode, null, hardcopyPrinterAddress, invoiceItineraryPrinterAddress, ct).ConfigureAwait(false);
								        if (!printers.IsDesignated)
								        {
									        var historyEvent = History.HistoryItemIssueTicketPrinterError.Record(context, session, ticketPrinterCountryCode, null, hardcopyPrinterAddress, invoiceItineraryPrinterAddress);
									        await workItem.ErrorAsync(context, historyEvent, new PostponeRequestData(Title, TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay), GDSCommonSettings.DefaultPostponeDelayMax, session.SessionId)).ConfigureAwait(false);
									        answer.ErrorInfo = printers.Error;
									        answer.ExtError = ExtIssueTicketError.UnspecifiedError;
									        return ActionStateEnum.Error;
								        }
								        
								        var issuingResult = await IssueCycleAsync(context, session, book, workItem, wantToTicket, ticketingInfo, answer, ticketingOffice, ct).ConfigureAwait(false);

										var newTickets = Array.Empty<GdsTicketTiny>();

								        // New tickets are looked for only if some descriptor was
								        // processed. They are the ticket numbers absent from the
								        // pre-issue snapshot, and they are registered together
								        // with any collected card payments.
								        if (wantToTicket.Any(x => x.Processed))
								        {
									        bookTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
									        newTickets = bookTickets.Where(t => existTickets.All(y => t.TicketNo != y.TicketNo)).ToArray();

									        if (newTickets.Length != 0) 
										        await RegisterNewTicketsAsync(context, workItem, book, session, newTickets, answer, _toRegisterCreditCardPayments, ct).ConfigureAwait(false);
								        }

								        context.RemoveToken("^IgnoreBusyMarker");

								        // A postpone does not return at once. It lets the
								        // passenger checks run, then ends the inner loop, the
								        // pricing loop and the pass loop.
								        if (issuingResult == ActionStateEnum.Postpone)
								        {
									        postponeRequested = true;
								        }
								        else if (issuingResult != ActionStateEnum.OK)
								        {
									        // A pending full rerun or a RestartProcessing error
									        // keeps the last command error and lets the passes
									        // repeat. Otherwise AllowPartialIssueOnError ends this
									        // parameter, and without a requested restart the
									        // failing state is returned.
									        if (_fullRerun || answer.ExtError == ExtIssueTicketError.RestartProcessing)
									        {
										        _fullRerun = true;
										        answer.ErrorInfo = session.LastCommandError;
										        Logger.Debug("Full rerun requested");
									        }
									        else
									        {
										        if (AllowPartialIssueOnError)
											        break;

										        if (!_restartPricingCycle && !_fullRerun)
										        {
											        answer.ErrorInfo = session.LastCommandError;
											        return issuingResult;
										        }
									        }
								        }

								        // After a restart or rerun request the stored prices may
								        // have changed, so they are read again before matching
								        // descriptors to them.
								        if (_fullRerun || _restartPricingCycle)
									        lastPqs = _pricing.GetActuals(context, book, true).OfType<GdsFixedPQ>().Where(x => x.Status == GdsPQStatusEnum.Active || x.Status == GdsPQStatusEnum.Inactive).ToArray();

								        var allPaxes = await book.GetPassengersAsync(context, false, ct);
										foreach (var toTicketDescriptor in wantToTicket)
										{
											var pq = lastPqs.FirstOrDefault(x => x.Tattoo == toTicketDescriptor.PqTattoo);
											// Passenger tattoos come from the descriptor when it
											// has any. Otherwise, a descriptor priced for all
											// passengers uses the stored price's PaxIndexes (empty
											// if no stored price matched), and any other
											// descriptor keeps its own empty or null list.
											var toTicketPaxTattoos = !(toTicketDescriptor.PaxTattoos?.Length > 0)
												? toTicketDescriptor.PqWithAllPax ? pq?.PaxIndexes ?? [] : toTicketDescriptor.PaxTattoos
												: toTicketDescriptor.PaxTattoos;

											var unticketedPassengers = new List<GdsPassenger>();
											var excludedInfants = new List<GdsPassenger>();

											foreach (string paxTattoo in toTicketPaxTattoos)
											{
												// Passengers that got a new ticket in this cycle are
												// skipped. First throws if a tattoo matches no
												// passenger of the booking.
												if (newTickets.Any(t => PaxTattoosComparer.Default.Equals(t.PaxIndex, paxTattoo)))
													continue;

												var pax = allPaxes.First(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, paxTattoo));
												// A zero-cost infant stored price is excluded when
												// every one of its segments departs and arrives in
												// the same listed country. Example: with list [C],
												// all segments inside C mean the infant is excluded;
												// one segment leaving C means it counts as
												// unticketed.
												if (pq != null && PaxTypesComparer.Default.Equals("INF", pq.PaxType) && pq.Total.IsZero)
												{
													var exclude = false;
													if (session.DomesticFlightsOfInfantsWithoutTicketsCountryCodes is { Length: > 0 })
													{
														foreach (var countryCode in session.DomesticFlightsOfInfantsWithoutTicketsCountryCodes)
															if (pq.FlightSegmentValuedDescriptors.All(x => x.GetDeparturePlace(context).CountryCode == countryCode && x.GetArrivalPlace(context).CountryCode == countryCode))
															{
																exclude = true;
																break;
															}
													}

													if (!exclude)
													{
														unticketedPassengers.Add(pax);
														Logger.Error("Ticket for INF {PaxTattoo} with zero cost not issued", pax.PaxIndex);
													}
													else excludedInfants.Add(pax);
												}
												else
												{
													unticketedPassengers.Add(pax);
													Logger.Error("Ticket for PAX {PaxTattoo} not issued", pax.PaxIndex);
												}
											}

											// For Amadeus, excluded infants cause one forced full
											// rerun per call, and infantTriedAgain is passed to
											// PrepareToTicketListAsync on the next pass. The
											// restart flag is cleared so the rerun wins.
											if (!infantTriedAgain && excludedInfants.Count > 0 && session.GDSType == GdsEnum.Amadeus)
											{
												toTicketDescriptor.Processed = false;
												toTicketDescriptor.Error = excludedInfants.Count == 1
													? $"The ticket for the passenger {excludedInfants[0]} was not issued."
													: $"Tickets were not issued for passengers: {String.Join(", ", excludedInfants.Select(x => x.ToString()))}.";
												History.HistoryItemIssueTicketNotIssuedInfant.Record(context, session, excludedInfants);


												infantTriedAgain = true;
												// Если не выпистили ID - то принудительно посдел цикла выполняем rerunи потребуется пересоздание маски,
												// поэтому делаем принудительное SendAndRead после выполнения этого цикла.
												_fullRerun = true;
												_restartPricingCycle = false;
											}
											else if (unticketedPassengers.Count > 0)
											{
												toTicketDescriptor.Processed = false;
												toTicketDescriptor.Error = unticketedPassengers.Count == 1
													? $"The ticket for the passenger {unticketedPassengers[0]} was not issued."
													: $"Tickets were not issued for passengers: {String.Join(", ", unticketedPassengers.Select(x => x.ToString()))}.";
												History.HistoryItemIssueTicketNotIssued.Record(context, session, unticketedPassengers);

												// Если не выпистили ID - то принудительно посдел цикла выполняем rerunи потребуется пересоздание маски,
												// поэтому делаем принудительное SendAndRead после выполнения этого цикла.
												if (!_zeroCommissionForced && !_restartPricingCycle)
												{
													if (AllowPartialIssueOnError)
														break;

													_fullRerun = true;
													_restartPricingCycle = false;
												}
											}
									    }
								        // Only processed descriptors leave the list. Failed ones
								        // stay for the next cycle, pass or final "not all issued"
								        // check.
								        toTicketList.RemoveAll(x => wantToTicket.Any(y => y.Processed && y.Equals(x)));

								        if (_restartPricingCycle)
									        Logger.Debug("Need to restart _pricing cycle");
									}
								} while (!postponeRequested && _restartPricingCycle);

								// A rerun or postpone skips the remaining pricing parameters.
								// Otherwise ticketingInfo is cleared so the next parameter chooses
								// its office again.
								if (_fullRerun | postponeRequested)
									break;
								ticketingInfo = null;
							}
						}
						finally
						{
							// Runs on every exit from the pricing loop, including early returns,
							// so the token, optimization data, printers and card payments are
							// always dealt with.
							context.RemoveToken("^IgnoreBusyMarker");

                            if (data != null)
                                await data.SaveAsync(context, true, ct);

							
							if (printers != null)
								await printers.DisposeAsync();

							if (_toRegisterCreditCardPayments.Count > 0 && BackofficeAppConnector.Default != null)
							{
								// The work item is saved before card payments are handled. Each
								// virtual card's Used flag follows answer.Issued.
								await workItem.SaveAsync(context, true, ct).ConfigureAwait(false);
								foreach (var item in _toRegisterCreditCardPayments)
								{
									if (item.Card is VirtualCard vCard)
									{
										vCard.Used = answer.Issued;
										await vCard.SaveAsync(context, false, ct).ConfigureAwait(false);
									}

									// Cards without ExtParams, or whose parsed values the
									// back-office connector does not need, are not registered.
									// Otherwise the result is recorded as success or error
									// history.
									if (String.IsNullOrWhiteSpace(item.Card.ExtParams))
										continue;

									var extParams = CardBase.ExtParamsToPaymentRegistrationValues(item.Card.ExtParams);
									if (!BackofficeAppConnector.Default.NeedToRegisterCardPayment(context, extParams))
										continue;

									if (BackofficeAppConnector.Default.RegisterCardPayment(context, book, item.Card, item.Total, item.Tickets.Select(t => t.DisplayTicketNo).ToArray(), out var info))
										History.HistoryItemIssueTicketRegisterCardPaymentOk.Record(context, item.Card, item.Total, item.Tickets.Select(x => x.DisplayTicketNo).ToArray());
									else
										History.HistoryItemIssueTicketRegisterCardPaymentError.Record(context, item.Card, item.Total, item.Tickets.Select(x => x.DisplayTicketNo).ToArray(), info);
								}
								// Cleared so a later pass does not register the same payments
								// again.
								_toRegisterCreditCardPayments.Clear();
							}
						}

						// A pending full rerun without postpone skips the result handling and lets
						// the loop condition start the next pass.
						if (_fullRerun && !postponeRequested)
						{
							Logger.Debug("Full rerun request");
						}
						else
						{
							if (answer.IssuedTicketNumbers is { Length: > 0 })
							{
								// Tickets are read once more to reconcile descriptors that were
								// issued in ways the cycle did not mark as processed.
								if (toTicketList.Count != 0)
								{
									// Обновить для случая когда что-то выписано кодами авиакомпаний и для непонятных выписок.
									RemoveTicketed(await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false), toTicketList);
								}

								// Only a complete run without a carrier restriction removes the
								// three issue-ticket markers and marks pending future ticketing
								// requests as ticketed.
								if (toTicketList.Count == 0 && (ProcessingCarriers?.Length ?? 0) == 0)
								{
									await workItem.RemoveMarkerAsync(context, null, null, WorkItemMarkers.MarkerIssueTicket, true, ct).ConfigureAwait(false);
									await workItem.RemoveMarkerAsync(context, null, null, WorkItemMarkers.MarkerIssueTicketRequestByAction, true, ct).ConfigureAwait(false);
									await workItem.RemoveMarkerAsync(context, null, null, WorkItemMarkers.MarkerIssueTicketRequestByThreshold, true, ct).ConfigureAwait(false);

									int requestCount = await FutureTicketingRequest.MarkAsTicketedAsync(context, book, ct).ConfigureAwait(false);
									if (requestCount > 0)
										History.HistoryItemRemoveTicketingRequest.Record(context);
								}

								// Other bookings of a multi-PNR back-office booking are asked to
								// ticket only when the setting is on, the back-office id is set
								// and not "0", and a request mode is configured. The call is
								// skipped when the computed time equals DateTime.MinValue.
								if (MidOfficeSettings.UseSynchroTicketingForMultiPnrBookings && book.BackofficeId?.IsEmpty == false && book.BackofficeId.Id != "0" && RequestOtherTicketingMode != RequestOtherTicketingModeEnum.None)
								{
									DateTime? processingTime = CalculateProcessingTime(context, RequestOtherTicketingMode, RequestOtherTicketingDelay);
									if (processingTime != DateTime.MinValue)
										await TryToRequestOthersTicketingAsync(context, workItem, book, processingTime, ct).ConfigureAwait(false);
								}
							}
							else if (String.IsNullOrWhiteSpace(answer.ErrorInfo))
							{
								// A pass that issued nothing and left no error text still reports
								// a generic failure.
								answer.ErrorInfo = "Tickets were not issued";
							}
							currency = null;
							printers = null;
						}
					} while (_fullRerun && _fullRunCounter < 5 && !postponeRequested);

                    if (toTicketList?.Count > 0)
                    {
                        // Any descriptor left after the passes marks the booking as partially
                        // ticketed.
                        book.PartiallyTicketed = true;
                    }

                    // A postpone is turned into a RestartProcessing error so the caller can try
                    // the whole action again later.
                    if (postponeRequested)
					{
						answer.ErrorInfo = "PNR busy marker detected after ticketing.";
						answer.ExtError = ExtIssueTicketError.RestartProcessing;
						return ActionStateEnum.Error;
					}

	                // "Not all tickets are issued" is reported only for non-carrier-restricted
	                // runs where descriptors remain, no error has been set and the last command
	                // error maps to NoError.
	                if (!context.HasToken("PartialTicketingStarted") && (toTicketList?.Count > 0 && answer.ExtError == ExtIssueTicketError.NoError && string.IsNullOrWhiteSpace(answer.ErrorInfo)) &&GetExtError(context, session.GDSType, session.LastCommandError) == ExtIssueTicketError.NoError)
					{
						// Какие не выписались и почему.
						History.HistoryItemIssueTicketUnissued.Record(context, session, book, toTicketList.ToArray());
						answer.ErrorInfo = "Not all tickets are issued.";
						answer.ExtError = ExtIssueTicketError.PartiallyCompleted;

						return ActionStateEnum.Error;
					}

	                // Outside carrier-restricted runs PartiallyTicketed is reset here, even if it
	                // was set just above.
	                if (!context.HasToken("PartialTicketingStarted"))
		                book.PartiallyTicketed = false;
					// No total error means success. Otherwise, missing error text is filled from
					// the last command error and its mapped code, and the method ends with Error.
					if (answer.TotalError == null)
						return ActionStateEnum.OK;

					if (String.IsNullOrWhiteSpace(answer.ErrorInfo))
					{
						answer.ErrorInfo = session.LastCommandError;
						answer.ExtError = GetExtError(context, session.GDSType, session.LastCommandError);
					}

				}
				finally
				{
					// Releases the PCC scope after all passes, whatever the outcome.
					if(pccScope != null) await pccScope.DisposeAsync();
				}

			}
			catch (PostponeNeededException pex)
			{
				// A postpone raised by a helper is logged and reported as a RestartProcessing
				// error instead of propagating.
				Logger.Warning(pex, "Replace postpone to auto-pause");
				answer.ErrorInfo = pex.Message;
				answer.ExtError = ExtIssueTicketError.RestartProcessing;
			}

            // Every path that reaches this line failed; success returns earlier.
            return ActionStateEnum.Error;
        }
    }
}

/*
 * Issues airline tickets for a GDS booking inside a PCC scope, using two nested retry loops. The
 * outer pass does several things in turn: it writes infant SSRs, commits and re-reads the
 * reservation, gets or builds a pricing solution, and builds the list of descriptors still to
 * ticket. The inner loops walk each pricing parameter and decide whether repricing is needed. They
 * then switch to the ticketing office, recreate the mask or re-read prices, designate printers and
 * run IssueCycleAsync. Instance fields such as _fullRerun, _restartPricingCycle, _forcedPricing,
 * _pricing and _toRegisterCreditCardPayments carry state between passes and helpers, and setting
 * them requests reruns. After each pass a finally block releases printers, saves optimization data
 * and registers card payments; the final state then comes from the remaining descriptors, context
 * tokens and the answer's error fields.
 */
using VCard;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
	public partial class IssueTicketAction : GdsActionBase
	{
		/// <summary>
		/// Returns Complete only when the loops finish and answer.TotalError is null; most failures
		/// set ErrorInfo and ExtError on the answer and return Error, and a PostponeNeededException
		/// also ends as Error with RestartProcessing.
		/// </summary>
		protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			// The cast throws if resultData is not a GdsIssueTicketActionAnswer; answer and
			// resultData are the same object, so errors set through either are seen on both.
			var answer = (GdsIssueTicketActionAnswer)resultData;
			SetAnswerToContext(context, answer);
			InitStateVariables();

			// The PartialTicketingStarted token marks a run limited to ProcessingCarriers; a null
			// or empty array removes it. Later it turns "nothing to ticket" into Skipped and
			// suppresses the "Not all tickets are issued" error and the reset of
			// PartiallyTicketed.
			if (ProcessingCarriers?.Length > 0)
				context.AddToken("PartialTicketingStarted", false);
			else
				context.RemoveToken("PartialTicketingStarted");

			try
			{
				List<ToTicketDescriptor> toTicketList;
				// The scope is disposed asynchronously only after every outer pass has finished,
				// so all PCC switches made below happen inside it.
				GdsPccScope pccScope = new GdsPccScope(context, session);
				await using (pccScope.ConfigureAwait(false))
				{
					// Matches the exact runtime type, so a subclass of GdsBookingOptimizationData
					// is not picked; null means the pricing solution is built from the office
					// currency instead.
					GdsBookingOptimizationData? data = (await resultData.WorkItem!.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false))
						.FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData;

					// Set after one Apollo retry for excluded infants and passed to
					// PrepareToTicketListAsync, so that retry happens at most once per call.
					bool infantTriedAgain = false;
					// Set when IssueCycleAsync returns Pause; it ends the inner loop, the pricing
					// loop and the outer loop, and produces the busy-marker error after them.
					bool postponeRequested = false;
					do
					{
						// The flag is consumed here, so a pass started by a rerun request waits 15
						// seconds before re-reading anything.
						if (_fullRerun)
						{
							// Because there was a PQ change, wait for a while for all product databases to be updated
							await Task.Delay(15 * 1000, ct).ConfigureAwait(false);
							_fullRerun = false;
						}

						// Bounds the outer loop: it repeats only while this counter stays below
						// five.
						_fullRunCounter++;

						// Tickets are cleared before the commit and re-read so the ticket list
						// below reflects the reservation as it is now.
						book.ClearTickets();

						await WriteInfantSsrAsync(context, session, book, resultData.WorkItem!, ct).ConfigureAwait(false);

						session.RequestRead(GdsBookingPartEnum.BeforeIssueTicket);
						// The BeforeIssueTicket part must be requested before this call; if the
						// reservation cannot be re-read, the error goes to resultData and no
						// pricing is attempted.
						var rereadResult = await session.CommitAndRereadAsync(context, book, ct: ct).ConfigureAwait(false);
						if (!rereadResult.WasReread)
						{
							resultData.ErrorInfo = "Cannot re-read reservation before ticketing.\n" + rereadResult.PrepareErrors(session.LastCommandError);
							return ActionStateEnum.Error;
						}
						await book.GetTicketsAndUpdateTicketValueAsync(context, true, ct).ConfigureAwait(false);
						await book.SaveAsync(context, true, ct).ConfigureAwait(false);

						GdsTicketTiny[] bookTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
						// Only actual tickets count as already issued; a null ticket array gives
						// an empty list.
						List<GdsTicketTiny> existActualTickets = bookTickets?.Where(t => t.IsActual).ToList() ?? new List<GdsTicketTiny>();
						await HistoryItemIssueTicketExists.RecordAsync(context, bookTickets, ct).ConfigureAwait(false);

						string? currency = null;
						// The office currency is looked up only when there is no optimization
						// data, preferring OperationalPcc and falling back to DefaultPcc when it
						// is blank.
						if (data == null)
						{
							string pcc = string.IsNullOrWhiteSpace(OperationalPcc) ? DefaultPcc : OperationalPcc;
							GdsOfficeInfo? office = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, pcc, ct: ct).ConfigureAwait(false);
							currency = office?.Currency;
						}

						// Without optimization data the solution is built from currency, any fare
						// type and the chosen PCC; with it, the data alone drives the solution.
						_pricingSolution = data == null ?
							await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, currency!, FareTypeEnum.Any, string.IsNullOrWhiteSpace(OperationalPcc) ? DefaultPcc : OperationalPcc, ct: ct).ConfigureAwait(false) :
							await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, data, ct: ct).ConfigureAwait(false);
						if (_pricingSolution.Index == 0)
							await _pricingSolution.SaveAsync(context, true, ct: ct).ConfigureAwait(false);
						// Flattens the stored prices of every pricing parameter into one array,
						// used below to check that at least one fixed stored price exists.
						GdsStoredPqBase[] actuals = _pricingSolution.PricingParameters
							.SelectMany(x => x.GetActuals(context, book, true)!)
							.ToArray();

						// Assigned only while still null, so later passes keep the stored prices
						// seen on the first pass.
						_actualCosts ??= actuals;

						// Builds the descriptors to ticket, then drops those already covered by
						// actual tickets.
						toTicketList = await PrepareToTicketListAsync(resultData.WorkItem!, book, context, CommissionCalculation, Commission, UseExistsPq, DefaultPcc, OperationalPcc, infantTriedAgain, _infantWithWrongSsr, ProcessingCarriers, ct, IgnorePqDateValidity).ConfigureAwait(false);
						RemoveTicketed(existActualTickets, toTicketList);
						Logger.Debug("To ticket:\r\n{Descriptors}\r\nActual tickets:{Tickets}", string.Join("\r\n", toTicketList.Select(tt => tt.ToHumanString(GdsSession.PqName(session.GDSType)))), string.Join(",", existActualTickets.Select(x => x.DisplayTicketNo)));

						// When nothing is left but earlier work already issued tickets, break ends
						// the outer loop at once, skipping the finally block and the marker
						// cleanup below.
						if (toTicketList.Count == 0)
						{
							if (answer.IssuedTicketNumbers?.Any() == true)
							{
								break;
							}

							HistoryEvent historyEvent = await HistoryItemIssueTicketNothing.RecordAsync(context, ProcessingCarriers?.Length > 0 ? "Requested carriers for ticketing: " + ProcessingCarriers.JoinLiterary(" and ") : null, ct).ConfigureAwait(false);
							// A recovery run or a carrier-limited run with nothing to ticket
							// counts as Skipped rather than Error.
							if (context.HasToken("UncompletedTicketingRecover") || context.HasToken("PartialTicketingStarted"))
								return ActionStateEnum.Skipped;

							answer.ErrorInfo = historyEvent.ToString(context);
							answer.ExtError = ExtIssueTicketError.UnspecifiedError;
							return ActionStateEnum.Error;
						}

						// Only GdsFixedPQ entries can be ticketed; with none, the action stops
						// before touching pricing parameters.
						GdsFixedPQ[] lastAllPqs = actuals.OfType<GdsFixedPQ>().ToArray();
						if (lastAllPqs.Length == 0)
						{
							HistoryEvent historyEvent = await HistoryItemIssueTicketNothing.RecordAsync(context, "No " + session.StoredPriceName + " to issue ticket.", ct).ConfigureAwait(false);
							answer.ErrorInfo = historyEvent.ToString(context);
							answer.ExtError = ExtIssueTicketError.UnspecifiedError;
							return ActionStateEnum.Error;
						}

						// A dry run stops after the checks above and reports itself as an Error,
						// so no pricing or issuing happens.
						if (DryRun)
						{
							HistoryEvent historyEvent = await HistoryItemIssueTicketDryRun.RecordAsync(context, ct).ConfigureAwait(false);
							answer.ErrorInfo = historyEvent.ToString(context);
							answer.ExtError = ExtIssueTicketError.UnspecifiedError;
							return ActionStateEnum.Error;
						}

						// With pricing disabled, the distinct stored prices (by tattoo) that the
						// descriptors point to are recorded as the ones to be used.
						if (DisablePricing)
						{
							GdsFixedPQ[] basePqs = lastAllPqs
								.Where(x => toTicketList.Any(l => l.PqTattoo == x.Tattoo))
								.DistinctBy(x => x.Tattoo)
								.ToArray();
							await HistoryItemIssueTicketUsePqs.RecordAsync(context, book, basePqs, ct).ConfigureAwait(false);
						}

						// Real flight segments are read once per pass and used to match
						// descriptors to each pricing parameter's segments.
						var flightSegments = book.GetRealFlightSegments(context, false);

						// Declared outside the try so the finally block can release printers on
						// every exit, including returns from the loops.
						PrintersContext? printers = null;
						try
						{
							// Each pricing parameter is processed in order, and _pricing holds the
							// current one for helpers that read it.
							for (int pricingIndex = 0; pricingIndex < _pricingSolution.PricingParameters.Length; pricingIndex++)
							{
								_pricing = _pricingSolution.PricingParameters[pricingIndex];
								Logger.Debug("Processing PricingParameter #{Index} from {Count}\n{Pricing}", pricingIndex, _pricingSolution.PricingParameters.Length, _pricing.ToString(context, book));

								// Per-parameter flags are reset; info starts null so the first
								// inner pass computes the ticketing PCC for this parameter.
								_zeroCommissionForced = false;
								_partiallyCompleted = false;
								_authCodeUsed = false;
								TicketingInfo? info = null;
								_forcedPricingCount = 0;
								do
								{
									_restartPricingCycle = false;
									// A descriptor is wanted only if it is enabled, covers one of
									// this parameter's segments and has one of its passengers.
									var wantToTicket = toTicketList.Where(x => !x.Disabled && x.HasSegment(_pricing.FlightSegmentDescriptors, flightSegments) && x.HasPax(_pricing.Paxes)).ToList();
									if (wantToTicket.Count == 0)
									{
										Logger.Debug("Nothing to ticket for this pricing {PricingIndex}", _pricing.Index);
										break;
									}

									GdsFixedPQ[] lastPqs = _pricing.GetActuals(context, book, true).OfType<GdsFixedPQ>().ToArray();
									if (lastPqs.Length == 0) // Note: that is not impossible case
									{
										Logger.Warning("Cannot get GdsFixedPQ for\n{Pricing}", _pricing.ToString(context, book));
										break;
									}

									// With IgnorePqDateValidity, repricing is needed only when
									// some stored price is neither Active nor Inactive. Without
									// it, any stored price that is not from today or not Active
									// forces repricing. Eltatra never reprices.
									bool needPricing = IgnorePqDateValidity && lastPqs.Any(x => x.Status != GdsPQStatusEnum.Active && x.Status != GdsPQStatusEnum.Inactive) ?
										true :
										!IgnorePqDateValidity ?
											lastPqs.Any(x => !x.IsToday(context, session.GDSType) || x.Status != GdsPQStatusEnum.Active) :
											false;
									// Eltatra bookings never reprice.
									if (session.GDSType.IsEltatraGds())
										needPricing = false;

									// Example: with IgnorePqDateValidity false, an Active stored
									// price from yesterday forces repricing; with it true, the
									// same price, or one that is Inactive, does not.
									if (needPricing)
									{
										// With pricing disabled, a needed repricing becomes a
										// stop: it is recorded, the work item is errored and the
										// action returns Error.
										if (DisablePricing)
										{
											HistoryEvent historyEvent = IgnorePqDateValidity ?
												await HistoryItemIssueTicketPricingNoPqStop.RecordAsync(context, book, book.GetLastPQs(context), ct).ConfigureAwait(false) :
												await HistoryItemIssueTicketPricingNoTodayStop.RecordAsync(context, book, book.GetLastPQs(context), ct).ConfigureAwait(false);
											await resultData.WorkItem!.ErrorAsync(context, Title, historyEvent).ConfigureAwait(false);
											answer.ExtError = ExtIssueTicketError.UnspecifiedError;
											return ActionStateEnum.Error;
										}
										await HistoryItemIssueTicketPricingNoToday.RecordAsync(context, session.GDSType, ct).ConfigureAwait(false);
									}

									// Only the first alternative-carrier descriptor is checked;
									// any stored price that is not carrier-inflicted or names
									// another carrier forces repricing with that issuing carrier
									// enforced.
									ToTicketDescriptor? change = wantToTicket.FirstOrDefault(x => x.IsAlternativeIssuingCarrier && lastPqs.Any(pq => !pq.InflictedCarrier || pq.CarrierCode != x.IssuingCarrierCode));
									if (change != null)
									{
										needPricing = true;
										GdsFixedPQ? pq = lastPqs.FirstOrDefault(x => !x.InflictedCarrier || x.CarrierCode != change.IssuingCarrierCode);

										if (DisablePricing)
										{
											HistoryEvent historyEvent = await HistoryItemIssueTicketPricingAltCarrierStop.RecordAsync(context, session.GDSType, pq?.CarrierCode, change.IssuingCarrierCode, ct).ConfigureAwait(false);
											await resultData.WorkItem!.ErrorAsync(context, Title, historyEvent).ConfigureAwait(false);
											answer.ExtError = ExtIssueTicketError.UnspecifiedError;
											return ActionStateEnum.Error;
										}

										await HistoryItemIssueTicketPricingAltCarrier.RecordAsync(context, session.GDSType, pq?.CarrierCode, change.IssuingCarrierCode, ct).ConfigureAwait(false);
										_pricing.EnforcedCarrier = change.IssuingCarrierCode;
									}

									// The first non-blank PCC and currency among the stored prices
									// feed the choice of ticketing office.
									string? pqPcc = lastPqs.Select(pq => pq.PCC).FirstOrDefault(s => !string.IsNullOrWhiteSpace(s));
									string? pqCurrency = lastPqs.Select(pq => pq.Total?.Currency).FirstOrDefault(s => !string.IsNullOrWhiteSpace(s));
									// info is reused across restarts of the inner loop; only its
									// NeedPricing flag is raised, and it is recomputed when null.
									if (needPricing && info != null)
										info.NeedPricing = needPricing;
									info ??= await DetermineTicketingPccAndPricingAsync(context, needPricing, UseExistsPq, DefaultPcc, OperationalPcc, pqPcc, pqCurrency, session.GDSType, true, ProcessingCarriers, ct).ConfigureAwait(false);
									Logger.Debug("TicketingInfo: {TicketingInfo}", info);

									string ticketingPcc = info.TicketingPcc;
									// A forced pricing request or the ticketing decision itself
									// can also require repricing; _forcedPricing is cleared once
									// it has been consumed here.
									needPricing |= _forcedPricing || info.NeedPricing;

									if (needPricing && DisablePricing)
									{
										// Example: office currency A with additional currency B
										// and stored price currency B reports B as the ticket
										// currency in the stop record.
										string? ticketCurrency = info.TicketingOffice?.Currency;
										if (ticketCurrency != pqCurrency && pqCurrency == info.TicketingOffice!.AdditionalCurrency)
											ticketCurrency = info.TicketingOffice.AdditionalCurrency;
										HistoryEvent historyEvent = await HistoryItemIssueTicketInfoStop.RecordAsync(context
											, session.GDSType
											, DefaultPcc
											, info.DefaultOffice
											, pqPcc, info.PqOffice
											, pqCurrency
											, OperationalPcc, info.OperationalOffice
											, info.TicketingPcc, info.TicketingOffice
											, ticketCurrency
											, ct).ConfigureAwait(false);
										await resultData.WorkItem!.ErrorAsync(context, Title, historyEvent).ConfigureAwait(false);
										answer.ExtError = ExtIssueTicketError.UnspecifiedError;
										return ActionStateEnum.Error;
									}

									_forcedPricing = false;

									GdsOfficeInfo? ticketingOffice = info.TicketingOffice;
									// The previous PCC is kept only for the history record if
									// switching to the ticketing office fails.
									string previousPcc = session.CurrentPCC;
									if (!await session.SwitchPccAsync(context, ticketingPcc, ct: ct).ConfigureAwait(false))
									{
										await HistoryItemIssueTicketCannotSwitchOffice.RecordAsync(context, session, previousPcc, ticketingPcc, ct).ConfigureAwait(false);
										answer.ErrorInfo = "Cannot switch to ticketing office.";
										answer.ExtError = ExtIssueTicketError.UnspecifiedError;
										return ActionStateEnum.Error;
									}

									if (needPricing)
									{
										// Repricing first makes sure a solution with Index 0 is
										// saved before the mask is recreated.
										if (_pricingSolution.Index == 0)
											await _pricingSolution.SaveAsync(context, true, ct: ct).ConfigureAwait(false);

										// When the mask cannot be recreated, partial issuing ends
										// this inner loop and moves on; otherwise its state is
										// returned as is.
										ActionStateEnum mrResOut = await RecreateMaskAsync(context, resultData.WorkItem!, book, session, info, answer, ct).ConfigureAwait(false);
										if (mrResOut != ActionStateEnum.Complete)
										{
											if (AllowPartialIssueOnError)
											{
												break;
											}

											return mrResOut;
										}

										// Descriptors are remapped to the stored price tattoos
										// produced by repricing.
										UpdatePqTattoos(context, book, resultData.WorkItem!, toTicketList.ToArray());

										// A helper may request a full rerun; break leaves the
										// inner loop and the check after it leaves the pricing
										// loop.
										if (_fullRerun)
										{
											break;
										}
									}
									else
									{
										// Without repricing only current price info is re-read,
										// plus ticketing data on Amadeus, and no other booking
										// parts are requested.
										GdsBookingPartEnum readParts = GdsBookingPartEnum.None;
										readParts |= GdsBookingPartEnum.GdsCurrentPriceInfo;
										if (book.GdsType == GdsEnum.Amadeus)
											readParts |= GdsBookingPartEnum.Ticketing;

										session.RequestRead(readParts);
										rereadResult = await session.ReReadAsync(context, book, ct: ct, readBookParts: GdsBookingPartEnum.None).ConfigureAwait(false);
										if (!rereadResult.WasReread)
										{
											string msg = "Cannot re-read reservation before ticketing\n" + rereadResult.PrepareErrors(session.LastCommandError);
											resultData.ErrorInfo = msg;
											answer.ExtError = ExtIssueTicketError.UnspecifiedError;
											return ActionStateEnum.Error;
										}
									}

									bookTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
									// A snapshot of all tickets, actual or not; tickets whose
									// numbers are missing from it count as newly issued after the
									// cycle.
									GdsTicketTiny[] existTickets = bookTickets?.ToArray() ?? [];
									existActualTickets = bookTickets?.Where(t => t.IsActual).ToList() ?? new List<GdsTicketTiny>();
									RemoveTicketed(existActualTickets, toTicketList);

									// If earlier parameters already issued tickets, break ends
									// this inner loop and moves on; otherwise nothing remains to
									// issue and the action fails.
									if (toTicketList.Count == 0)
									{
										if (answer.IssuedTicketNumbers?.Any() == true)
										{
											break;
										}
										HistoryEvent historyEvent = await HistoryItemIssueTicketNothing.RecordAsync(context, ct: ct).ConfigureAwait(false);
										answer.ErrorInfo = historyEvent?.ToString(context);
										answer.ExtError = ExtIssueTicketError.UnspecifiedError;
										return ActionStateEnum.Error;
									}

									Logger.Debug("To ticket after remove existing:\r\n{Descriptors}", string.Join("\r\n", toTicketList.Select(tt => tt.ToHumanString(GdsSession.PqName(session.GDSType)))));

									// Recomputed because RemoveTicketed may have removed
									// descriptors from toTicketList.
									wantToTicket = toTicketList.Where(x => !x.Disabled && x.HasSegment(_pricing.FlightSegmentDescriptors, flightSegments) && x.HasPax(_pricing.Paxes)).ToList();

									// On Amadeus, a descriptor sharing an AirPricingInfoGroup with
									// a wanted one is added even if its passengers are not in this
									// parameter, provided it is enabled and covers the parameter's
									// segments.
									if (book.GdsType == GdsEnum.Amadeus)
									{
										// append whole group for non CREATE TST mode
										foreach (var toTicketDescriptor in toTicketList)
										{
											session.FillPricingGroup(toTicketDescriptor);
										}
										foreach (var toTicketDescriptor in toTicketList)
										{
											if (toTicketDescriptor.AirPricingInfoGroup <= 0 || toTicketDescriptor.Disabled || !toTicketDescriptor.HasSegment(_pricing.FlightSegmentDescriptors, flightSegments))
												continue;

											if (wantToTicket.Any(x => x == toTicketDescriptor))
												continue;

											if (wantToTicket.Any(x => x.AirPricingInfoGroup == toTicketDescriptor.AirPricingInfoGroup))
												wantToTicket.Add(toTicketDescriptor);
										}
									}

									// After the re-read only Active or Inactive stored prices
									// count.
									lastPqs = _pricing.GetActuals(context, book, true).OfType<GdsFixedPQ>().Where(x => x.Status == GdsPQStatusEnum.Active || x.Status == GdsPQStatusEnum.Inactive).ToArray();
									// With no usable stored price, every wanted descriptor is
									// marked unprocessed with an error; nothing sets a restart in
									// this branch, so the inner loop ends.
									if (lastPqs.Length == 0)
									{
										Logger.Debug("Cannot get GdsFixedPQ after re-read for\n{Pricing}", _pricing.ToString(context, book));
										foreach (var toTicketDescriptor in wantToTicket)
										{
											toTicketDescriptor.Error = "There is no new " + EVDEFEN.Travel.DataFabric.Gds.GdsSession.PqName(session.GDSType) + " after evaluating and re-reading reservation.";
											toTicketDescriptor.Processed = false;
										}
										await HistoryItemIssueTicketEvaluatingError.RecordAsync(context, session, "There is no new " + EVDEFEN.Travel.DataFabric.Gds.GdsSession.PqName(session.GDSType) + " after evaluating and re-reading reservation.", ct).ConfigureAwait(false);
									}
									else if (wantToTicket.Count == 0)
									{
										Logger.Debug("wantToTicket.Count == 0\ntoTicketList={@ToTicket}", toTicketList);
									}
									else
									{
										Logger.Debug("Selected to ticket after _pricing and remove existing: {Descriptors}", string.Join("\r\n", wantToTicket.Select(tt => tt.ToHumanString(GdsSession.PqName(session.GDSType)))));
										await HistoryItemIssueTicketPricingTargets.RecordAsync(context, session.GDSType, wantToTicket.ToArray(), ct).ConfigureAwait(false);

										// Stored prices not from today are still used under
										// IgnorePqDateValidity, but that fact is recorded.
										if (IgnorePqDateValidity && lastPqs.Any(x => !x.IsToday(context, session.GDSType)))
										{
											await HistoryItemIssueTicketIgnoredNonToday.RecordAsync(context, session.GDSType, book, lastPqs, ct).ConfigureAwait(false);
										}

										if (RestoreMepFop && session.GDSType == GdsEnum.Apollo)
											context.AddToken("RestoreMepFop", false);

										// Preparation receives the wanted descriptors and the
										// numbers of tickets already actual; a failure returns
										// Error with the last command error.
										if (!await session.PreIssueTicketsAsync(context, book, wantToTicket.ToArray(), existActualTickets.Select(tkt => tkt.TicketNo).ToArray(), ct).ConfigureAwait(false))
										{
											answer.ErrorInfo = $"An error occurred while preparing for the issuance of tickets\n" + session.LastCommandError;
											answer.ExtError = ExtIssueTicketError.UnspecifiedError;
											return ActionStateEnum.Error;
										}

										string? ticketPrinterCountryCode = ticketingOffice.TicketPrinterCountryCode;
										string? hardcopyPrinterAddress = ticketingOffice.HardcopyPrinterAddress;
										string? invoiceItineraryPrinterAddress = ticketingOffice.InvoiceItineraryPrinterAddress;

										// Galileo requires both a ticket printer country code and
										// a hardcopy printer address before printers are set.
										if (session.GDSType == GdsEnum.Galileo)
										{
											if (string.IsNullOrWhiteSpace(ticketPrinterCountryCode))
											{
												answer.ErrorInfo = $"Ticket printer Country Code is not specified for ticketing {GdsSession.PccName(session.GDSType)} '{ticketingPcc}'";
												answer.ExtError = ExtIssueTicketError.UnspecifiedError;
												return ActionStateEnum.Error;
											}

											if (string.IsNullOrWhiteSpace(hardcopyPrinterAddress))
											{
												answer.ErrorInfo = $"Ticket printer LNIATA is not specified for for ticketing {GdsSession.PccName(session.GDSType)} '{ticketingPcc}'";
												answer.ExtError = ExtIssueTicketError.UnspecifiedError;
												return ActionStateEnum.Error;
											}
										}


										// Stored in the outer variable so the finally block
										// disposes it; if not designated, the work item is errored
										// with a postpone request using the default delay
										// settings.
										printers = await session.SetPrintersAsync(context, ticketPrinterCountryCode!, null, hardcopyPrinterAddress, invoiceItineraryPrinterAddress, ct).ConfigureAwait(false);
										if (!printers.IsDesignated)
										{
											HistoryEvent historyEvent = await HistoryItemIssueTicketPrinterError.RecordAsync(context, session, ticketPrinterCountryCode, null, hardcopyPrinterAddress, invoiceItineraryPrinterAddress, ct).ConfigureAwait(false);
											await resultData.WorkItem!.ErrorAsync(context, historyEvent, new PostponeRequestData(Title, TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay), GDSCommonSettings.DefaultPostponeDelayMax, session.SessionId)).ConfigureAwait(false);
											answer.ErrorInfo = printers.Error;
											answer.ExtError = ExtIssueTicketError.UnspecifiedError;
											return ActionStateEnum.Error;
										}

										// Issues the wanted descriptors; the result is handled
										// after new tickets are registered, so tickets issued
										// before a failure are still registered.
										ActionStateEnum issuingResult = await IssueCycleAsync(context, session, book, resultData.WorkItem!, wantToTicket, info, answer, ticketingOffice!, ct).ConfigureAwait(false);

										var newTickets = Array.Empty<GdsTicketTiny>();
										if (wantToTicket.Any(x => x.Processed))
										{
											bookTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
											// New tickets are those whose numbers were not in the
											// snapshot; registering them may add card payments
											// that the finally block processes.
											newTickets = bookTickets?.Where(t => existTickets.All(y => t.TicketNo != y.TicketNo)).ToArray() ?? [];
											if (newTickets.Length > 0)
												await RegisterNewTicketsAsync(context, resultData.WorkItem!, book, session, newTickets, answer, _toRegisterCreditCardPayments, ct).ConfigureAwait(false);
										}

										context.RemoveToken("^IgnoreBusyMarker");

										// Pause stops all loops after this pass; any other
										// non-Complete result either requests a full rerun, ends
										// this inner loop under partial issuing, or returns the
										// result unless a restart is pending.
										if (issuingResult == ActionStateEnum.Pause)
										{
											postponeRequested = true;
										}
										else if (issuingResult != ActionStateEnum.Complete)
										{
											if (_fullRerun || answer.ExtError == ExtIssueTicketError.RestartProcessing)
											{
												_fullRerun = true;
												answer.ErrorInfo = session.LastCommandError;
												Logger.Debug("Full rerun requested");
											}
											else
											{
												if (AllowPartialIssueOnError)
												{
													break;
												}

												if (!_restartPricingCycle && !_fullRerun)
												{
													// normal end
													answer.ErrorInfo = session.LastCommandError;
													return issuingResult;
												}
											}
										}

										// Stored prices are reloaded because the issue cycle may
										// have replaced them when it asked for a rerun or restart.
										if (_fullRerun || _restartPricingCycle)
										{
											lastPqs = _pricing.GetActuals(context, book, true).OfType<GdsFixedPQ>().Where(x => x.Status == GdsPQStatusEnum.Active || x.Status == GdsPQStatusEnum.Inactive).ToArray();
										}

										// we need to check ticketed passengers
										GdsPassenger[] allPaxes = await book.GetPassengersAsync(context, ct: ct).ConfigureAwait(false);
										foreach (ToTicketDescriptor toTicketDescriptor in wantToTicket)
										{
											GdsFixedPQ? pq = lastPqs.FirstOrDefault(x => x.Tattoo == toTicketDescriptor.PqTattoo);
											// Passengers come from the descriptor's own tattoos,
											// else from the stored price's passenger indexes when
											// it covers all passengers, else none.
											string[] toTicketPaxTattoos = toTicketDescriptor.PaxTattoos?.Length > 0 ? toTicketDescriptor.PaxTattoos : toTicketDescriptor.PqWithAllPax ? pq?.PaxIndexes ?? [] : toTicketDescriptor.PaxTattoos ?? [];
											List<GdsPassenger> unticketedPassengers = new List<GdsPassenger>();
											List<GdsPassenger> excludedInfants = new List<GdsPassenger>();
											foreach (var paxTattoo in toTicketPaxTattoos)
											{
												// A passenger counts as ticketed when any new ticket
												// has a matching passenger index under
												// PaxTattoosComparer.
												if (newTickets.Any(t => PaxTattoosComparer.Default.Equals(t.PaxIndex, paxTattoo)))
												{
													continue;
												}

												// First throws if no booking passenger matches the
												// tattoo.
												GdsPassenger pax = allPaxes.First(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, paxTattoo));
												// A zero-cost infant price is excused when every
												// segment of that price departs and arrives in the
												// same listed country; example: with "XX" listed and
												// all segments inside XX, the infant goes to
												// excludedInfants.
												if (pq != null && PaxTypesComparer.Default.Equals("INF", pq.PaxType) && pq.Total.IsZero)
												{
													bool exclude = false;
													if (session.DomesticFlightsOfInfantsWithoutTicketsCountryCodes?.Length > 0)
													{
														foreach (string countryCode in session.DomesticFlightsOfInfantsWithoutTicketsCountryCodes)
														{
															if (pq.FlightSegmentValuedDescriptors.All(x => x.GetDeparturePlace(context).CountryCode == countryCode && x.GetArrivalPlace(context).CountryCode == countryCode))
															{
																exclude = true;
																break;
															}
														}
													}

													if (!exclude)
													{
														unticketedPassengers.Add(pax);
														Logger.Error("Ticket for INF {PaxTattoo} with zero cost not issued", pax.PaxIndex);
													}
													else
													{
														excludedInfants.Add(pax);
													}
												}
												else
												{
													unticketedPassengers.Add(pax);

													Logger.Error("Ticket for PAX {PaxTattoo} not issued", pax.PaxIndex);
												}
											}

											// On Apollo, excluded infants trigger a single full
											// rerun per call, marking the descriptor unprocessed
											// so it is tried again.
											if (!infantTriedAgain && excludedInfants.Count > 0 && session.GDSType == GdsEnum.Apollo)
											{
												toTicketDescriptor.Processed = false;
												toTicketDescriptor.Error = excludedInfants.Count == 1 ? "The ticket for the passenger " + excludedInfants[0] + " was not issued." : "Tickets were not issued for passengers: " + string.Join(", ", excludedInfants.Select(x => x.ToString())) + ".";
												await HistoryItemIssueTicketNotIssuedInfant.RecordAsync(context, session, excludedInfants, ct).ConfigureAwait(false);
												infantTriedAgain = true;
												_fullRerun = true;
												_restartPricingCycle = false;
											}
											else if (unticketedPassengers.Count > 0)
											{
												toTicketDescriptor.Processed = false;
												toTicketDescriptor.Error = unticketedPassengers.Count == 1 ? "The ticket for the passenger " + unticketedPassengers[0] + " was not issued." : "Tickets were not issued for passengers: " + string.Join(", ", unticketedPassengers.Select(x => x.ToString())) + ".";
												await HistoryItemIssueTicketNotIssued.RecordAsync(context, session, unticketedPassengers, ct).ConfigureAwait(false);
												// A missing ticket requests a full rerun unless zero
												// commission was forced or a restart is already
												// pending; under partial issuing, break only leaves
												// this passenger check loop.
												if (!_zeroCommissionForced && !_restartPricingCycle)
												{
													if (AllowPartialIssueOnError)
													{
														break;
													}

													_fullRerun = true;
													_restartPricingCycle = false;
												}
											}
										}

										// Descriptors issued in this cycle leave toTicketList, so
										// a restart or rerun works only on the rest.
										toTicketList.RemoveAll(x => wantToTicket.Any(y => y.Processed && y.Equals(x)));
										if (_restartPricingCycle)
											Logger.Debug("Need to restart _pricing cycle");
									}
								} while (_restartPricingCycle && !postponeRequested);

								// A full rerun or postpone leaves the pricing loop; otherwise info
								// is cleared so the next parameter chooses its own ticketing
								// office.
								if (_fullRerun || postponeRequested)
								{
									break;
								}

								info = null;
							}
						}
						finally
						{
							// Runs on every exit from the try, including returns, so data saving,
							// printer release and payment registration also happen on error paths.
							context.RemoveToken("^IgnoreBusyMarker");

							if (data != null)
								await data.SaveAsync(context, true, ct).ConfigureAwait(false);
							if (printers != null)
							{
								try
								{
									// A release failure is logged and recorded and sets
									// _fullRerun, so a pass that ends normally runs again while
									// the counter allows it.
									await printers.DisposeAsync().ConfigureAwait(false);
								}
								catch (Exception ex)
								{
									Logger.Error(ex, "Disposing printers error");
									_fullRerun = true;
									await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemPrinterReleaseError.RecordAsync(context, session, ex, ct).ConfigureAwait(false);
								}
							}

							// The work item is saved before payments are processed; virtual cards
							// are marked used from answer.Issued, and cards with blank ExtParams
							// or not needing registration are skipped.
							if (_toRegisterCreditCardPayments.Count > 0 && BackofficeAppConnector.Default != null)
							{
								await resultData.WorkItem!.SaveAsync(context, true, ct).ConfigureAwait(false);
								foreach (RegistrationData item in _toRegisterCreditCardPayments)
								{
									CardBase card = item.Card;

									if (card is VirtualCard vc)
									{
										vc.Used = answer.Issued;
										await vc.SaveAsync(context, ct: ct).ConfigureAwait(false);
									}

									if (string.IsNullOrWhiteSpace(item.Card.ExtParams))
										continue;

									var extParams = CardBase.ExtParamsToPaymentRegistrationValues(item.Card.ExtParams);
									if (!BackofficeAppConnector.Default.NeedToRegisterCardPayment(context, extParams))
									{
										continue;
									}

									if (BackofficeAppConnector.Default.RegisterCardPayment(context, book, item.Card, item.Total, item.Tickets.Select(t => t.DisplayTicketNo).ToArray(), out string? info))
										await HistoryItemIssueTicketRegisterCardPaymentOk.RecordAsync(context, item.Card, item.Total, item.Tickets.Select(x => x.DisplayTicketNo).ToArray(), ct).ConfigureAwait(false);
									else
										await HistoryItemIssueTicketRegisterCardPaymentError.RecordAsync(context, item.Card, item.Total, item.Tickets.Select(x => x.DisplayTicketNo).ToArray(), info, ct).ConfigureAwait(false);
								}
								// Cleared so payments are not registered twice on a later pass.
								_toRegisterCreditCardPayments.Clear();
							}
						}

						if (answer.IssuedTicketNumbers != null && answer.IssuedTicketNumbers.Any())
						{
							// Descriptors covered by any current book ticket, actual or not, are
							// dropped before deciding whether ticketing is finished.
							if (toTicketList.Count != 0)
							{
								GdsTicketTiny[] bookTickets1 = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
								RemoveTicketed(bookTickets1, toTicketList);
							}

							// Only a run with nothing left and no carrier limit removes the
							// ticketing markers and marks future ticketing requests as done.
							if (toTicketList.Count == 0 && (ProcessingCarriers?.Length ?? 0) == 0)
							{
								await resultData.WorkItem!.RemoveMarkerAsync(context, null, null, WorkItemMarkers.MarkerIssueTicket, true, ct).ConfigureAwait(false);
								await resultData.WorkItem!.RemoveMarkerAsync(context, null, null, WorkItemMarkers.MarkerIssueTicketRequestByAction, true, ct).ConfigureAwait(false);
								await resultData.WorkItem!.RemoveMarkerAsync(context, null, null, WorkItemMarkers.MarkerIssueTicketRequestByThreshold, true, ct).ConfigureAwait(false);
								int requestCount = await FutureTicketingRequest.MarkAsTicketedAsync(context, book, ct).ConfigureAwait(false);
								if (requestCount > 0)
									await HistoryItemRemoveTicketingRequest.RecordAsync(context, ct).ConfigureAwait(false);
							}

							// Ticketing of other PNRs is requested only with a non-empty
							// backoffice id other than "0"; a processing time of DateTime.MinValue
							// skips the request.
							if (MidOfficeSettings.UseSynchroTicketingForMultiPnrBookings && book.BackofficeId != null && !book.BackofficeId.IsEmpty && book.BackofficeId.Id != "0" && RequestOtherTicketingMode != RequestOtherTicketingModeEnum.None)
							{
								DateTime? processingTime = CalculateProcessingTime(context, RequestOtherTicketingMode, RequestOtherTicketingDelay);
								if (processingTime != DateTime.MinValue)
									await TryToRequestOthersTicketingAsync(context, resultData.WorkItem!, book, processingTime, ct).ConfigureAwait(false);
							}
						}
						else if (string.IsNullOrWhiteSpace(answer.ErrorInfo))
						{
							// A generic message is set only when no tickets were issued and no
							// other error was recorded.
							answer.ErrorInfo = "Tickets were not issued";
						}
					} while (_fullRerun && _fullRunCounter < 5 && !postponeRequested);

					// Any remaining descriptor marks the booking as partially ticketed.
					if (toTicketList?.Count > 0)
					{
						book.PartiallyTicketed = true;
					}

					if (postponeRequested)
					{
						answer.ErrorInfo = "PNR busy marker detected after ticketing.";
						answer.ExtError = ExtIssueTicketError.RestartProcessing;
						return ActionStateEnum.Error;
					}

					// Leftover descriptors become a PartiallyCompleted error only outside
					// carrier-limited runs and when no other error, stored or derived from the
					// last command, is known.
					if (!context.HasToken("PartialTicketingStarted") && toTicketList?.Count > 0 && answer.ExtError == ExtIssueTicketError.NoError && string.IsNullOrWhiteSpace(answer.ErrorInfo) && await GetExtErrorAsync(context, session.GDSType, session.LastCommandError, ct).ConfigureAwait(false) == ExtIssueTicketError.NoError)
					{
						await HistoryItemIssueTicketUnissued.RecordAsync(context, session, book, toTicketList.ToArray(), ct).ConfigureAwait(false);
						answer.ErrorInfo = "Not all tickets are issued.";
						answer.ExtError = ExtIssueTicketError.PartiallyCompleted;
						return ActionStateEnum.Error;
					}

					// Outside a carrier-limited run the flag is cleared here, which also undoes
					// the true set above when an error had already been recorded.
					if (!context.HasToken("PartialTicketingStarted"))
						book.PartiallyTicketed = false;

					// Complete depends only on TotalError; otherwise a missing message is filled
					// from the last command error and its mapped ExtError, and the method falls
					// through to Error.
					if (answer.TotalError == null)
						return ActionStateEnum.Complete;

					if (string.IsNullOrWhiteSpace(answer.ErrorInfo))
					{
						answer.ErrorInfo = session.LastCommandError;
						answer.ExtError = await GetExtErrorAsync(context, session.GDSType, session.LastCommandError, ct).ConfigureAwait(false);
					}
				}
			}
			catch (PostponeNeededException pex)
			{
				// The postpone is reported as a RestartProcessing error; the finally block has
				// already released printers and saved data.
				Logger.Warning(pex, "Replace postpone to auto-pause");

				answer.ErrorInfo = pex.Message;
				answer.ExtError = ExtIssueTicketError.RestartProcessing;
			}
			return ActionStateEnum.Error;
		}
	}
}

/*
 * Runs the start step of a GDS booking workflow: it validates the booking, prices it and decides
 * whether to stop, postpone, or go on to create new price quotes (PQs). RunAsync builds one
 * ProcessingVariables object and passes it to the FailOn… and Prepare… helpers, which read and
 * fill it in a fixed order. Each guard that fails has already recorded history and set the
 * instance state, so the method just returns null. The core is a loop that gets the current
 * booking value, possibly repeated after an issuing carrier is enforced. Threshold checks and a
 * ranked choice of mask-creation reasons follow, then saving and setting service and seat anchors.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.DictSync.Dictionary.RFIC;
using BelbeRix;
using BelbeRix.Errors;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF;

public partial class GdsStartStep : GdsStartStepBase {

	/// <summary>
	/// Returns Exits[0] only when every check passes and the data and booking are saved. Every
	/// other path returns null after an error, fatal result or postponement on the instance, or
	/// after CreatePQAndCheckTTLAsync reports failure.
	/// </summary>
	public async Task<StepLink> RunAsync(DataContext context, GdsBooking book, GdsSession session, SchemeInstance instance, CancellationToken ct) {
		// Every helper below shares this object, so later steps depend on fields that earlier
		// steps set, such as BookPassengers, Data, CurrentPricingSolution and StoredLastPQs.
		var vars = new ProcessingVariables(context, session, book, instance) {
			StartSplitOnSameScheme = StartSplitOnSameScheme
		};

		if (await FailOnNoItineraryAsync(vars).ConfigureAwait(false))
			return null;

		if (await FailOnUnallowedHomePccAsync(vars).ConfigureAwait(false))
			return null;

		// Passengers and tickets are loaded before the guards that inspect them, so this order
		// must stay ahead of the non-person and cryptic-index checks and the ticket checks.
		vars.BookPassengers = book.GetPassengers(context);

		vars.BookTinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);

		if (book.SplitFromPnr != null) {
			// Values saved before a split are kept only if they are no older than 30 days before
			// the instance was created. Example: instance created on day 40, values created on day
			// 5, which is earlier than day 10, so they are deleted. A null result makes the lifted
			// comparison false, so nothing is deleted.
			vars.BeforeSplit = await BeforeSplitValues.GetAsync(context, book, true, ct).ConfigureAwait(false);
			if (vars.BeforeSplit?.CreatedUtc < instance.Created.AddDays(-30)) {
				await vars.BeforeSplit.DeleteAsync(context, ct).ConfigureAwait(false);
				vars.BeforeSplit = null;
			}
		}

		// Loads the last PQs only if nothing has set them yet; the same list is summed for the
		// start-PQ history entry just below.
		vars.StoredLastPQs ??= vars.Book.GetLastPQs(context).ToArray();

		// For GDS types where IsEltatraGds is true, the currency comes from the session's current
		// office; for all others it comes from the scheme type settings. The same currency is
		// reused for the exit-PQ total at the end.
		var operationalCurrency = session.GDSType.IsEltatraGds()
			? session.GetCurrentOffice(context).Currency
			: await GdsSchemeType.GetOperationalCurrencyAsync(context, ct, book).ConfigureAwait(false);

		// Each stored PQ is cast to MoneyValue and summed into the operational currency, so the
		// history shows the starting total beside the PQs themselves.
		await HistoryItemShowStartPqs.RecordAsync(context, session, book, vars.StoredLastPQs.Sum(x => (MoneyValue)x, operationalCurrency), vars.StoredLastPQs, ct).ConfigureAwait(false);

		if (await FailOnNdcMarkerAsync(vars).ConfigureAwait(false))
			return null;

		if (await FailOnUnaccompaniedChildAsync(vars).ConfigureAwait(false))
			return null;

		// Only an explicit false stops here; because this compares with false, a null IsAAAFull
		// does not trigger the error.
		if (session.IsAAAFull == false) {
			var historyEvent = await HistoryItemStartStepAaaEmpty.RecordAsync(context, session, this, session.LastCommandError, ct).ConfigureAwait(false);
			await instance.ErrorAsync(context, Title, historyEvent).ConfigureAwait(false);
			return null;
		}

		// Any passenger that is not a person (for example a seat booked as a passenger) ends the
		// run fatally.
		if (vars.BookPassengers.Any(x => !x.IsPerson)) {
			var historyEvent = await HistoryItemStartStepHasNonPersonPax.RecordAsync(context, vars.Session, this, vars.BookPassengers, ct).ConfigureAwait(false);
			await instance.FatalAsync(context, Title, "Special seat.", historyEvent).ConfigureAwait(false);
			return null;
		}

		// The `or` pattern groups the three GDS types into one test, so only those GDSs require a
		// cryptic passenger index, and one blank index is enough to fail.
		if ((session.GDSType is GdsEnum.Apollo or GdsEnum.Worldspan or GdsEnum.Galileo) && vars.BookPassengers.Any(x => string.IsNullOrWhiteSpace(x.PaxIndexCryptic))) {
			var historyEvent = await HistoryItemStartStepHasPersonWithoutCrypticIndex.RecordAsync(context, vars.Session, this, vars.BookPassengers, ct).ConfigureAwait(false);
			await instance.FatalAsync(context, Title, "No PAX cryptic index.", historyEvent).ConfigureAwait(false);
			return null;
		}

		if (await NotifyAboutNonSyncTinyTicketsAsync(vars).ConfigureAwait(false))
			return null;

		if (await FailOnExchangedTicketsAsync(vars).ConfigureAwait(false))
			return null;

		if (await FailOnPartiallyUsedTicketsAsync(vars).ConfigureAwait(false))
			return null;

		if (await FailOnWaitListedSegmentAsync(vars).ConfigureAwait(false))
			return null;

		// The `or` combinators belong to the `is` pattern, so this reads as RecoveryHxEnabled and
		// a GDS of Sabre, Apollo or Amadeus. FailOnHxRecoveryAsync runs only when that holds,
		// because of the short-circuit.
		var hxRecoverySupported = RecoveryHxEnabled && session.GDSType is GdsEnum.Sabre or GdsEnum.Apollo or GdsEnum.Amadeus;

		if (hxRecoverySupported && await FailOnHxRecoveryAsync(vars, ct).ConfigureAwait(false)) {
			return null;
		}

		if (await IfFailOnScheduleChangeAsync(vars).ConfigureAwait(false))
			return null;

		if (await FailOnCommencedSegmentAsync(vars).ConfigureAwait(false))
			return null;

		if (await FailOnWrongSegmentStatusAsync(vars).ConfigureAwait(false))
			return null;

		// Only tickets flagged as actual take part in the incomplete-ticketing and coupon checks
		// that follow.
		vars.ActualTinyTickets = vars.BookTinyTickets.Where(t => t.IsActual).ToArray();

		if (await FailOnIncompletelyTicketedAsync(vars, ct).ConfigureAwait(false))
			return null;

		if (await IfFailOnSegmentAndCouponMismatchAsync(vars, ct).ConfigureAwait(false))
			return null;

		if (await FailOnNoActualPqsAsync(vars).ConfigureAwait(false))
			return null;

		// Picks the first work item data object whose exact runtime type is
		// GdsBookingOptimizationData; derived types do not match.
		vars.Data = instance.GetWorkItemDataObjects(context).FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData;

		// Treated as a first run when no data exists or FirstRunCompleted is exactly false. A
		// completed run whose start total is missing or zero falls back to first-run mode, and
		// history records that.
		vars.IsFirstRun = vars.Data == null || vars.Data.FirstRunCompleted == false;

		if (!vars.IsFirstRun && vars.Data != null && (vars.Data.StartCostsTotal == null || vars.Data.StartCostsTotal.IsZero)) {
			vars.IsFirstRun = true;
			await HistoryItemStartStepRestoreFirstRunMode.RecordAsync(context, session, this, ct).ConfigureAwait(false);
		}

		if (await FailOnNoPqForItineraryAsync(vars).ConfigureAwait(false))
			return null;

		if (await FailOnPaxNumberInPqsAsync(vars).ConfigureAwait(false))
			return null;

		if (await FailOnWrongPqSignatureAsync(vars).ConfigureAwait(false))
			return null;

		if (await FailOnAbsentPricingForSegmentsAsync(vars).ConfigureAwait(false))
			return null;

		NotifyAboutNoBackofficeId(instance, context, book);

		// PrepareOptimizationDataAsync may create or replace vars.Data, so the operational PCC
		// default and the first-run decision are worked out again below against the prepared
		// object.
		await PrepareOptimizationDataAsync(vars, ct).ConfigureAwait(false);

		vars.Data.OperationalPCC ??= instance.OperationalPcc;

		// FirstRunCompleted is a nullable bool; a null value makes the negation null and `??
		// false` turns it into "not first run". A missing flag therefore counts as completed here.
		vars.IsFirstRun = !vars.Data.FirstRunCompleted ?? false;
		
		if (!vars.IsFirstRun && (vars.Data.StartCostsTotal == null || vars.Data.StartCostsTotal.IsZero)) {
			vars.IsFirstRun = true;
			await HistoryItemStartStepRestoreFirstRunMode.RecordAsync(context, session, this, ct).ConfigureAwait(false);
		}

		// Later calls that read DefaultCurrency from the context get the data's operational
		// currency.
		context["DefaultCurrency"] = vars.Data.OperationalCurrency;

		if (await FailOnRouteOrJourneyAsync(vars, ct).ConfigureAwait(false)) {
			// The booking is saved before stopping so that changes made by the route or journey
			// check are kept.
			await book.SaveAsync(context, ct: ct).ConfigureAwait(false);
			return null;
		}

		vars.Data.FixPreviousCosts(context, book.GdsType);

		// Copies the known tickets before UpdateKnownTicketNumbers changes them. The history entry
		// can then show the before and after lists, and it is recorded when either side has
		// entries.
		var kt = vars.Data.KnownTickets?.Select(x => new GdsBookingOptimizationData.KnownTicket(x)).ToArray() ?? [];
		var rereadActuals = vars.Data.UpdateKnownTicketNumbers(context, vars.BookTinyTickets ?? []);

		if (kt.Length != 0 || vars.Data.KnownTickets?.Count > 0) {
			await HistoryItemStartStepShowTickets.RecordAsync(context, session, this, kt, vars.Data.KnownTickets?.ToArray() ?? [], ct).ConfigureAwait(false);
		}

		// After a successful HX recovery the pricing solution already on vars is used as it is;
		// otherwise it is prepared here, in split mode when before-split values exist.
		if (vars.HxRecovered != true) {
			await PrepareCurrentPricingSolutionAsync(vars, vars.BeforeSplit != null, ct).ConfigureAwait(false);
		}

		// Test pricings are skipped. The actual PQs are taken with the reread set returned by
		// UpdateKnownTicketNumbers, so new ticket numbers are reflected.
		var actualPqs = vars.CurrentPricingSolution.PricingParameters.Where(x => !(x.IsTestPricing ?? false)).SelectMany(p => p.GetActuals(context, book, rereadActuals)).ToArray();

		vars.Data.ApplyActualValues(context, book, actualPqs);

		await ClassifyOfflineChangesAsync(vars, null, ct, _logger).ConfigureAwait(false);

		if (vars.Data.HasOfflineChanges) {
			await book.SaveAsync(context, ct: ct).ConfigureAwait(false);
		}

		// On a later run whose offline changes brought new fare base codes, the pricing solution
		// is prepared again with the flag forced to true so it matches those codes.
		if (vars.Data.HasOfflineChanges && !vars.IsFirstRun && vars.HasNewFareBaseCodes)
			await PrepareCurrentPricingSolutionAsync(vars, true, ct).ConfigureAwait(false);

		// Short-circuit: the operator baggage check is awaited only when there are no offline
		// changes and this is not a first run.
		var checkBaggage = vars.Data.HasOfflineChanges || vars.IsFirstRun || await IsOperatorChangeBaggageAsync(context, book, ct).ConfigureAwait(false);

		if (checkBaggage && await book.CollectRequiredBaggageConditionsAsync(context, ct).ConfigureAwait(false)) {
			await HistoryItemRequiredBaggageSet.RecordAsync(context, book).ConfigureAwait(false);
		}

		// A profit check date that is already in the past is cleared.
		if (instance.ProfitCheckDate.HasValue && instance.ProfitCheckDate.Value < UnitTestHelpers.UtcNow)
			instance.ClearProfitCheckDate();

		if (AutoSaveReferenceValue && vars.Data.ReferenceValues == null) {
			vars.Data.FixReferenceValue();
		}

		// Brand codes are worked out again only when something changed: new fare base codes,
		// offline changes, or a first run.
		vars.DisableDetermineBrandCodes = !vars.HasNewFareBaseCodes && !vars.Data.HasOfflineChanges && !vars.IsFirstRun;

		if (!vars.ValuatingStopped && !vars.DisableDetermineBrandCodes && GDSCommonSettings.AllowGetFaresForBrandCheck) {
			// When brand codes can't be confirmed and the setting asks for a stop, segments with
			// no brand code are reported once each, ordered by segment number. The instance is
			// then postponed with 5 and 30 minute intervals for this session.
			if (await CheckBrandForFareBaseCodesAsync(vars, ct).ConfigureAwait(false) == false && StopOnNonCheckedFarebaseCodes) {
				var segments = vars.CurrentPricingSolution.PricingParameters.SelectMany(x => x.FlightSegmentDescriptors)
					.Where(x => x.BrandCode == null)
					.DistinctBy(x => x.GetHashCode());
				var excludedSegments = segments.OrderBy(x => x.SegmentNumber).ToArray();

				var historyEvent2 = await HistoryItemStartStepCannotCheckFareBaseCode.RecordAsync(context, session, this, excludedSegments, ct).ConfigureAwait(false);

				await instance.PostponeAsync(context, historyEvent2, new PostponeRequestData(Title, TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(30), session.SessionId)).ConfigureAwait(false);

				return null;
			}
		}

		// Distinct PCCs of the pricing parameters are mapped to office info; OfType drops PCCs
		// with no office info, so the array can be shorter than the PCC list.
		vars.PricingOffices = vars.CurrentPricingSolution.PricingParameters
			.Select(p => p.PCC)
			.Distinct()
			.Select(pcc => GdsOfficeInfo.GetOfficeInfo(context, session.GDSType, pcc))
			.OfType<GdsOfficeInfo>()
			.ToArray();

		// A no-op unless something since the first load left StoredLastPQs null.
		vars.StoredLastPQs ??= vars.Book.GetLastPQs(context).ToArray();

		// While valuation continues, the current PQs become the last PQ values. If valuation has
		// stopped, only a first run stores the actual PQs as start values.
		if (!vars.ValuatingStopped)
			vars.Data.LastPqValues = vars.StoredLastPQs.ToArray();
		else if (vars.IsFirstRun) {
			vars.Data.StoreStartValues(context, actualPqs);
		}

		var pqCreationDisabled = false;
		var isTicketed = false;
		GdsEvaluation[] currentEvaluations = null;
		string errorInfo = null;
		GetCurrentBookingValueActionAnswer currentBookingValueActionResult = null;

		var reread = true;
		// Normally runs once. It repeats only when the issuing-carrier override at the bottom
		// changes a pricing's enforced carrier. The next pass then prices with that carrier, and
		// the override no longer differs, so reread is not set again.
		while (!vars.ValuatingStopped && reread) {
			reread = false;
			if (vars.PricingOffices?.Length > 0) {
				// Waits for the pricing offices to be past midnight, using 40 seconds and one
				// minute as the wait parameters. This keeps "today" checks on PQs consistent
				// across offices.
				await session.WaitForAfterMidnightAsync(context, vars.PricingOffices, TimeSpan.FromSeconds(40), TimeSpan.FromMinutes(1), ct).ConfigureAwait(false);
			}

			_logger.Debug("vars.CurrentPricingSolution = \n{PricingSolution}", vars.CurrentPricingSolution.ToString(false, context, book));
			// A new mask is needed after HX recovery or when not all stored PQs are from today;
			// the loop below can also force it.
			var needNewMask = vars.HxRecovered == true || !IsAllPqsAreToday(context, session.GDSType, vars.StoredLastPQs);

			// The first pricing with an actual PQ whose carrier differs from its enforced carrier
			// also forces a new mask.
			foreach (var pricing in vars.CurrentPricingSolution.PricingParameters) {
				if (string.IsNullOrWhiteSpace(pricing.EnforcedCarrier))
					continue;

				var pricingPqs = pricing.GetActuals(context, book);

				var pqCarrier = pricingPqs.FirstOrDefault(x => x.CarrierCode != pricing.EnforcedCarrier)?.CarrierCode;
				if (string.IsNullOrWhiteSpace(pqCarrier))
					continue;

				needNewMask = true;

				_logger.Debug("Need to create mask. pricing.EnforcedCarrier={EnforcedCarrier} pqCarrier={PqCarrier}", pricing.EnforcedCarrier, pqCarrier);

				break;
			}

			// Only Amadeus with the setting on, and only on a later run or one with offline
			// changes. Each pricing's current grand total becomes its threshold. The modifier is
			// allowed when any of its PQs has the IT fare qualifier or a fixed PQ with a tour
			// code.
			var allowTryItDiscountModifier = session.GDSType == GdsEnum.Amadeus && AmadeusSettings.AllowTryItDiscountModifier && (!vars.IsFirstRun || vars.Data.HasOfflineChanges);

			if (allowTryItDiscountModifier) {
				_logger.Debug("allowTryItDiscountModifier");

				foreach (var pricingParameter in vars.CurrentPricingSolution.PricingParameters) {
					var pricingPqs = pricingParameter.GetActuals(context, book);

					pricingParameter.ThresholdValue = pricingPqs.GrandTotal();
					pricingParameter.AllowTryItDiscountModifier = pricingPqs.Any(x => x.FareQualifier.HasFlag(FareQualifierEnum.IT) || (x as GdsFixedPQ)?.TourCode != null);

					_logger.Debug("pricing Index:{PricingId} ThresholdValue={ThresholdValue} AllowTryItDiscountModifier={AllowTryItDiscountModifier} pricingPqs.Length={PricingPqCount}"
						, pricingParameter.Index, pricingParameter.ThresholdValue?.ToMoneyString(), pricingParameter.AllowTryItDiscountModifier, pricingPqs.Length
					);
				}
			}

			// Forces a new mask when every pricing office is outside the session's PCC network and
			// is not the working office. An empty array also sets it, because All on no elements
			// is true; a null array does not.
			needNewMask |= vars.PricingOffices?.All(o => o.CarrierCode != session.GetPccNetwork(context) && o.Id != session.GetWorkingId(context)) == true;
			// useWebRetrieve follows needNewMask. The last argument is the same debug condition
			// tested below, so the action and the fare basis comparison agree.
			var currentBookingValueAction = new GetCurrentBookingValueAction(vars.CurrentPricingSolution,
					isFirstRun: false, silentMode: false, backOfficeId: vars.Data.OperationalPCC, useWebRetrieve: needNewMask,
					DisableFarebasisChange && (!AllowToCreatePqTstInAbsence || vars.StoredLastPQs?.Length > 0)
				) {
					HistoryAsInfo = needNewMask,
					DisableDetermineBrandCodes = vars.DisableDetermineBrandCodes
				};

			currentBookingValueActionResult = await currentBookingValueAction.DoActionAsync(instance, context, ct).ConfigureAwait(false) as GetCurrentBookingValueActionAnswer;

			// The threshold and discount flags are reset right after the call, so they affect only
			// this one valuation and are not left on pricing parameters that get saved later.
			foreach (var pricingParameter in vars.CurrentPricingSolution.PricingParameters) {
				pricingParameter.ThresholdValue = null;
				pricingParameter.AllowTryItDiscountModifier = false;
			}

			// A null answer, NoFareNoRestart or Fatal ends the run after the history entry.
			// NoFareNoRestart marks the instance fatal, and a null answer marks it as an error. A
			// Fatal state leaves the instance untouched here.
			if (currentBookingValueActionResult is null or { State: ActionStateEnum.NoFareNoRestart or ActionStateEnum.Fatal }) {
				var historyEvent = await HistoryItemStartStepNoCurrentValue.RecordAsync(context, session, this, currentBookingValueActionResult?.ErrorInfo ?? "Cannot get current costs", ct).ConfigureAwait(false);

				_logger.Error("Cannot get current booking value. {Error}", currentBookingValueActionResult?.ErrorInfo);

				if (currentBookingValueActionResult is { State: ActionStateEnum.NoFareNoRestart }) {
					await instance.FatalAsync(context, Title, currentBookingValueActionResult?.ErrorInfo ?? "Cannot get current costs", historyEvent).ConfigureAwait(false);
				}
				else if (currentBookingValueActionResult is not { State: ActionStateEnum.Fatal }) {
					await instance.ErrorAsync(context, Title, historyEvent).ConfigureAwait(false);
				}

				return null;
			}

			// Without fresh values, the last pricing results stand in and errorInfo is set. This
			// later blocks PQ creation and shows the "cannot calculate" history instead of the
			// current value.
			if (currentBookingValueActionResult.Values == null) {
				_logger.Debug("currentBookingValueActionResult.Values is null");
				currentBookingValueActionResult.Values =
					vars.CurrentPricingSolution.PricingParameters.SelectMany(p => p.GetLastPricingResults(context)).ToArray();
				errorInfo = currentBookingValueActionResult.ErrorInfo ?? "Cannot get fare.";
			}

			_logger.Debug("currentBookingValueActionResult.Values.GrandTotal(): {Total}",
				currentBookingValueActionResult.Values.GrandTotal());

			// The action may return a different pricing solution; it is adopted and saved before
			// the actual PQs are read from it again.
			vars.CurrentPricingSolution = currentBookingValueAction.PricingSolution;

			await vars.CurrentPricingSolution.SaveAsync(context, false, ct).ConfigureAwait(false);

			actualPqs = currentBookingValueAction.PricingSolution.PricingParameters
				.Where(x => !x.IsTestPricing.GetValueOrDefault()).SelectMany(p => p.GetActuals(context, book)).ToArray();

			vars.Data.ApplyActualValues(context, book, actualPqs);

			currentEvaluations = currentBookingValueActionResult.Values.OfType<GdsEvaluation>().ToArray();
			// Any infinite total means that evaluation could not be priced; the distinct remarks
			// of those evaluations become errorInfo, one per line.
			if (currentEvaluations.Any(pq => pq.Total.IsInfinity)) {
				errorInfo = string.Join("\r\n", currentEvaluations.Where(pq => pq.Total.IsInfinity).Select(pq => pq.Remark).Distinct());
			}

			// специальный режим, только для отладки
			if (DisableFarebasisChange && (!AllowToCreatePqTstInAbsence || vars.StoredLastPQs?.Length > 0)) {
				// Each evaluation is matched to a stored PQ by anchor group. Its segments are then
				// matched by anchor group and segment number, falling back to anchor group alone.
				// PQ creation is disabled if no stored PQ matches, or if both fare bases are
				// non-blank and FareBasisComparer finds them different.
				foreach (var evaluation in currentEvaluations) {
					var pq = vars.StoredLastPQs.FirstOrDefault(x => x.FlightSegmentValuedDescriptors.Select(y => y.FlightSegmentDescriptor).Any(y => y.GetAnchorGroup() == evaluation.GetAnchorGroup()));

					if (pq == null) {
						pqCreationDisabled = true;
						_logger.Debug("pqCreationDisabled = true: Cannot find stored {PqName} for {Evaluation}", vars.PqName, evaluation.Display(GdsPQ.DisplayFlags.Brief, 0, " "));
						continue;
					}

					foreach (var pqFlightSegmentValuedDescriptor in pq.FlightSegmentValuedDescriptors) {
						var flightSegmentValuedDescriptor = evaluation.FlightSegmentValuedDescriptors.FirstOrDefault(desc =>
							desc.FlightSegmentDescriptor.GetAnchorGroup() == pqFlightSegmentValuedDescriptor.FlightSegmentDescriptor.GetAnchorGroup()
							&& desc.FlightSegmentDescriptor.SegmentNumber == pqFlightSegmentValuedDescriptor.FlightSegmentDescriptor.SegmentNumber
						) ?? evaluation.FlightSegmentValuedDescriptors.FirstOrDefault(desc =>
							desc.FlightSegmentDescriptor.GetAnchorGroup() == pqFlightSegmentValuedDescriptor.FlightSegmentDescriptor.GetAnchorGroup()
						);

						if (!FareBasisComparer.Default.Equals(flightSegmentValuedDescriptor?.FareBasis, pqFlightSegmentValuedDescriptor.FareBasis) &&
							!string.IsNullOrWhiteSpace(flightSegmentValuedDescriptor?.FareBasis) && !string.IsNullOrWhiteSpace(pqFlightSegmentValuedDescriptor.FareBasis)) {
							_logger.Debug("pqCreationDisabled = true: Farebasis change: {FbChange} {PaxType}*{PaxCount} {OldFareBasis} -> {NewFareBasis}",
								flightSegmentValuedDescriptor.ToString(false), evaluation.PaxType, evaluation.PaxCount, pqFlightSegmentValuedDescriptor.FareBasis, flightSegmentValuedDescriptor.FareBasis);
							pqCreationDisabled = true;
						}
					}
				}

				if (pqCreationDisabled) {
					await HistoryItemStartStepDisabledFarebasisChange.RecordAsync(context, session, this, currentEvaluations, vars.StoredLastPQs, ct).ConfigureAwait(false);
				}
			}

			// The presence of any ticketed value marks the booking as ticketed. That skips the
			// carrier override, the threshold checks and PQ creation, but a failed brand check can
			// still postpone.
			var ticketedValues = currentBookingValueActionResult.Values.OfType<GdsTicketedValue>().ToArray();
			isTicketed = ticketedValues.Length != 0;
			if (isTicketed) {

				if (!vars.DisableDetermineBrandCodes && GDSCommonSettings.AllowGetFaresForBrandCheck) {
					if (await CheckBrandForFareBaseCodesAsync(vars, ct).ConfigureAwait(false) == false && StopOnNonCheckedFarebaseCodes) {
						// Unlike the check before the loop, this one reports segments whose brand
						// code did not match rather than segments with no brand code.
						var segments = vars.CurrentPricingSolution.PricingParameters.SelectMany(x => x.FlightSegmentDescriptors)
							.Where(x => !x.BrandCodeMatched).DistinctBy(x => x.GetHashCode());
						var excludedSegments = segments.OrderBy(x => x.SegmentNumber).ToArray();

						var historyEvent2 = await HistoryItemStartStepCannotCheckFareBaseCode
							.RecordAsync(context, session, this, excludedSegments, ct).ConfigureAwait(false);

						await instance.PostponeAsync(context, historyEvent2, new PostponeRequestData(Title, TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(30), session.SessionId)).ConfigureAwait(false);
						return null;
					}
				}
			}
			// Evaluated values are applied only when there are some, so an empty answer keeps the
			// previous evaluated costs.
			if (currentBookingValueActionResult.Values.Length > 0) {
				vars.Data.ApplyActualEvaluated(context, currentBookingValueActionResult.Values, vars.IsFirstRun, book.GetRealFlightSegments(context));
			}

			vars.Data.SetPricingSolution(context, currentBookingValueAction.PricingSolution);

			// For unticketed, error-free results, a carrier that asks to override the issuing
			// carrier gets its first alternative code enforced on the pricing. Then the pricing is
			// saved, history is recorded and the loop reruns. The break leaves only the PQ loop,
			// so other pricing parameters are still checked.
			if (!isTicketed && string.IsNullOrWhiteSpace(errorInfo)) {
				foreach (var pricingParameter in vars.CurrentPricingSolution.PricingParameters) {
					var pricingPqs = await pricingParameter.GetLastPricingResultsAsync(context, ct).ConfigureAwait(false);
					foreach (var pq in pricingPqs) {
						var carrier = pq.GetCarrier(context);
						var carrierDetails = carrier != null ? await carrier.GetDetailsAsync(context, ct).ConfigureAwait(false) : null;
						if (carrierDetails?.OverrideIssuingCarrier == true && carrierDetails.AltIssuingCarrierCodes.Any()) {
							var newCarrierCode = carrierDetails.AltIssuingCarrierCodes.FirstOrDefault();
							if (!string.IsNullOrWhiteSpace(newCarrierCode) && pricingParameter.EnforcedCarrier != newCarrierCode) {
								pricingParameter.EnforcedCarrier = newCarrierCode;
								await pricingParameter.SaveAsync(context, ct: ct).ConfigureAwait(false);
								await HistoryItemStartStepEnforceIssuingCarrier.RecordAsync(context, session, this, carrier.Code, pricingParameter, book.GetAllFlightSegments(context).Length, book.GetPassengers(context), ct).ConfigureAwait(false);
								reread = true;
								break;
							}
						}
					}
				}
			}
		}

		if (!vars.ValuatingStopped) {
			if (errorInfo is null) {
				// With CheckCurrency on, a single value in a currency other than the operational
				// one is fatal. Otherwise the current value is recorded. When errorInfo is set,
				// the "cannot calculate" entry is recorded instead.
				if (CheckCurrency && currentBookingValueActionResult?.Values?.Length > 0 && currentBookingValueActionResult.Values.Any(pq => pq.Currency != vars.Data.OperationalCurrency)) {
					var historyEvent = await HistoryItemStartStepFatalCurrencyDifference.RecordAsync(context, session, this, vars.Data.OperationalCurrency, currentBookingValueActionResult.Values, ct).ConfigureAwait(false);
					await instance.FatalAsync(context, Title, "Currency of actual reservation pricing does not match the currency set in scheme properties.", historyEvent).ConfigureAwait(false);
					return null;
				}
				else await HistoryItemStartStepCurrentValue.RecordAsync(context, session, this, currentBookingValueActionResult?.Values, vars.Data.OperationalCurrency, book, ct).ConfigureAwait(false);
			}
			else await HistoryItemStartStepCannotCalculateCurrentValue.RecordAsync(context, session, this, errorInfo, ct).ConfigureAwait(false);

			// Max would throw on an empty array, so the classify date is taken from the newest
			// stored PQ only when there is one.
			if (vars.StoredLastPQs.Length > 0)
				vars.Data.LastClassifyPQDate = vars.StoredLastPQs.Max(pq => pq.CreatedUtc);
		}

		if (!vars.ValuatingStopped && !isTicketed) {
			pqCreationDisabled |= errorInfo != null;
			
			// With offline changes, no TST refresh due and PQ creation still allowed, the
			// thresholds are skipped entirely. In every other case they are checked.
			if (vars.Data.HasOfflineChanges && !IsTimeToRefreshTst(context, book.GdsType, vars.StoredLastPQs) && !pqCreationDisabled) {
				await HistoryItemStartStepThresholdsIgnore.RecordAsync(context, session, this, ct).ConfigureAwait(false);
			}
			else {
				var exceededResult = await CheckThresholdsAsync(vars, errorInfo, ct).ConfigureAwait(false);

				if (exceededResult.Length == 0 || exceededResult.All(r => !r.IsExceeded)) {
					await HistoryItemStartStepThresholdsOk.RecordAsync(context, session, this, ct).ConfigureAwait(false);
				}
				else {
					// If any exceeded threshold has an actual PQ from today, only those drive the
					// actions; otherwise all exceeded thresholds do. Example: three exceeded, one
					// with a today PQ, so only that one's action flags count.
					var excludedList = exceededResult.Where(r => r.IsExceeded).ToArray();
					var exceededList = excludedList.Where(r => r.Threshold.HasActualTodayPq is true).ToArray();

					if (exceededList.Any()) {
						excludedList = exceededList;
					}

					// Actions are bit flags; each test checks that the whole flag is set in the
					// threshold's Action.
					pqCreationDisabled |= excludedList.Any(r => (r.Threshold.Action & GdsStartActionEnum.NoNewPQ) == GdsStartActionEnum.NoNewPQ);

					var historyEvent2 = await HistoryItemStartStepThresholds.RecordAsync(context, session, this, vars.Data.OperationalCurrency, exceededResult, errorInfo, ct).ConfigureAwait(false);

					var needIssueTicketRequest = excludedList.Any(r => (r.Threshold.Action & GdsStartActionEnum.IssueTicket) == GdsStartActionEnum.IssueTicket);

					var sendEmail = excludedList.Any(r => (r.Threshold.Action & GdsStartActionEnum.Email) == GdsStartActionEnum.Email);

					// An issue-ticket action sets a marker. When not all PQs are from today, an
					// email is sent: a forced-ticketing one if PQ creation is allowed, otherwise
					// one saying no PQ can be made. In both cases the generic threshold email is
					// suppressed.
					if (needIssueTicketRequest) {
						await instance.SetMarkerAsync(context, Title, "Threshold checker", WorkItemMarkers.MarkerIssueTicketRequestByThreshold, ct).ConfigureAwait(false);

						if (!IsAllPqsAreToday(context, book.GdsType, vars.StoredLastPQs)) {
							pqCreationDisabled |= errorInfo != null;
							if (!pqCreationDisabled) {
								var historyEvent = await HistoryItemStartStepForcedTicketing.RecordAsync(context, session, this, ct).ConfigureAwait(false);

								var thresholdWarningEmail =
									ThresholdWarningEmail.Send(context, instance, Title, historyEvent.ToString(context), null, null, historyEvent2.ToString(context));

								if (thresholdWarningEmail != null)
									instance.AttachEmail(context, thresholdWarningEmail);

								sendEmail = false;
							}
							else {
								var historyEvent = await HistoryItemStartStepThresholdsNoPqAndTicketing.RecordAsync(context, session, this, ct).ConfigureAwait(false);
								var thresholdWarningEmail = ThresholdWarningEmail.Send(context,
									instance, Title, historyEvent.ToString(context),
									null, null, historyEvent2.ToString(context));

								if (thresholdWarningEmail != null)
									instance.AttachEmail(context, thresholdWarningEmail);

								sendEmail = false;
							}
						}
					}

					if (sendEmail) {
						var thresholdWarningEmail = ThresholdWarningEmail.Send(context, instance, Title, historyEvent2.ToString(context), null, null, null);

						if (thresholdWarningEmail != null)
							instance.AttachEmail(context, thresholdWarningEmail);
					}

					var exitList = excludedList.Where(r => (r.Threshold.Action & GdsStartActionEnum.StopProcess) == GdsStartActionEnum.StopProcess).ToArray();

					// A stop action records whether first-PQ or reference thresholds caused it.
					// When creation is allowed and a TST refresh is due, it first tries to create
					// a today PQ and applies it as the actual values. Then it records history,
					// adds a system error and ends the instance as fatal.
					if (exitList.Any()) {
						vars.Data.StoppedByThresholdWithOriginalCosts |=
							excludedList.Any(r => r.Threshold.PreviousAmountType == PreviousAmountTypeEnum.FirstPQ);

						vars.Data.StoppedByThresholdWithReferenceCosts |=
							excludedList.Any(r => r.Threshold.PreviousAmountType == PreviousAmountTypeEnum.Reference);

						if (!pqCreationDisabled && IsTimeToRefreshTst(context, book.GdsType, vars.StoredLastPQs)) {
							_logger.Debug("create new Today PQ  before stop");
							if (await CreatePQAndCheckTTLAsync(context, instance, currentEvaluations, book, session, vars, ct)
									.ConfigureAwait(false))
							{
								vars.Data.LastPqValues = vars.StoredLastPQs;
								actualPqs = vars.StoredLastPQs.ToArray();
								vars.Data.ApplyActualValues(context, book, actualPqs);

								if (!instance.DryRun)
									await HistoryItemStartStepDailyPq.RecordAsync(context, session, this, book, vars.StoredLastPQs, ct).ConfigureAwait(false);
							}
						}

						var stopEvent = await HistoryItemStartStepThresholdsStop.RecordAsync(context, session, this, exceededResult, errorInfo, ct).ConfigureAwait(false);

						context.AddSystemError(new SystemError("Start step of P&T scheme", "Thresholds are exceeded", null, errorInfo, null));

						await instance.FatalAsync(context, Title, StopAccordingSettingsProblem, stopEvent).ConfigureAwait(false);

						return null;
					}
				}
			}

			if (!pqCreationDisabled) {
				_logger.Debug("Need new mask? GetEvaluatedIncrease={CurrentIncrease}", vars.Data.GetEvaluatedIncrease(context));
				// Mask creation reasons are tried in a fixed order and the first match wins. The
				// order is test mode, dropped enforced fare basis, absence, invalid (HX recovered,
				// reprice required, or all PQs ticketed with no actual ticket), office change,
				// price drop, then daily refresh.
				var newMaskReason = GDSCommonSettings.ActivateTestMode ? NewMaskReasonEnum.TestMode : NewMaskReasonEnum.None;
				if (newMaskReason == NewMaskReasonEnum.None && vars.EnforcedFarebasisDropped)
					newMaskReason = NewMaskReasonEnum.EnforcedFarebasisDropped;

				// Absence applies when there are no stored PQs, or none beyond Inactive, Deleted
				// or ItnChanged. It also applies when the non-inactive, non-deleted ones are fewer
				// than required. Example: two required and one active, so Absence.
				if (newMaskReason == NewMaskReasonEnum.None && AllowToCreatePqTstInAbsence &&
					(vars.StoredLastPQs == null || vars.StoredLastPQs.Count(pq => pq.Status != GdsPQStatusEnum.Inactive && pq.Status != GdsPQStatusEnum.Deleted && pq.Status != GdsPQStatusEnum.ItnChanged) == 0 || vars.StoredLastPQs.Count(pq => pq.Status != GdsPQStatusEnum.Inactive && pq.Status != GdsPQStatusEnum.Deleted) < vars.CurrentPricingSolution.RequiredNumberOfPqs))
					newMaskReason = NewMaskReasonEnum.Absence;

				if (newMaskReason == NewMaskReasonEnum.None && vars.HxRecovered == true)
					newMaskReason = NewMaskReasonEnum.Invalid;

				if (newMaskReason == NewMaskReasonEnum.None && vars.StoredLastPQs != null && vars.StoredLastPQs.Any(pq => pq.Status == GdsPQStatusEnum.RepriceReq))
					newMaskReason = NewMaskReasonEnum.Invalid;

				if (newMaskReason == NewMaskReasonEnum.None && vars.BookTinyTickets.All(x => !x.IsActual) && vars.StoredLastPQs != null && vars.StoredLastPQs.All(x => x.Status == GdsPQStatusEnum.Ticketed))
					newMaskReason = NewMaskReasonEnum.Invalid;

				var officeChangePccs = vars.StoredLastPQs.Select(pq => pq.PCC).Distinct().ToArray();

				// Office change applies only on a first run with a non-zero evaluated increase,
				// where some stored PQ's PCC counts as a different office. That PCC's home country
				// must also differ from the operational office's, or the operational office must
				// be unknown.
				if (newMaskReason == NewMaskReasonEnum.None && vars.IsFirstRun && officeChangePccs.Any(IsDiffOffice)) {
					var gdsType = book.GdsType;
					var pccInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, gdsType, vars.Data.OperationalPCC, ct: ct).ConfigureAwait(false);
					var ownCountry = pccInfo != null ? (await pccInfo.HomeCityAsync(context, ct).ConfigureAwait(false))?.CountryCode : null;

					if (!vars.Data.GetEvaluatedIncrease(context).IsZero && (pccInfo == null || officeChangePccs.Any(officeChangePcc =>
							!string.IsNullOrWhiteSpace(officeChangePcc) &&
							GdsOfficeInfo.GetOfficeInfo(context, gdsType, officeChangePcc)?.HomeCityCodePlace?.GetCountryCode(context) != ownCountry))
					) {

						newMaskReason = NewMaskReasonEnum.OfficeChange;
					}
				}

				// A negative evaluated increase, meaning the new price is lower, triggers a new
				// mask for the price change.
				if (newMaskReason == NewMaskReasonEnum.None && vars.Data.GetEvaluatedIncrease(context) is { Amount: < 0 })
					newMaskReason = NewMaskReasonEnum.PriceChange;

				if (newMaskReason == NewMaskReasonEnum.None && IsTimeToRefreshTst(context, book.GdsType, vars.StoredLastPQs))
					newMaskReason = NewMaskReasonEnum.Daily;

				if (newMaskReason != NewMaskReasonEnum.None) {
					_logger.Debug("Mask creation reason: {Reason}", newMaskReason);

					// If creation or its TTL check fails, the run ends here; the data is not
					// marked as first-run-completed and nothing is saved.
					if (!await CreatePQAndCheckTTLAsync(context, instance, currentEvaluations, book, session, vars, ct)
							.ConfigureAwait(false))
						return null;

					vars.Data.LastPqValues = vars.StoredLastPQs.ToArray();
					var newPqs = vars.StoredLastPQs;

					// A dry run still updates LastPqValues but records no history, does not
					// classify price changes and does not fix previous costs.
					if (!instance.DryRun) {
						switch (newMaskReason) {
							case NewMaskReasonEnum.TestMode:
								await HistoryItemStartStepTestModePq.RecordAsync(context, session, this, newPqs, ct).ConfigureAwait(false);
								break;
							case NewMaskReasonEnum.Absence:
								await HistoryItemStartStepAbsencePq.RecordAsync(context, session, this, newPqs, ct).ConfigureAwait(false);
								break;
							case NewMaskReasonEnum.Invalid:
								await HistoryItemStartStepInvalidPq.RecordAsync(context, session, this, newPqs, ct).ConfigureAwait(false);
								break;
							case NewMaskReasonEnum.PriceChange:
								await HistoryItemStartStepPriceChangePq.RecordAsync(context, session, this, book, newPqs, ct).ConfigureAwait(false);
								break;
							case NewMaskReasonEnum.Daily:
								await HistoryItemStartStepDailyPq.RecordAsync(context, session, this, book, newPqs, ct).ConfigureAwait(false);
								break;
							case NewMaskReasonEnum.OfficeChange:
								// History for an office change names the first non-blank stored
								// PCC and its country next to the operational PCC and its country.
								var newPCC = officeChangePccs.FirstOrDefault(pcc => !string.IsNullOrWhiteSpace(pcc));
								var newOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, newPCC, ct: ct).ConfigureAwait(false);
								var newCountry = newOffice != null ? await newOffice.GetCountryCodeAsync(context, ct).ConfigureAwait(false) : null;
								var ownPcc = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, vars.Data.OperationalPCC, ct: ct).ConfigureAwait(false);
								var ownPccCountry = ownPcc != null ? await ownPcc.GetCountryCodeAsync(context, ct).ConfigureAwait(false) : null;
								await HistoryItemStartStepOfficeChangePq.RecordAsync(context,
									session, this, newPqs, newPCC, newCountry, vars.Data.OperationalPCC, ownPccCountry, ct).ConfigureAwait(false);
								break;
							case NewMaskReasonEnum.EnforcedFarebasisDropped:
								await HistoryItemStartStepEnforcedFarebasisDroppedPq.RecordAsync(context, session, this, book, newPqs, ct).ConfigureAwait(false);
								break;
							default:
								// Unreachable while every reason set above has a case, because
								// None never gets here.
								throw new ArgumentOutOfRangeException();
						}

						await ClassifyPriceChangesAfterNewPqAsync(vars, Title, ct).ConfigureAwait(false);

						vars.Data.FixPreviousCosts(context, session.GDSType);
					}
				}
				else {
					_logger.Debug("No needs in new {PqName}", vars.PqName);
				}
			}
			else {
				_logger.Debug("pqCreationDisabled == true");
			}
		}

		// The booking is ignored and read again even when valuation stopped, so later steps work
		// from the GDS state; a failure ends the run as an error.
		var ignoreResult = await session.IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);

		if (!ignoreResult.OK) {
			var errorEvent = await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemErrorIgnoreReread.RecordAsync(context, session, ignoreResult, ct).ConfigureAwait(false);
			await instance.ErrorAsync(context, Title, errorEvent).ConfigureAwait(false);
			return null;
		}

		// Checked again because the reference values may still be null after a new PQ was created
		// above.
		if (AutoSaveReferenceValue && vars.Data.ReferenceValues == null) {
			vars.Data.FixReferenceValue();
		}

		// Marking the first run as done and clearing offline changes is what makes the next run
		// take the non-first-run path. The data is saved before the booking.
		vars.Data.FirstRunCompleted = true;
		vars.Data.HasOfflineChanges = false;

		await vars.Data.SaveAsync(context, ct: ct).ConfigureAwait(false);
		await book.SaveAsync(context, ct: ct).ConfigureAwait(false);

		// Before-split values are used only once and are removed after a successful start.
		if (vars.BeforeSplit != null) {
			_logger.Debug("Cleanup BeforeSplitValues");
			await vars.BeforeSplit.DeleteAsync(context).ConfigureAwait(false);
		}

		// Reads the PQs again after the reread, so the exit history and the check below see the
		// PQs as they are now stored.
		var storedLastPQs = vars.Book.GetLastPQs(context);

		await HistoryItemShowStartExitPqs.RecordAsync(context, session, book,
			storedLastPQs.GrandTotal(context, operationalCurrency, book.GdsType.ToString()), storedLastPQs, ct).ConfigureAwait(false);

		// Having no PQs, or only Ignored ones, is fatal only when the booking also has no actual
		// ticket.
		if ((storedLastPQs?.Length ?? 0) == 0 || storedLastPQs.All(tkt => tkt.Status == GdsPQStatusEnum.Ignored)) {
			var ticketedTinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);

			if (ticketedTinyTickets.Length == 0 || ticketedTinyTickets.All(tkt => !tkt.IsActual)) {
				var errorEvent = await HistoryItemStartStepNoActualPq.RecordAsync(context, vars.Session, this, ct).ConfigureAwait(false);
				context.AddSystemError(new SystemError("Start step of P&T scheme", $"No valid {vars.PqName}s.", null, null, null));
				await instance.FatalAsync(context, Title, StopAccordingSettingsProblem, errorEvent).ConfigureAwait(false);
				return null;
			}
		}

		var optionalServices = await book.GetOptionalServicesAsync(context, false, ct);
		// Duplicate optional services only produce a warning; processing goes on.
		var serviceDuplicates = GdsOptionalService.DetermineDuplicates(optionalServices);

		if (serviceDuplicates.Length != 0) {
			await HistoryItemOptionalServicesDuplicatesWarning.RecordAsync(context, session, book, serviceDuplicates, ct).ConfigureAwait(false);
		}

		// If an auto-pause token for uncompleted ticketing was present, it is swapped for a
		// recover token.
		if (context.RemoveToken("UncompletedTicketingAutoPause"))
			context.AddToken("UncompletedTicketingRecover", false);

		// Service anchors cover only services in a status other than None, Declined or Requested.
		// Seat services add nothing here because seats are anchored separately from the booked
		// seats below.
		context.SetServiceAnchors(
			optionalServices.Where(x =>
					x.Status != GdsOptionalServiceStatusEnum.None &&
					x.Status != GdsOptionalServiceStatusEnum.Declined &&
					x.Status != GdsOptionalServiceStatusEnum.Requested
				).SelectMany(s => s.ServiceType == OptionalServiceTypeEnum.SM_Seat
					? []
					: s.GetBookedAncillaryServices())
				.ToArray()
			);

		var bookedSeats = await GdsReservedSeat.GetBookedSeatsAsync(context, book, ct);
		context.SetSeatAnchors(bookedSeats);

		// The first exit is the success path; all failures above return null instead.
		return Exits[0];
	}
}

/*
 * Issues tickets for a GDS booking as one workflow step and routes the outcome to an exit or to an
 * instance error, fatal or auto-pause state. The step commits and rereads the booking, waits for
 * flagged or unconfirmed segments to settle, and works out the operational and ticketing PCCs. It
 * then runs IssueTicketAction in a simple form, or in an optimization form that carries threshold
 * and carrier settings, depending on the scheme type. After a completed issue with optimization
 * data, it checks that every issued ticket synchronized, reprices the booking and stores the
 * actual values. It then records any price increase and applies the threshold. Design-time checks
 * validate the PCC, print options and setting combinations, and require a later unfiltered issuing
 * step after a carrier-filtered one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using BelbeRix.Errors;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
	/// <summary>
	/// Exits[0] is the OK exit and Exits[1] the Error exit. Returning null instead of an exit
	/// happens where the instance has already been passed to an error, fatal or auto-pause call,
	/// and also on a Release answer or an unhandled state.
	/// </summary>
	public class StepGdsIssueTickets : GdsOptimizationActionStepBase
	{
		/// <summary>
		/// Added to the context before auto-pausing, and only when the action did not finish
		/// cleanly but the booking already holds actual tickets.
		/// </summary>
		public const string UncompletedTicketingAutoPauseMarker = "UncompletedTicketingAutoPause";
		/// <summary>
		/// Removed from the context once the action has returned or raised a postpone; any other
		/// exception from the action skips the removal.
		/// </summary>
		public const string UncompletedTicketingRecoverMarker = "UncompletedTicketingRecover";
		public const string PartialTicketingStartedMarker = "PartialTicketingStarted";

		public StepGdsIssueTickets() : base(GdsActionEndUseEnum.Fixed_ER_IR, Log.ForContext<StepGdsIssueTickets>())
		{
			UseExistsPQ = true; //Serilize Default value
			RequestOtherTicketingMode = RequestOtherTicketingModeEnum.Immediately;
			PrintRequest = PrintRequestEnum.None;
			TicketingPccSelector = TicketingPccSelectorEnum.None;			
		}

		/// <summary>
		/// Split by SplitToArray into distinct status codes. Before ticketing, a segment having any
		/// of these statuses makes the step wait and reread.
		/// </summary>
		[DataMember]
		[Similar]
		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.StepGdsIssueTickets_WrongStatusCodes))]
		public string WrongStatusCodes { get; set; }

		// deprecated
		[Obsolete("Not used")]
		[DataMember]
		[Similar]
		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.StepGdsIssueTickets_PrinterCountryCode))]
		public string PrinterCountryCode { get; set; }

		// deprecated
		[Obsolete("Not used")]
		[DataMember]
		[Similar]
		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.StepGdsIssueTickets_PrinterLNIATA))]
		public string PrinterLNIATA { get; set; }

		// deprecated
		[Obsolete("Not used")]
		[DataMember]
		[Similar]
		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.StepGdsIssueTickets_InvoicePrinterLNIATA))]
		public string InvoicePrinterLNIATA { get; set; }

		/// <summary>
		/// When set, this wins over TicketingPccSelector. OnCheckAsync requires it whenever
		/// ProcessingCarriers is used, and verifies it is a known ticketing office.
		/// </summary>
		[DataMember]
		[Similar]
		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.StepGdsIssueTickets_IssueTicketPCC))]
		public string IssueTicketPCC { get; set; }

		[DataMember]
		[Similar]
		[Display(Name = "Automatic selection of ticket office")]
		public TicketingPccSelectorEnum TicketingPccSelector { get; set; }

		/// <summary>
		/// Passed only to the optimization form of the action. OnCheckAsync clears it for
		/// non-optimization schemes. After ticketing it is applied only when the current increase
		/// is above zero.
		/// </summary>
		[DataMember]
		[Similar]
		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.StepGdsIssueTickets_Threshold))]
		public MoneyThreshold Threshold { get; set; }

		/// <summary>
		/// Chooses between comparing each stored PQ with its matching previous PQ, or comparing
		/// grand totals in the operational currency.
		/// </summary>
		[DataMember]
		[Similar]
		[Display(Name = "Ticketing threshold is per PAX")]
		public bool ThresholdPerPax { get; set; }

		[DataMember]
		[Similar]
		public CommissionCalculationEnum? CommissionCalculation { get; set; }

		[DataMember]
		[Similar]
		public string Commission { get; set; }

		[DataMember]
		[Similar]
		public bool AllowFakeSecureFlightData { get; set; }

		/// <summary>
		/// Json.NET leaves constructor-set values in place for properties that are absent on load.
		/// Always writing this value keeps a saved false from coming back as the constructor's
		/// true.
		/// </summary>
		[DataMember]
		[Similar]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		public bool UseExistsPQ { get; set; }

		[DataMember]
		[Similar]
		public bool IgnorePqDateValidity { get; set; }

		[DataMember]
		[Similar]
		public bool DisableFarebasisChanges { get; set; }

		/// <summary>
		/// Always written for the same reason as UseExistsPQ, so a stored default is not replaced
		/// by the constructor value on load.
		/// </summary>
		[DataMember]
		[Similar]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		public RequestOtherTicketingModeEnum RequestOtherTicketingMode { get; set; }

		[DataMember]
		[Similar]
		public TimeSpan RequestOtherTicketingDelay { get; set; }

		[DataMember]
		[Similar]
		public PrintRequestEnum PrintRequest { get; set; }

		[DataMember]
		[Similar]
		public bool RestoreMepFop { get; set; }

		/// <summary>
		/// Passed only to the optimization form of the action. A non-empty list also changes the
		/// title, makes IssueTicketPCC mandatory and adds a trace check for a later unfiltered
		/// issuing step.
		/// </summary>
		[DataMember]
		[Similar]
		public string[] ProcessingCarriers { get; set; }

		public override void BuildTitle(DataContext context, string schemeTypeName = null)
		{
			// One carrier, for example "LH", gives "Issue tickets for carrier LH". Several
			// carriers are joined through JoinLiterary with " and ". A null or empty list gives
			// the plain title.
			if (ProcessingCarriers is { Length: > 0 })
			{
				Title = ProcessingCarriers.Length == 1
					? $"{"Issue tickets for carrier"} {ProcessingCarriers[0]}"
					: $"{"Issue tickets for carriers"} {ProcessingCarriers.JoinLiterary(" and ")}";
				return;
			}
			Title = "Issue ticket";
		}

		[DataMember(Name = "invertexits")]
		public bool InvertExits { get; set; }

		public override bool HasProperties { get { return true; } }

		/// <summary>
		/// The order of this array matters: the body refers to Exits[0] as OK and Exits[1] as
		/// Error, so reordering it would swap the routing.
		/// </summary>
		protected override StepLink[] OnBuildExits()
		{
			return new[]
			{
				new StepLink(GlobalStrings.OK, ExitPositionEnum.Right, true),
				new StepLink(GlobalStrings.Error, ExitPositionEnum.Bottom, false)
			};
		}

		/// <summary>
		/// Outside optimization schemes the optimization data may be null, which is why a completed
		/// issue then goes straight to OK.
		/// </summary>
		protected override bool RequireOptimizationData => Scheme?.SchemeType is GdsOptimizationSchemeType;

		protected override async Task<StepLink> OnMakeGdsOptimizationActionStepAsync(
			SchemeInstance instance,
			GdsBookingOptimizationData data,
			GdsBooking book,
			GdsSession session,
			DataContext context,
			CancellationToken ct)
		{
			// These anonymous objects only group values; poi.book is the same booking as book, and
			// pl.gds is its GDS type.
			var poi = new
			{
				context,
				book
			};

			var pl = new
			{
				gds = book.GdsType
			};

			// A dry run records a history item and leaves by the Error exit without committing or
			// ticketing.
			if (instance.DryRun)
			{
				await HistoryItemIssueTicketStepDryRun.RecordAsync(poi.context, session, this, ct).ConfigureAwait(false);
				return Exits[1];
			}

			// Non-optimization schemes use the simple action form, which does no threshold or
			// carrier filtering. OnCheckAsync uses the same test.
			bool useSimpleTicketing = !(Scheme.SchemeType is GdsOptimizationSchemeType);

			//prepare
			session.RequestRead(GdsBookingPartEnum.BeforeIssueTicket);
			// Pending changes are committed and the before-ticketing part is reread, so the
			// segment and PQ checks below see current booking state.
			var commitResult = await session.CommitAndRereadAsync(poi.context, poi.book, ct: ct).ConfigureAwait(false);
			if (!commitResult.OK)
			{
				var errorEvent = await HistoryItemErrorCommitReread.RecordAsync(poi.context, session, commitResult, ct).ConfigureAwait(false);
				await instance.ErrorAsync(poi.context, this.Title, errorEvent).ConfigureAwait(false);
				return null;
			}

			//Check free infants
			var previousPQs = book.GetLastPQs(poi.context, false);
			var previousPQsInf = previousPQs.Where(x => PaxTypesComparer.Default.Equals("INF", x.PaxType)).ToArray();
			var bookingHasFreeInfants = previousPQsInf.Any(cst => cst.Total.Amount == 0);
			if (bookingHasFreeInfants)
			{
				_logger.Debug("Booking has free infant");
			}

			//check wrong segment statuses (possible after refund process for Broken Itineraries)
			var wrongStatuses = GetWrongStatuses();
			// The counter is decremented only when wrong segments were found, so there are at most
			// six reads and five 1.5-second waits. After the fifth wait i is 1, and a sixth
			// failing read makes --i reach 0, ending the loop with wrongSegments still non-empty.
			var i = 6;
			GdsFlightSegment[] wrongSegments = null;
			// A segment counts as wrong if its status is in WrongStatusCodes. Outside Apollo and
			// Galileo, it also counts as wrong if its SupplierRef is blank or "PENDING".
			while ((wrongSegments = book
				.GetRealFlightSegments(poi.context, false)
				.Where(x => wrongStatuses.Any(y => x.Status == y)
					|| pl.gds != GdsEnum.Apollo && pl.gds != GdsEnum.Galileo && (string.IsNullOrWhiteSpace(x.SupplierRef) || x.SupplierRef == "PENDING"))
				.ToArray()).Length > 0 && --i > 0)
			{
				await HistoryItemIssueTicketStepWrongSegments.RecordAsync(poi.context, session, this, wrongSegments, ct).ConfigureAwait(false);

				//wait
				await Task.Delay(1500, ct).ConfigureAwait(false);

				//re-read
				session.RequestRead(GdsBookingPartEnum.BeforeIssueTicket);
				await session.ReReadAsync(poi.context, poi.book, ct).ConfigureAwait(false);
			}

			// wrongSegments keeps the last read, so it is non-empty only when all retries ran out.
			if (wrongSegments is { Length: > 0 })
			{
				//segments still wrong after retries
				await HistoryItemIssueTicketStepWrongSegmentsStop.RecordAsync(poi.context, session, this, wrongSegments, ct).ConfigureAwait(false);
				return Exits[1];
			}

			// The operational PCC comes from the optimization data, then the instance, then the
			// GDS scheme type for this booking. The ticketing PCC may be null when nothing is
			// configured.
			var pi = new
			{
				Operational = data?.OperationalPCC ?? instance.OperationalPcc ?? (Scheme.SchemeType as GdsSchemeType)?.GetOperationalPcc(poi.book),
				Ticketing = DetermineTicketingPcc(poi.book)
			};
			GdsIssueTicketActionAnswer answer = null;
			var isPostpone = false;
			PostponeRequestData postponeData = null;
			try
			{
				if (useSimpleTicketing)
				{
					// The simple form passes IgnorePqDateValidity but no Threshold, UseExistsPQ,
					// DisableFarebasisChanges or ProcessingCarriers. The optimization form passes
					// those and leaves out IgnorePqDateValidity.
					var action = new IssueTicketAction(pi.Ticketing,
						pi.Operational,
						CommissionCalculation,
						Commission,
						AllowFakeSecureFlightData,
						RequestOtherTicketingMode,
						RequestOtherTicketingDelay,
						PrintRequest,
						RestoreMepFop,
						IgnorePqDateValidity);
					var result = await action.DoActionAsync(instance, poi.context, ct).ConfigureAwait(false);
					answer = result as GdsIssueTicketActionAnswer;
				}
				else
				{
					var act = new IssueTicketAction(
						pi.Ticketing,
						pi.Operational,
						Threshold,
						ThresholdPerPax,
						CommissionCalculation,
						Commission,
						AllowFakeSecureFlightData,
						UseExistsPQ,
						DisableFarebasisChanges,
						RequestOtherTicketingMode,
						RequestOtherTicketingDelay,
						PrintRequest,
						RestoreMepFop,
						ProcessingCarriers);
					var result = await act.DoActionAsync(instance, poi.context, ct).ConfigureAwait(false);
					answer = result as GdsIssueTicketActionAnswer;
				}
			}
			catch (PostponeNeededException pe)
			{
				// A postpone request is not rethrown. It becomes postpone data for the auto-pause
				// or error path below, and answer stays null. Other exceptions propagate out of
				// the step.
				_logger.Warning(pe, "Replace postpone to auto-pause");
				isPostpone = true;
				postponeData = new PostponeRequestData(pe, session?.SessionId);
			}
			
			// Issued numbers are stored before any branching, so they are kept even when the step
			// then pauses or errors.
			if (answer?.IssuedTicketNumbers is { Length: > 0 })
				data?.AddIssuedTicketNumbers(answer.Issued, answer.IssuedTicketNumbers);
			
			//only if return successfully
			poi.context.RemoveToken(UncompletedTicketingRecoverMarker);
			
			// A RestartProcessing answer takes the same path as a caught postpone.
			isPostpone |= answer?.ExtError == ExtIssueTicketError.RestartProcessing;
			if (isPostpone)
			{
				// Processing restart
				var last = await HistoryItemIssueTicketStepError.RecordAsync(poi.context, session, this, answer?.TotalError, ct).ConfigureAwait(false);
				// With no postpone data from an exception, defaults of 5 and 30 minutes are used.
				postponeData ??= new PostponeRequestData(Title, TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(30), session?.SessionId, null);
				// Tickets count as sold if the answer lists issued numbers or the booking already
				// holds any actual ticket. Sold tickets lead to an auto-pause; otherwise the
				// instance errors with the postpone data.
				var wereRealTicketsSold = answer?.IssuedTicketNumbers?.Any() == true;
				if (!wereRealTicketsSold)
					wereRealTicketsSold = (await book.GetTicketsAsync(poi.context, ct).ConfigureAwait(false)).Any(x => x.IsActual);
				if (wereRealTicketsSold)
				{
					// Пытаемся СИЛЬНО подобрать билеты, которые были выписаны, но ответом не вернулись.
					poi.context.AddToken(UncompletedTicketingAutoPauseMarker, false);	
					_logger.Debug("There is at least one actual ticket in the reservation. Use auto-pause");
					await instance.AutoPauseAsync(poi.context, last, this, postponeData).ConfigureAwait(false);
				}
				else
				{
					_logger.Debug("The reservation does not have an actual ticket. Use error");
					await instance.ErrorAsync(poi.context, last, postponeData).ConfigureAwait(false);
				}

				return null;	
			}

			var state = answer.State;

			switch (state)
			{
				// A cancelled issue still leaves by the OK exit.
				case ActionStateEnum.Cancelled:
					return Exits[0];

				//actual issue successful
				case ActionStateEnum.Complete:
				{
					// Without optimization data there is nothing to reprice, so the step ends at
					// OK.
					if (data == null)
						return Exits[0];

					data.FixPreviousCosts(poi.context, pl.gds);
					instance.RecallError(poi.context, GetType());

					var ticketEvaluated = false;
					// Each issued number is matched against the booking's tickets. A missing
					// ticket gets the default message "Cannot read ticket from GDS", and a read
					// that is not Synchronized gets its last sync error.
					var tickets = await book.GetTicketsAsync(poi.context, ct).ConfigureAwait(false);
					var ticketsWithNoCost = new List<(string TicketNo, string Error)>();

					// A read that throws is only logged and is not counted below. Only a result
					// that is not in the Synchronized sync state stops the step.
					foreach (var issuedTicketNumber in answer.IssuedTicketNumbers)
					{
						var ticket = tickets.FirstOrDefault(x => x.TicketNo == issuedTicketNumber);

						try
						{
							var t = ticket == null ? null : await ticket.GetTicketAsync(poi.context, ct: ct).ConfigureAwait(false);
							if (t is not { SyncState: SyncStateEnum.Synchronized })
								ticketsWithNoCost.Add((issuedTicketNumber, t?.LastSyncError ?? "Cannot read ticket from GDS"));
						}
						catch (Exception e)
						{
							_logger.Warning(e, "Cannot read ticket {TicketNo}", issuedTicketNumber);
						}
					}

					if (ticketsWithNoCost.Count > 0)
					{
						// ErrorInfo lists one line per ticket, while the fatal message joins only
						// the distinct error texts with "; ".
						answer.ErrorInfo = $"Not all issued tickets were successfully read from the GDS:\n{string.Join("\r\n", ticketsWithNoCost.Select(x => $"{x.TicketNo}: {x.Error}"))}";

						var errorInfo = string.Join("; ", ticketsWithNoCost.Select(x => x.Error).Distinct());

						var last = await HistoryItemIssueTicketStepError.RecordAsync(poi.context, session, this, answer.TotalError, ct).ConfigureAwait(false);
						poi.context.AddSystemError(new SystemError(Title, "Not all issued tickets were successfully read from the GDS",answer.ErrorInfo, null, null));
						await instance.FatalAsync(poi.context, Title, $"Ticketing error: {errorInfo}", last).ConfigureAwait(false);
						return null;	
					}

					GdsStoredPqBase[] pqStored;
					try
					{
						//get pqs and tickets from book
						await book.GetTicketsAndUpdateTicketValueAsync(poi.context, dropCache: false, ct: ct).ConfigureAwait(false);

						var pqs = await GdsPricingSolution.GetOrBuildActualSolutionAsync(
								poi.context,
								poi.book,
								data.OperationalCurrency?.ToUpperInvariant(),
								data.DefaultFareType,
								pi.Operational,
								ct: ct)
							.ConfigureAwait(false);

						//actual pricing
						var action = new GetCurrentBookingValueAction(pqs, false, suppressPostponeException: false, pi.Operational);
						var result = await action.DoActionAsync(instance, poi.context, ct).ConfigureAwait(false);

						var valueAnswer = result as GetCurrentBookingValueActionAnswer;
						// A Fail answer makes the instance fatal. Release returns null without
						// recording anything. A null answer or any other incomplete state records
						// the error and still leaves by OK.
						if (valueAnswer == null || valueAnswer.State != ActionStateEnum.Complete)
						{
							_logger.Error("Cannot get actual booking value after ticketing. {Error}", valueAnswer?.ErrorInfo);
							if (valueAnswer is { State: ActionStateEnum.Fail })
							{
								var errorEvent = await HistoryItemIssueTicketStepErrorValueAfter.RecordAsync(poi.context, session, this, valueAnswer.ErrorInfo, ct).ConfigureAwait(false);
								await instance.FatalAsync(poi.context, Title, "Cannot get actual booking value after ticketing.", errorEvent).ConfigureAwait(false);
								return null;
							}
							
							if(valueAnswer is { State: ActionStateEnum.Release })
								return null;

							var da = await HistoryItemIssueTicketStepErrorValueAfter.RecordAsync(poi.context, session, this, valueAnswer?.ErrorInfo, ct).ConfigureAwait(false);
							await instance.SetErrorAsync(poi.context, da).ConfigureAwait(false);
							return Exits[0];
						}

						// Test pricings are skipped, and the actual stored PQs of every remaining
						// pricing parameter are flattened into one array for the value and
						// threshold steps.
						pqStored = pqs.PricingParameters
								.Where(x => !x.IsTestPricing.GetValueOrDefault())
								.SelectMany(p => p.GetActuals(poi.context, poi.book, false)).ToArray();

						//put actual values to data
						data.ApplyActualEvaluated(poi.context, valueAnswer.Values,
							isFirstRun: false,
							realFlightSegments: poi.book.GetRealFlightSegments(poi.context, false));
						data.ApplyActualValues(poi.context, poi.book, pqStored);
						data.SetPricingSolution(poi.context, action.PricingSolution);
						await data.SaveAsync(poi.context, true, ct).ConfigureAwait(false);

						//remember if revalidate or sold study was done
						ticketEvaluated = valueAnswer.Values.OfType<GdsEvaluation>().Any();
						await poi.book.SaveAsync(poi.context, true, ct).ConfigureAwait(false);
					}
					catch (ApplicationException e)
					{
						var last = await HistoryItemIssueTicketStepError.RecordAsync(poi.context, session, this, e, ct).ConfigureAwait(false);
						await instance.SetErrorAsync(poi.context, last).ConfigureAwait(false);
						return Exits[0];
					}

					//not important event
					await HistoryItemIssueTicketStepTicketCost.RecordAsync(
							poi.context,
							session,
							this,
							data.TicketsTotal,
							(await book.GetTicketsAsync(poi.context, ct).ConfigureAwait(false)).Where(x => x.IsActual),
							ct)
						.ConfigureAwait(false);

					_logger.Debug("Before calculating deltas after ticketing. PreviousEvaluated={PreviousEvaluated} ActualValues={ActualValues}",
						data.ActualValues?.Display(), data.ActualEvaluated?.Display());

					//with infinity or as there was no such PQ
					var infinityTotalPricing = data.PreviousEvaluated?.GrandTotal(null, "!!!")?.IsInfinity ?? false;
                    var prevPqForDelta = infinityTotalPricing
                        ? data.PreviousValues
                        : data.PreviousEvaluated;

                    //calcualte before and after difference
					var currIncrease = data.GetCurrentIncrease(poi.context);
					// A non-zero increase is booked as a currency-change rebooking fact when the
					// operational currency differs from the first actual value's currency. The
					// fact carries the negated increase. Otherwise the increase is recorded as a
					// pricing increase.
					if (currIncrease?.Amount != null && currIncrease.Amount != 0)
					{
						if (data.OperationalCurrency != data.ActualValues?.FirstOrDefault()?.Total?.Currency)
						{
							//change to currency before
							var rebookingFact = new GdsRebookingFact(
								poi.book.Id,
								DateTime.UtcNow,
								MoneyValue.Empty - currIncrease,
								poi.book.GetPassengers(poi.context, false),
								session.MineSignature,
								false,
								data.OperationalPCC,
								false,
								prevPqForDelta?.FirstOrDefault()?.PCC,
								instance.GuidId);

							await data.AddTicketingChangeCurrencyIncreaseAsync(poi.context, poi.book, instance, rebookingFact).ConfigureAwait(false);
							await HistoryItemIssueTicketStepCurrencyChangeIncrease.RecordAsync(
									poi.context,
									session,
									this,
									data.ActualValues.GrandTotal(poi.context, data.OperationalCurrency),
									prevPqForDelta.GrandTotal(poi.context, data.OperationalCurrency),
									currIncrease, ct)
								.ConfigureAwait(false);
						}
						else
						{
							await data.AddPricingIncreaseAsync(poi.context, poi.book, instance, $"Creating new {GdsSession.PqName(pl.gds)} before ticket issuing").ConfigureAwait(false);
							await HistoryItemIssueTicketStepPqIncrease.RecordAsync(
									poi.context,
									session,
									this,
									data.ActualValues.GrandTotal(poi.context, data.OperationalCurrency),
									prevPqForDelta.GrandTotal(poi.context, data.OperationalCurrency),
									currIncrease, ct)
								.ConfigureAwait(false);
						}
					}

					// When actual ticketing - we must clear all old PQ
					data.FixPreviousCosts(poi.context, pl.gds);

					//condition
					if (Threshold != null && currIncrease is { Amount: > decimal.Zero })
					{
						// Each stored PQ is compared with the first previous PQ that has the same
						// segments and shares a passenger. For example, previous 100 and ticketed
						// 120 give a difference amount of 20 plus its percentage. The first check
						// that fails makes the instance fatal.
						if (ThresholdPerPax) // check PQ by pax
						{
							foreach (var ticketed in pqStored)
							{
								var item = prevPqForDelta?.FirstOrDefault(x => ticketed.SameSegments(x) && x.HasOneOfPaxes(ticketed.PaxIndexes));
								var chdif = ticketed.Total - item?.Total;
								// A null difference amount, for example when no previous PQ
								// matched, is checked as zero.
								var chdifAmount = chdif.Amount ?? 0;
								var thrdif2perc = MoneyValue.Percent(chdif, item?.Total);

								if (Threshold.CheckThreshold(chdifAmount, thrdif2perc))
								{
									var last = await HistoryItemIssueTicketThresholdPerPaxAfterTicketing.RecordAsync(poi.context, item?.Total, ticketed, Threshold, ct).ConfigureAwait(false);
									await instance.FatalAsync(poi.context, Title, "Threshold exceeded.", last).ConfigureAwait(false);
									return null;
								}
							}
						}
						else // calc grand deltas
						{
							// Both grand totals are taken in the operational currency before the
							// difference and its percentage are checked against the threshold.
							var grndPricSum = prevPqForDelta?.GrandTotal(poi.context, data.OperationalCurrency);
							var grndTickSum = pqStored.GrandTotal(poi.context, data.OperationalCurrency);
							var diff = grndTickSum - grndPricSum;
							var diff2 = diff.Amount ?? 0;
							var diffpers = MoneyValue.Percent(diff, grndPricSum);

							if (Threshold.CheckThreshold(diff2, diffpers))
							{
								var last = await HistoryItemIssueTicketThresholdGrandAfterTicketing.RecordAsync(poi.context, grndPricSum, grndTickSum, Threshold, ct).ConfigureAwait(false);
								await instance.FatalAsync(poi.context, Title, "Threshold exceeded.", last).ConfigureAwait(false);
								return null;
							}
						}
					}

					// Galileo bookings whose tickets were evaluated get an ignore-and-reread. If
					// that fails, an error is set, but the step still leaves by OK.
					if (session.GDSType == GdsEnum.Galileo && ticketEvaluated)
					{
						var ignoreResult = await session.IgnoreAndRereadAsync(poi.context, poi.book, ct).ConfigureAwait(false);

						if (!ignoreResult.OK)
						{
							var errorEvent = await HistoryItemErrorIgnoreReread.RecordAsync(poi.context, session, ignoreResult, ct).ConfigureAwait(false);
							await instance.SetErrorAsync(poi.context, errorEvent).ConfigureAwait(false);
						}
					}

					return Exits[0];
				}

				// Auto and RestartProcessing errors put the instance in error and return null; any
				// other condition failure leaves by the Error exit.
				case ActionStateEnum.ConditionFail:
				{
					var last = await HistoryItemIssueTicketStepError.RecordAsync(poi.context, session, this, answer.TotalError, ct).ConfigureAwait(false);
					if (answer.ExtError == ExtIssueTicketError.Auto ||
						answer.ExtError == ExtIssueTicketError.RestartProcessing)
					{
						await instance.ErrorAsync(poi.context, last).ConfigureAwait(false);
						return null;
					}

					return Exits[1];
				}

				// An action failure always ends in a fatal state with the recorded error.
				case ActionStateEnum.ActionFail:
				{
					var last = await HistoryItemIssueTicketStepError.RecordAsync(poi.context, session, this, answer.TotalError, ct).ConfigureAwait(false);
					await instance.FatalAsync(poi.context, Title, "Ticketing error.", last).ConfigureAwait(false);
					return null;
				}
			}

			// Any state not handled above ends with null and nothing recorded.
			return null;
		}

		/// <summary>
		/// Creation-PCC selection falls back to the home PCC when no creation PCC is known. None
		/// and unknown selector values pass a null ticketing PCC to the action.
		/// </summary>
		private string DetermineTicketingPcc(GdsBooking book)
		{
			if (!string.IsNullOrWhiteSpace(IssueTicketPCC))
				return IssueTicketPCC;

			return TicketingPccSelector switch
			{
				TicketingPccSelectorEnum.PnrCreationPcc => book.CreationPcc ?? book.HomePCC,
				TicketingPccSelectorEnum.PnrOwnerPcc => book.HomePCC,
				TicketingPccSelectorEnum.None => null,
				_ => null
			};
		}


		/// <summary>
		/// With a carrier filter, callbacks are registered on the scheme trace. Reaching an
		/// issue-tickets step without a filter removes them. Reaching a final step adds an error
		/// unless this step's traced exit was Error, listing the route from this step with titles
		/// cut to 20 characters.
		/// </summary>
		protected override void OnTraceCheck(DataContext context, TraceCheckData traceCheckData)
		{
			base.OnTraceCheck(context, traceCheckData);

			if (ProcessingCarriers is { Length: > 0 })
			{
				traceCheckData.AddCallbacks(this, new[] { typeof(StepGdsIssueTickets) },
					(dataContext, step, data) =>
					{
						if (step is StepGdsIssueTickets { ProcessingCarriers: null or { Length: 0 } })
						{
							data.RemoveCallbacks(this);
						}
					},
					(dataContext, finalStep, data) =>
					{
						var me = data.Trace.First(x => ReferenceEquals(x.Step, this));

						//correct
						if (ReferenceEquals(me.StepExit, this.Exits[1]))
							return;

						var route = string.Join(" -> ",
							data.Trace.SkipWhile(x => x != me).Select(x => x.Title?.Truncate(20)));

						this.Error.AddError($"After using ticket issuance with a filter by carriers, " +
							$"the scheme must include a stage for issuing tickets for all carriers (without a filter).\n" +
							$"{route} -> {finalStep.Title.Truncate(20)}"
						);
					});
			}
		}

		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
			// The GDS type comes from the check variables and sets the PCC wording and the print
			// rules below.
			var gds = checkData.GetValue(SchemeCheckVariableEnum.GdsType, default(GdsEnum));

			if (ProcessingCarriers is { Length: > 0 }
				&& string.IsNullOrWhiteSpace(IssueTicketPCC))
			{
				Error.AddError($"It is necessary to specify the ticket issuing {GdsSession.PccName(gds)} when using the filter by carriers.");
			}

			//check pcc
			if (!string.IsNullOrWhiteSpace(IssueTicketPCC))
			{
				// The PCC must exist among the agency's offices for this GDS and must be allowed
				// to issue tickets.
				var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, IssueTicketPCC, ct: ct).ConfigureAwait(false);

				if (officeInfo == null)
				{
					var gdsPcc = GdsSession.PccName(gds);
					Error.AddError($"{gdsPcc} {IssueTicketPCC} in step \"{Title}\" is not in the list of {gdsPcc}s for this agency.");
				}
				else if (!officeInfo.CanTicketing)
				{
					Error.AddError($"{GdsSession.PccName(gds)} {IssueTicketPCC} in step \"{Title}\" is not set as ticketing office.");
				}
			}

			// The check changes the step itself: it clears Threshold for simple schemes and turns
			// off IgnorePqDateValidity for optimization schemes, warning in each case.
			var useSimpleTicketing = !(Scheme.SchemeType is GdsOptimizationSchemeType);
			if (useSimpleTicketing && Threshold != null)
			{
				Error.AddWarning("Threshold value will be ignored as no pricing on this stage allowed.");
				Threshold = null;
			}

			if (!useSimpleTicketing && IgnorePqDateValidity)
			{
				Error.AddWarning("Fare quote time validation will not be ignored as pricing on this stage allowed.");
				IgnorePqDateValidity = false;
			}

			//print
			if (gds == GdsEnum.Sabre)
			{
				if (PrintRequest.HasFlag(PrintRequestEnum.InvoiceExtended) ||
				    PrintRequest.HasFlag(PrintRequestEnum.PassengerItineraryReceiptExtended))
					Error.AddWarning("Sabre doesn't use extended form of print. Common form will be used.");
			}
			else if (gds != GdsEnum.Travelport
				     && PrintRequest != PrintRequestEnum.None)
				Error.AddError($"{gds} doesn't support invoice/itinerary print on ticketing.");
		}

		/// <summary>
		/// Every CheckTicketingErrorCondition is dropped from the true, false, can-be-true and
		/// can-be-false sets. This applies to both exits alike, since exit is not examined.
		/// </summary>
		protected override TracedCondition ExtendConditions(TracedCondition possibleCondition, StepLink exit)
		{
			return new TracedCondition(possibleCondition.TrueConditions.Where(y => y is not CheckTicketingErrorCondition).ToArray(),
				possibleCondition.FalseConditions.Where(y => y is not CheckTicketingErrorCondition).ToArray(),
				possibleCondition.CanBeTrueConditions.Where(y => y is not CheckTicketingErrorCondition).ToArray(),
				possibleCondition.CanBeFalseConditions.Where(y => y is not CheckTicketingErrorCondition).ToArray()
			);
		}

		/// <summary>
		/// A blank setting yields an empty list, never null, so the segment filter's Any call needs
		/// no null check. A code given twice appears once.
		/// </summary>
		private List<string> GetWrongStatuses()
		{
			List<string> result = null;
			if (!string.IsNullOrWhiteSpace(WrongStatusCodes))
			{
				var src = WrongStatusCodes.SplitToArray();
				if (src.Length > 0)
					result = src.Distinct().ToList();
			}

			return result ?? new List<string>();
		}
	}
}

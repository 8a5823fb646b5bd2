/*
 * Describes a pricing and fare-optimization workflow scheme for bookings in a reservation system,
 * with the inherited GdsType choosing most behaviour. Properties build what an editor may offer:
 * toolbox steps, candidate selectors and condition types. The static type arrays are read-only
 * templates; the condition list is copied on each read before GDS-specific additions.
 * CheckProfitAsync loads the instance's optimization data and booking, and stops early for
 * exchanged or refunded tickets or a future void deadline. Otherwise it reprices the booking,
 * records actual values and clears the instance's profit check date. The marker methods allow
 * ticket-issue markers only while untickted passengers or segments remain.
 */
using System;
using System.Runtime.Serialization;
using VCard;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Mail;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions;
using BrivoLio.TextTemplates;
using System.Collections.Generic;
using System.Linq;
using BelbeRix;
using Newtonsoft.Json;
using EVDEFEN.Travel.DataFabric.Gds;
using BelbeRix.Web;
using EVDEFEN.Travel.Processor.WF;
using MivoNix.Common;
using EVDEFEN.Travel.Processor.WF.History;
using EVDEFEN.I18n;
using EVDEFEN.Processor;

namespace EVDEFEN.Travel.Processor.WF
{
	/// <summary>
	/// Only the members marked DataMember take part in data-contract serialization; ToolboxSteps is
	/// also kept out of JSON.
	/// </summary>
	[DataContract]
	public class GdsOptimizationSchemeType : GdsSchemeType
	{
		/// <summary>
		/// These are the candidate selectors offered for every reservation system except G9 and
		/// Telvonia.
		/// </summary>
		private static readonly Type[] _possibleCandidateSelectorTypes = {
			typeof(DBCandidateSelector),
			typeof(GdsQueueCandidateSelector),
			typeof(DummySelector),
			typeof(RESTCandidateSelector),
		};

		/// <summary>
		/// Returned by PossibleCandidateSelectorTypes only when GdsType is G9.
		/// </summary>
		private static readonly Type[] _ndc1fPossibleCandidateSelectorTypes = {
			typeof(GdsTelvoniaQueueCandidateSelector),
			typeof(GdsNdcOrderListCandidateSelector),
			typeof(DummySelector),
		};

		/// <summary>
		/// Returned by PossibleCandidateSelectorTypes only when GdsType is Telvonia.
		/// </summary>
		private static readonly Type[] _telvoniaPossibleCandidateSelectorTypes = {
			typeof(GdsTelvoniaQueueCandidateSelector),
			typeof(GdsNdcOrderListCandidateSelector),
			typeof(DummySelector),
		};

		/// <summary>
		/// Base condition list for every GDS type. PossibleConditionTypes copies it with ToList
		/// before adding GDS-specific entries, so this shared static array is never changed.
		/// </summary>
		private static readonly Type[] _possibleConditionTypes = {
			typeof(FactTimeCondition),
			typeof(HasEntityTagsCondition),
			typeof(CarrierCodeCondition),
			typeof(BookingPlaceCondition),
			typeof(ReservationClassCondition),
			typeof(RecoveredCondition),
			typeof(FlightCondition),
			typeof(FareIndicatorCondition),
			typeof(CodeshareCondition),
			typeof(SegmentStatusCondition),
			typeof(HasTicketingRemarkCondition),
			typeof(PassengerNameCondition),
			typeof(PassengerAgeCondition),
			typeof(PassengerAgeConditionEx),
			typeof(PassengerTypeCondition),
			typeof(HasRemarkTextCondition),
			typeof(HasAccountingRemarkTextCondition),
			typeof(HasFopTextCondition),
			typeof(GdsSeatsCheckCondition),
			typeof(HasSSRCondition),
			typeof(HasZENBEVIACondition),
			typeof(OfficeOrUserNameCondition),
			typeof(HasItineraryCondition),
			typeof(SameSegmentsCondition),
			typeof(HasFarebasisCondition),
			typeof(HasTourCodeCondition),
			typeof(HotelSupplierCondition),
			typeof(CarSupplierCondition),
			typeof(CardFopDisabledCondition),
			typeof(IsAirlineRecordLocatorsExistCondition),
			typeof(AirlineRecordLocatorsMissedTermCondition),
			typeof(CabinClassCondition),
			typeof(BookingAgeCondition),
			typeof(BeforeDepartureIntervalCondition),
			typeof(GdsLowestPriceCondition),
			typeof(IsRebookPossibleCondition),
			typeof(HasImprovementSuggestionCondition),
			typeof(LastTotalIncreaseCheck),
			typeof(HasBookingCostChangeCondition),
			typeof(TicketIssuedBy),
			typeof(HasNonSynchronizedTicketCondition),
			typeof(NeedToIssueEmdCondition),
			typeof(BrokenConnectionCondition),
			typeof(IsInGdsQueueCondition),
			typeof(BaggageAllowedCondition),
			typeof(BookingTTLCondition),
			typeof(OutsideWorkingHoursCondition),
			typeof(OutsideWorkingDaysCondition),
			typeof(HasTicketingRequestCondition),
			typeof(CheckTicketingErrorCondition),
			typeof(SfAndApisCheck),
			typeof(HasMismatchedCouponsCondition),
			typeof(HasRouteMismatchCouponsCondition),
			typeof(HasRouteChangesCondition),
			typeof(HasNonTicketedPaxSegCondition),
			typeof(TicketValidForFlightCondition),
			typeof(TicketCouponStatusCondition),
			typeof(ProcessedByAnotherCondition),
			typeof(TomorrowValueCondition),
			typeof(BookingSegmentTypesCondition),
			typeof(CheckCustomVariableCondition),
			typeof(TicketConditionsCondition),
			typeof(EmdConditionsCondition),
			typeof(LastPqCurrency),
			typeof(InTtlBasedVoidPeriodCondition),
			typeof(SplitPnrCondition),
			typeof(BookingEmailCondition),
			typeof(HasEventNumberCondition),
			typeof(PassengerYthAgeCondition),
			typeof(IsYthHasBetterValueCondition),
			typeof(HasEmdCondition),
			typeof(HasPricingParameterCondition),
			typeof(HasMultiTicketsCondition),
			typeof(HasFlightSegmentChangesCondition),
		};

		/// <summary>
		/// Uses the runtime type, so a derived class reports its own class name rather than this
		/// one.
		/// </summary>
		[DataMember]
		public override string Name => GetType().Name;

		/// <summary>
		/// Display name to show in UI
		/// </summary>
		[DataMember]
		public override string DisplayName => "PNR pricing";

		/// <summary>
		/// Scheme type description
		/// </summary>
		[DataMember]
		public override string Description => "Fare Optimization, Validation and Creation of PNR pricing, Fare Increase checks, Ticketing Advanced, EMD issuance";

		/// <summary>
		/// Builds a fresh list on every read, so callers may change the result freely. Order:
		/// default list, Galileo/Apollo extra, Eltatra replacement, vCard steps, a common tail,
		/// base steps, per-GDS extras, then an optional step loaded by reflection.
		/// </summary>
		[JsonIgnore]
		public override List<Step> ToolboxSteps
		{
			get
			{
				var steps = new List<Step>
				{
					new GdsStartStep(),
					new GdsConditionsStep(),
					new SendEmailActionStep(),
					new HttpServerNotificationActionStep(),
					new StepGetPublishedFares(),
					new StepGdsWriteRemarkAction(),
					new StepGdsRemoveRemarkAction(),
					new QualityControlGdsStep(),
					new StepGdsWriteZenbeviaAction(),
					new StepGdsAddCustomerNumberAction(),
					new StepGdsGetBetterValueAction(),
					new StepGdsIssueTickets(),
					new StepGdsSendForExternalTicketing(),
					new DeleteTicketingRequestStep(),
					new StepGdsSendTicketReceiptAction(),
					new StepGdsVoidTickets(),
					new StepGdsVoidEmd(),
					new StepGdsReValidationAction(),
					new StepGdsEvenExchangeAction(),
					new StepGdsRefundTicketsAction(),
					new StepGdsRefundEmdAction(),
					new GdsEmdIssuanceStep(),
					new StepGdsStartSchemeAction(),
					new StepGdsStopSchemeAction(),
					new StepGdsPlaceToQueue(),
					new StepGdsMoveFromQueueAction(),
					new StepGdsRemoveFromQueue(),
					new StepGdsSmartCancelItinerary(),
					new StepTransferBookOwnership(),
					new SetTagsStep(),
					new ClearTagsStep(),
					new GdsAddRetentionSegmentActionWithExitsStep(),
					new GdsSendInformationManagementRecordsActionStep(),
					new StepEnterContactInfoAction(),
					new StepGdsFillSecureFlight(),
					new StepAddCkinSsr(),
					new StepGdsYthBetterValue(),
					new StepRemoveExpiredTtlAction(),
					new StepRestoreSeatsAndOptionalServicesAction(),
					new StepInsertArunkSegments(),
				};

				// Adds one step for Galileo and Apollo. It survives only if the Eltatra block
				// below does not apply, because that block reassigns the list.
				if (GdsType is GdsEnum.Galileo or GdsEnum.Apollo)
					steps.Add(new StepGdsRefundEmdActionExt());

				if (GdsEnumExtender.IsEltatraGds(GdsType))
				{
					// This replaces everything added above. A Eltatra type other than G9 or
					// Telvonia ends up with only the steps appended after this block.
					steps = new List<Step>();
					
					// G9 keeps a short set: start, conditions, notifications, better value, ticket
					// issue, scheme start/stop, queue moves, smart cancel, ownership transfer and
					// tags.
					if (GdsType == GdsEnum.G9)
					{
						var appName = Utils.GetAppName();

						steps =
						[
							new GdsStartStep(),
							new GdsConditionsStep(),
							new SendEmailActionStep(),
							new HttpServerNotificationActionStep(),
							new StepGdsGetBetterValueAction(),
							new StepGdsIssueTickets(),
							new StepGdsStartSchemeAction(),
							new StepGdsStopSchemeAction(),
							new StepGdsPlaceToQueue(),
							new StepGdsMoveFromQueueAction(),
							new StepGdsRemoveFromQueue(),
							new StepGdsSmartCancelItinerary(),
							new StepTransferBookOwnership(),
							new SetTagsStep(),
							new ClearTagsStep(),
						];
					}

					// Unlike G9, Telvonia gets remark writing and removal and ticket voiding. It
					// lacks move-from-queue, smart cancel and ownership transfer.
					if (GdsType == GdsEnum.Telvonia)
					{
						var appName = Utils.GetAppName();

						steps =
						[
							new GdsStartStep(),
							new GdsConditionsStep(),
							new SendEmailActionStep(),
							new HttpServerNotificationActionStep(),
							new StepGdsGetBetterValueAction(),
							new StepGdsIssueTickets(),
							new StepGdsWriteRemarkAction(),
							new StepGdsRemoveRemarkAction(),
							new StepGdsStartSchemeAction(),
							new StepGdsStopSchemeAction(),
							new StepGdsPlaceToQueue(),
							new StepGdsRemoveFromQueue(),
							new SetTagsStep(),
							new ClearTagsStep(),
							new StepGdsVoidTickets(),
						];
					}
				}

				// The issue and cancel vCard steps are offered only when at least one vCard
				// provider is registered.
				if (VCard.Factory.AllProviders.Length > 0)
				{
					steps.Add(new StepIssueVCard());
					steps.Add(new StepCancelVCard());
				}

				// This tail is appended for every GDS type, including after the Eltatra reset
				// above, so each list ends with set-FOP, repeat, pause, finish and the base class
				// steps.
				steps.Add(new StepGdsSetFopAction());
				steps.Add(new RepeatStep());
				steps.Add(new PauseStep());
				steps.Add(new GdsFinishStep());
				steps.AddRange(base.ToolboxSteps);

				// Agent-only remark, MIR and accounting-remark steps come after the base steps.
				if (GdsType == GdsEnum.Agent)
				{
					steps.Add(new StepGdsWriteDocumentItineraryRemarkAction());
					steps.Add(new SendMirStep());
					steps.Add(new StepGdsWriteVendorRemarkAction());
					steps.Add(new StepGdsRemoveAccountingRemarkAction());
				}
				if (GdsType == GdsEnum.Galileo)
				{
					steps.Add(new StepGdsCarVoucherIssueAction());
				}

				// Resolve optional step from an additional assembly
				Type stepType = Type.GetType("EVDEFEN.API.Internal.Processor.WF.StepGdsVoluntaryRefundTicketsAction, EVDEFEN.API.Internal");
				// If the type cannot be resolved, Type.GetType returns null here and nothing is
				// added. A type without a public parameterless constructor, or one not deriving
				// from Step, is skipped as well.
				var ctor = stepType?.GetConstructor(Type.EmptyTypes);
				if (ctor?.Invoke(null) is Step voluntaryRefundTicketsActionStep)
					steps.Add(voluntaryRefundTicketsActionStep);

				return steps;
			}
		}

		/// <summary>
		/// Nullable threshold; DefaultValueHandling.Ignore leaves it out of JSON while it is null.
		/// </summary>
		[DataMember]
		[Similar]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
		public decimal? PriceChangeNotificationThresholdPercent { get; set; }

		/// <summary>
		/// Every GDS type other than G9 and Telvonia, including other Eltatra types, falls through
		/// to the default selector array.
		/// </summary>
		public override Type[] PossibleCandidateSelectorTypes
		{
			get
			{
				// G9 and Telvonia use separate arrays even though the contents match now, so either
				// can change without affecting the other.
				if (GdsType == GdsEnum.G9)
					return GdsOptimizationSchemeType._ndc1fPossibleCandidateSelectorTypes;
				if (GdsType == GdsEnum.Telvonia)
					return GdsOptimizationSchemeType._telvoniaPossibleCandidateSelectorTypes;

				return _possibleCandidateSelectorTypes;
			}
		}

		/// <summary>
		/// The same variable groups that SetEmailTemplateVariables assigns to templates.
		/// </summary>
		public override string[] EmailTemplatesAllowedVariableGroups => TemplateVariableGroups.GdsOptimizationSchemeEmail;

		/// <summary>
		/// The license depends only on GdsType; the context argument is not consulted here.
		/// </summary>
		public override LicenseTypeEnum RequiredLicenseType(DataContext context)
		{
			return GdsEnumExtender.ToLicenseType(GdsType);
		}

		/// <summary>
		/// Example: Galileo gets the base list plus car voucher, OP element and AP element text,
		/// plus the NDC booking condition, so four extra. Agent gets only the NDC condition.
		/// </summary>
		public override Type[] PossibleConditionTypes
		{
			get
			{
				var conditions = _possibleConditionTypes.ToList();

				if (GdsType is GdsEnum.Galileo)
				{
					conditions.Add(typeof(CarVoucherCondition));
					conditions.Add(typeof(HasOpElementCondition));
					conditions.Add(typeof(HasAmadeusApElementTextCondition));
				}

				if (GdsType is GdsEnum.Galileo or GdsEnum.Agent)
				{
					conditions.Add(typeof(BookingUseNdcCondition));
				}

				// With a backoffice connector configured, its own conditions are added first,
				// followed by the product and payment conditions.
				if (BackofficeAppConnector.Default != null)
				{
					conditions.AddRange(BackofficeAppConnector.Default.GetConditionsForBackoffice(this));
					conditions.Add(typeof(BookingContainsProductCondition));
					conditions.Add(typeof(BookingIsPaidCondition));
				}

				// Eltatra GDS types also get the optional services check.
				if(GdsEnumExtender.IsEltatraGds(GdsType))
				{
					conditions.Add(typeof(GdsOptionalServicesCheckCondition));
				}

				return conditions.ToArray();
			}
		}

		public override EmailTypeEnum EmailType => EmailTypeEnum.GdsOptimization;

		/// <summary>
		/// Returns an empty string, never null, when the PCC is null or the literal "OBJECTPCC",
		/// when no office is found, or when the office has no currency. Otherwise it returns the
		/// office currency in invariant upper case.
		/// </summary>
		public string GetOperationalCurrency(DataContext context,
			IPersistentObject processingObject = null)
		{
			string operationalPcc = GetOperationalPcc(processingObject);
			if (operationalPcc is null or "OBJECTPCC")
			{
				return string.Empty;
			}

			var operationalOffice =
				GdsOfficeInfo.GetOfficeInfo(context, GdsType, operationalPcc,
					false);
			return operationalOffice?.Currency?.ToUpperInvariant() ?? string.Empty;
		}
		/// <summary>
		/// Async twin of GetOperationalCurrency with the same empty-string rules; the office lookup
		/// honours the cancellation token.
		/// </summary>
		public async Task<string> GetOperationalCurrencyAsync(DataContext context,
			CancellationToken ct, IPersistentObject processingObject = null)
		{
			string operationalPcc = GetOperationalPcc(processingObject);
			if (operationalPcc is null or "OBJECTPCC")
			{
				return string.Empty;
			}

			var operationalOffice =
				await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsType, operationalPcc,
					false, ct).ConfigureAwait(false);
			return operationalOffice?.Currency?.ToUpperInvariant() ?? string.Empty;
		}

		/// <summary>
		/// Runs the base checks first and then adds up to two independent errors, so one scheme can
		/// report both. Nothing is recorded when Error is null.
		/// </summary>
		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
			if (GdsType == GdsEnum.Unknown)
			{
				Error?.AddError(GlobalStrings.GdsStartStep_NoGds);
			}

			if (OperationalPccSelector != OperationalPccSelectorEnum.Fixed)
			{
				Error?.AddError("This type of scheme support fixed OperationalPcc only.");
			}
		}

		/// <summary>
		/// The cast below throws if the scheme's type is not this class.
		/// </summary>
		public async Task CheckProfitAsync(DataContext context, SchemeInstance instance, CancellationToken ct)
		{
			Scheme scheme = await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);
			Serilog.Log.ForContext<GdsOptimizationSchemeType>()
				.Debug("Check profit for instance {InstanceId} of scheme {SchemeName}", instance.Id, scheme.Name);

			var schemeType = (GdsOptimizationSchemeType)scheme.SchemeType;
			var items = await instance.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false);
			// Only the first optimization data object is used. Without one, an error is recorded
			// and the profit check date is cleared so the check is not rescheduled.
			var gdsScheme = items.OfType<GdsBookingOptimizationData>().FirstOrDefault();
			if (gdsScheme == null)
			{
				await HistoryItemCheckProfitError.RecordAsync(context, "Cannot load optimization data.", null, ct).ConfigureAwait(false);
				instance.ClearProfitCheckDate();
				return;
			}

			// The PCC from the optimization data takes precedence over the instance's PCC. The
			// restriction is set before the main item is loaded.
			string operationalPcc = gdsScheme.OperationalPCC ?? instance.OperationalPcc;
			context.SetGdsRestriction(schemeType.GdsType, operationalPcc, true, true);

			var mainItem = await instance.GetMainItemAsync(context, ct).ConfigureAwait(false);

			// When the booking cannot be loaded, the error is recorded and the date cleared only
			// if loading is blocked or the error is not temporary. A temporary failure returns
			// with the date left in place.
			if (mainItem is not GdsBooking book)
			{
				if (instance.MainItemLoadBlocked || !instance.IsTemporaryError)
				{
					gdsScheme.LastProfitCheck = DateTime.UtcNow;
					await HistoryItemCheckProfitError.RecordAsync(context, instance, ct).ConfigureAwait(false);
					instance.ClearProfitCheckDate();
				}
				return;
			}

			// A purged booking ends the check silently, with the date cleared and no history
			// entry.
			if(book.IsPurged(context))
			{
				instance.ClearProfitCheckDate();
				return;
			}

			// From here the booking's own open PCC replaces the scheme PCC, and the restriction is
			// reset for this booking id.
			operationalPcc = book.OpenPcc;

			context.SetGdsRestriction(book.Id, schemeType.GdsType, operationalPcc, false, false);

			var creationResult = await GdsSession.GetOrCreateOpenedSessionAsync(context,
				book.GdsType,
				operationalPcc, ct).ConfigureAwait(false);

			// On session failure, only a warning is logged. The profit check date stays set.
			if (!creationResult.Ok)
			{
				Serilog.Log.ForContext<GdsOptimizationSchemeType>().Warning("Cannot check profit for {Pnr}. {Error}", book.PNR, creationResult.Error);
				return;
			}

			var session = creationResult.Session;

			var tickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
			var date = DateTime.MinValue;
			string tickNo = null;
			foreach (var ticket in tickets)
			{
				// A null StatusString makes the lifted comparison false, so only the
				// exchanged-ticket numbers decide. The cheap status check runs before the full
				// ticket is loaded.
				if (ticket.StatusString?.IndexOf("EXCH", StringComparison.Ordinal) >= 0 || !string.IsNullOrWhiteSpace(ticket.ExchangedTicketNumbers))
				{
					instance.ClearProfitCheckDate();
					gdsScheme.LastProfitCheck = DateTime.UtcNow;
					await HistoryItemCheckProfitError
						.RecordAsync(context, "Has exchanged ticket", "The system is unable to correctly estimate the cost for exchanged tickets.\n" + ticket.DisplayTicketNo, ct).ConfigureAwait(false);
					return;
				}

				var ti = await ticket.GetTicketAsync(context, false, ct).ConfigureAwait(false);
				// Any exchanged, re-issued or refunded ticket aborts the whole check. The date is
				// cleared, LastProfitCheck is stamped and a history error names the ticket.
				if (!string.IsNullOrWhiteSpace(ti.InExchangeOfTicketNo) || !string.IsNullOrWhiteSpace(ti.OriginalIssueInfo))
				{
					instance.ClearProfitCheckDate();
					gdsScheme.LastProfitCheck = DateTime.UtcNow;
					await HistoryItemCheckProfitError
						.RecordAsync(context, "Has exchanged ticket", "The system is unable to correctly estimate the cost for exchanged tickets.\n" + ti.DisplayTicketNo, ct).ConfigureAwait(false);
					return;
				}

				if (ti.RefundedUtc != null)
				{
					instance.ClearProfitCheckDate();
					gdsScheme.LastProfitCheck = DateTime.UtcNow;
					await HistoryItemCheckProfitError.RecordAsync(context, "Has refunded ticket",
						"The system is unable to correctly estimate the cost of reservation after refunds.\n" +
						ti.DisplayTicketNo, ct).ConfigureAwait(false);
					return;
				}

				// A ticket counts only if it is actual and either no profit date is set or the
				// date is later than its issue date. A null issue date becomes MaxValue, so such a
				// ticket is skipped whenever a profit date exists.
				if (ti.IsActual && (!instance.ProfitCheckDate.HasValue ||
				                    (instance.ProfitCheckDate.Value > (ti.IssuedDate ?? DateTime.MaxValue))))
				{
					var localDate = await ti.GetLocalIssuedDateAsync(context, ct).ConfigureAwait(false);
					if (localDate != null)
					{
						var voidConditions = await ti.GetVoidConditionsAsync(context, ct).ConfigureAwait(false);
						// Keeps the latest void deadline across all tickets. date starts at
						// MinValue, and a null VoidEndUtc compares false and is ignored.
						if (voidConditions?.VoidEndUtc > date)
						{
							date = voidConditions.VoidEndUtc.Value;
							tickNo = ti.DisplayTicketNo;
						}
					}
				}
			}

			// Example: the latest void end is 18:00 UTC and now is 12:00. If the instance already
			// has a profit date and SetProfitCheckDate accepts 18:00, the change is recorded and
			// repricing is postponed. Otherwise the check reprices now.
			if (date > DateTime.UtcNow)
			{
				if (instance.ProfitCheckDate.HasValue && instance.SetProfitCheckDate(date))
				{
					await HistoryItemCheckProfitChangeTime.RecordAsync(context, date, tickNo, ct).ConfigureAwait(false);
					return;
				}
			}

			// The last PQ values are saved before the new pricing solution is built.
			gdsScheme.LastPqValues = book.GetLastPQs(context, false).ToArray();

			// The currency comes from the optimization data if set, else from
			// GetOperationalCurrencyAsync with the booking as the processing object; either way it
			// is upper-cased. An empty result is passed on as is.
			var pricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, gdsScheme.OperationalCurrency?.ToUpperInvariant() ?? (await GetOperationalCurrencyAsync(context, ct, book).ConfigureAwait(false))?.ToUpperInvariant(), gdsScheme.DefaultFareType, operationalPcc, null, ct: ct, force: false).ConfigureAwait(false);
			// A null IsTestPricing counts as non-test: !null is null, and ?? true makes it true.
			// Only non-test pricing parameters give actual values.
			var actualPq = pricingSolution.PricingParameters
				.Where(x => !x.IsTestPricing ?? true)
				.SelectMany(p => p.GetActuals(context, book)).ToArray();
			// Actual values are written to history before they are applied to the optimization
			// data and before the pricing solution is stored.
			await HistoryItemActualValue
				.RecordAsync(context, session, book, actualPq).ConfigureAwait(false);

			gdsScheme.ApplyActualValues(context, book, actualPq);
			gdsScheme.SetPricingSolution(context, pricingSolution);

			// Tickets are reloaded here rather than reusing the loop's list. IsFirstRun is false
			// because this is a recheck of an already processed booking.
			var processingData = new ProcessingVariables(context, session, book, instance);
			processingData.BookTinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
			processingData.BookPassengers = book.GetPassengers(context);
			processingData.Data = gdsScheme;
			processingData.IsFirstRun = false;
			processingData.CurrentPricingSolution = pricingSolution;
			processingData.StartSplitOnSameScheme = (scheme.Start as GdsStartStep)?.StartSplitOnSameScheme ?? false;

			await GdsStartStep.UpdateCurrentPQAsync(processingData, "Check Profit", Serilog.Log.ForContext<GdsOptimizationSchemeType>(), ct).ConfigureAwait(false);

			// On success, LastProfitCheck is stamped, previous costs are fixed for the booking's
			// GDS type and the pending date is cleared.
			gdsScheme.LastProfitCheck = DateTime.UtcNow;
			gdsScheme.FixPreviousCosts(context, book.GdsType);

			instance.ClearProfitCheckDate();
		}

		/// <summary>
		/// Any marker other than the three ticket-issue markers is allowed. reason stays null on
		/// success and carries a message on every false.
		/// </summary>
		public override bool IsPossibleSetMarker(DataContext context,
			SchemeInstance schemeInstance, string marker, out string reason)
		{
			reason = null;

			Scheme scheme = schemeInstance.GetSchemeForRun(context);
			if (scheme == null)
			{
				reason = GlobalStrings.GdsOptimizationSchemeType_CheckTicketMarker_NotEnabled;
				return false;
			}

			// Markers are matched case-insensitively. Issuing needs a conditions step that checks
			// ticketing requests, a booking as main item, and something still to ticket.
			if (marker.Equals(WorkItemMarkers.MarkerIssueTicket, StringComparison.OrdinalIgnoreCase) ||
			    marker.Equals(WorkItemMarkers.MarkerIssueTicketRequestByAction, StringComparison.OrdinalIgnoreCase) ||
			    marker.Equals(WorkItemMarkers.MarkerIssueTicketRequestByThreshold, StringComparison.OrdinalIgnoreCase))
			{
				if (scheme.Steps.OfType<GdsConditionsStep>().Any(cs =>
					    cs.Filter.HasConditionType(typeof(HasTicketingRequestCondition))))
				{
					var dataObject = schemeInstance.GetMainItem(context);
					if (dataObject is not GdsBooking booking)
					{
						reason = GlobalStrings.GdsOptimizationSchemeType_CheckTicketMarker_CheckError;
						return false;
					}

					var result = HasNonTicketedPaxSegCondition.GetNonTicketedPaxOnSegments(booking, context,
						booking.GetTickets(context, false),
						false, false, out var nonSyncTickets);

					// The property pattern also treats null arrays as empty. Either untickted
					// passenger segments or unsynchronized tickets allow the marker.
					if (result is { Length: > 0 } || nonSyncTickets is { Length: > 0 })
						return true;

					reason = GlobalStrings.GdsOptimizationSchemeType_CheckTicketMarker_Ticketed;
					return false;
				}

				reason = GlobalStrings.GdsOptimizationSchemeType_CheckTicketMarker_NoCheckStage;
				return false;
			}

			return true;
		}

		/// <summary>
		/// Same rules as IsPossibleSetMarker, but the result is an answer object. A missing scheme
		/// during cancellation gives its own message with false rather than the not-enabled message
		/// with true.
		/// </summary>
		public override async Task<WorkItem.PossibilityAnswer> IsPossibleSetMarkerAsync(
			DataContext context, SchemeInstance schemeInstance, string marker, CancellationToken ct)
		{
			Scheme scheme = await schemeInstance.GetSchemeForRunAsync(context, ct).ConfigureAwait(false);
			if (scheme == null)
			{
				return ct.IsCancellationRequested
					? WorkItem.PossibilityAnswer.Impossible("Processing has been interrupted.", false)
					: WorkItem.PossibilityAnswer.Impossible(
						GlobalStrings.GdsOptimizationSchemeType_CheckTicketMarker_NotEnabled, true);
			}

			if (marker.Equals(WorkItemMarkers.MarkerIssueTicket, StringComparison.OrdinalIgnoreCase) ||
			    marker.Equals(WorkItemMarkers.MarkerIssueTicketRequestByAction, StringComparison.OrdinalIgnoreCase) ||
			    marker.Equals(WorkItemMarkers.MarkerIssueTicketRequestByThreshold, StringComparison.OrdinalIgnoreCase))
			{
				if (scheme.Steps.OfType<GdsConditionsStep>().Any(cs =>
					    cs.Filter.HasConditionType(typeof(HasTicketingRequestCondition))))
				{
					// A main item that is not a booking falls through to the CheckError answer,
					// the only other answer built with false.
					if (await schemeInstance.GetMainItemAsync(context, ct).ConfigureAwait(false) is GdsBooking book)
					{
						var result = HasNonTicketedPaxSegCondition.GetNonTicketedPaxOnSegments(book, context,
							await book.GetTicketsAsync(context, ct).ConfigureAwait(false), false, false,
							out var nonSyncTickets);

						if ((result is { Length: > 0 }) || (nonSyncTickets is { Length: > 0 }))
							return WorkItem.PossibilityAnswer.Possible();

						return WorkItem.PossibilityAnswer.Impossible(
							GlobalStrings.GdsOptimizationSchemeType_CheckTicketMarker_Ticketed, true);
					}

					return WorkItem.PossibilityAnswer.Impossible(
						GlobalStrings.GdsOptimizationSchemeType_CheckTicketMarker_CheckError, false);
				}

				return WorkItem.PossibilityAnswer.Impossible(
					GlobalStrings.GdsOptimizationSchemeType_CheckTicketMarker_NoCheckStage, true);
			}

			return WorkItem.PossibilityAnswer.Possible();
		}

		/// <summary>
		/// A null template gets a new one with the scheme's groups. An existing template is
		/// regrouped only when none of its groups is "GDS", which includes an empty group list.
		/// Otherwise it is returned unchanged.
		/// </summary>
		public override EmailTemplate SetEmailTemplateVariables(EmailTemplate template)
		{
			if (template == null)
				template = new EmailTemplate(TemplateVariableGroups.GdsOptimizationSchemeEmail);
			else if (template.AllowedVariableGroups.All(g => g != "GDS"))
				template.AllowedVariableGroups = TemplateVariableGroups.GdsOptimizationSchemeEmail;
			return template;
		}

		/// <summary>
		/// The optimization token is added before the base preparation runs.
		/// </summary>
		public override Task PrepareToProcessingAsync(DataContext context, SchemeInstance schemeInstance,
			CancellationToken ct)
		{
			context.AddToken(WorkItem.OptimizationSchemeToken, false);
			return base.PrepareToProcessingAsync(context, schemeInstance, ct);
		}
	}
}

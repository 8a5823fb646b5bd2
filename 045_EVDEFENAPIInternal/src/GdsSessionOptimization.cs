using Newtonsoft.Json;
using Serilog;
using Serilog.Extensions.Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN;
using EVDEFEN.API.Internal.Refunds;
using EVDEFEN.API.Internal.Refunds.v3;
using EVDEFEN.API.Internal.Processor.Actions;
using MivoNix;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.API.Internal
{
    public abstract partial class GdsSessionOptimization : GdsSession
    {
        protected abstract Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(
            DataContext context,
            GdsBooking book,
            SchemeInstance instance,
            GdsBookingOptimizationData data,
            GdsPricing pricing,
            GdsOfficeInfo pricingOfficeInfo,
            FindBetterValueConditions conditions,
            CancellationToken ct);

        protected abstract Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(
            DataContext context,
            GdsBooking book,
            SchemeInstance instance,
            GdsBookingOptimizationData data,
            GdsPricing pricing,
            GdsOfficeInfo pricingOfficeInfo,
            FindBetterValueConditions conditions,
            CancellationToken ct);

        protected abstract Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(
            DataContext context,
            GdsBooking book,
            SchemeInstance instance,
            GdsBookingOptimizationData data,
            GdsCombinedPricing pricing,
            GdsOfficeInfo pricingOfficeInfo,
            FindBetterValueConditions conditions,
            CancellationToken ct);

        protected abstract Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(
            DataContext context,
            GdsBooking book,
            SchemeInstance instance,
            GdsBookingOptimizationData data,
            GdsCombinedPricing pricing,
            GdsOfficeInfo pricingOfficeInfo,
            FindBetterValueConditions conditions,
            CancellationToken ct);

        protected abstract Task<FindBetterValueReturn> OptimizationEvaluationAsync(
            DataContext context,
            GdsBooking book,
            SchemeInstance instance,
            GdsBookingOptimizationData data,
            GdsPricing pricing,
            GdsOfficeInfo pricingOfficeInfo,
            FindBetterValueConditions conditions,
            CancellationToken ct);

        protected abstract Task<FindBetterValueReturn> OptimizationEvaluationAsync(
            DataContext context,
            GdsBooking book,
            SchemeInstance instance,
            GdsBookingOptimizationData data,
            GdsCombinedPricing pricing,
            GdsOfficeInfo pricingOfficeInfo,
            FindBetterValueConditions conditions,
            CancellationToken ct);

#if false // repeat of FindBetterValueAsync in GdsSessionOptimization.FindBetterValue.cs (written for another generation: overrides nothing, calls OnFindBetterValueAsync that exists nowhere); callers use the FindBetterValue.cs form
        public override async Task<FindBetterValueResult> FindBetterValueAsync(
            DataContext context, GdsBooking book, SchemeInstance instance, GdsBookingOptimizationData data,
            GdsPricingSolution pricingSolution,
            string[] pccCheckList,
            bool dryRun, string defaultPcc,
            string logSource, WorkItem logItem,
            FareTypeEnum fareType,
			bool fareTypeFromCommand,
            bool useBaggageCheck,
            CheckBaggageConditionEnum baggageCheck,
            bool checkChangeBeforeDeparturePenalty,
            bool checkChangeAfterDeparturePenalty,
            bool checkRefundBeforeDeparturePenalty,
            bool checkRefundAfterDeparturePenalty,
            string threshold,
            string[] pqPccs,
            bool rebookAlwaysAllSegments,
            bool useSplitCheck,
            string[] excludeFarebasisMasks,
            string[] excludeFarebasisCarriers,
            bool keepBrands,
            bool ignoreRelatedOptionalServices,
            bool ignoreActiveEmd,
            bool applyPaxTypes,
            bool disableFareRuleValidation,
            CheckFareRulesParameters checkFareRulesCriteria,
            bool checkLastTicketingDate,
            CancellationToken ct)
        {
            // A fresh assistant model is attached to the optimization data for each call, so state
            // from an earlier run is not reused.
            var assistant = new GdsBookingOptimizationHelper.AssistantTransactionModel();
            data.SetAssistant(assistant);
            assistant.Transaction = data.Transaction;

            // A token that is already cancelled skips all setup and returns a Cancelling result
            // carrying the cancellation reason.
            if (!ct.IsCancellationRequested)
            {
                if (logItem != null)
                {
                    _logger.Information("{LogItemId} {LogItemGuid}: optimization for checked commands ({fareTypeFromCommand}, {fareType}){@logData}", logItem.ID, logItem.GUID, fareTypeFromCommand, fareType, new { logItem.Source, logItem.EventType, logItem.Command, logItem.Host, logItem.Priority });
                }
                if (useBaggageCheck)
                {
					if (_logger.IsEnabled(Serilog.Events.LogEventLevel.Verbose)) _logger.Verbose("Check baggage allowance in all fare quotes at level {BaggageCheck}", baggageCheck);
                    // Baggage checking may delete fare quotes that fail the requested level; if it
                    // reports failure, the data is saved and the caller gets a reply-template
                    // result with a zero total instead of an evaluation.
                    var cleanUpResult = await CheckAndDeleteBaggageAllowanceAsync(context, book, pricingSolution.Pricing, baggageCheck, data, ct).ConfigureAwait(false);
                    if (!cleanUpResult)
                    {
                        data.Save(context);
                        return new FindBetterValueResult()
                        {
                            ResultLevel = FindBetterValueResultLevels.ReplyTemplateRequired,
                            LogLevel = FindBetterValueLogLevel.Error,
                            LogMessage = "evaluation breaked on elimination",
                            Note = "not enough data in PQ for evaluation",
                            ServerResponse = null,
                            CurrentTotal = 0
                        };
                    }
                }
                if (logItem != null)
                {
                    _logger.Information("{LogItemId} {LogItemGuid}: fare quote cleaned up for optimization", logItem.ID, logItem.GUID);
                }

				// Both settings are read before being overridden so the finally block can put them
				// back; the overrides are process-wide for this context and would otherwise leak
				// into later work.
				var oldShouldUseThisPcc = EVDEFEN.Settings.Query("FareQuote/Telvonia/ShouldUseThisPcc",context, null, false);
				var oldFqNoCat31 = EVDEFEN.Settings.Query("FareQuote/Telvonia/FlightPricingEntry/TSTEntries/TSTEntry/Cat31/@NoCat31",context, null, false);
				// The preferred-PCC override is applied only when a default PCC is given, and the
				// finally block restores it under the same condition.
				if (!string.IsNullOrWhiteSpace(defaultPcc)) EVDEFEN.Settings.Override("FareQuote/Telvonia/ShouldUseThisPcc", context, defaultPcc);
				// The Cat31 flag is forced to "1" for every run, and the finally block always restores it.
				EVDEFEN.Settings.Override("FareQuote/Telvonia/FlightPricingEntry/TSTEntries/TSTEntry/Cat31/@NoCat31", context, "1");

                try
                {
					//Verbose optimization for telvonia
	                var logFaxe = EVDEFEN.Settings.Query("Log/Faxes", context, context.CurrentOffice, false);
	                // Fax logging is switched on for the current office for the whole evaluation,
	                // and put back in the inner finally only when the earlier value was non-empty.
	                EVDEFEN.Settings.Override("Log/Faxes", context, context.CurrentOffice, "1");

					// The PNR service is loaded synchronously with no cancellation, and the inner
					// finally always unloads it, even when the evaluation throws or is cancelled.
					book.PnrServiceLoad(context, CancellationToken.None).ConfigureAwait(false).GetAwaiter().GetResult();
					try
	                {
		                // The solution is cast to the multi-pricing type without a check, so any
		                // other concrete solution type throws InvalidCastException; the outer
		                // finally still restores the settings.
		                return await OnFindBetterValueAsync(
			                context, book, instance, data,
							(GdsMultiPricingSolution)pricingSolution,
							pccCheckList, dryRun, defaultPcc, logSource, logItem, fareType, fareTypeFromCommand,
			                useBaggageCheck, baggageCheck,
			                checkChangeBeforeDeparturePenalty, checkChangeAfterDeparturePenalty,
			                checkRefundBeforeDeparturePenalty, checkRefundAfterDeparturePenalty, threshold, pqPccs,
			                rebookAlwaysAllSegments, useSplitCheck, excludeFarebasisMasks, excludeFarebasisCarriers, keepBrands, ignoreRelatedOptionalServices, ignoreActiveEmd,
			                applyPaxTypes, disableFareRuleValidation, checkFareRulesCriteria, checkLastTicketingDate,
			                ct
		                ).ConfigureAwait(false);
	                }
	                finally
	                {
						book.PnrServiceUnload(context, CancellationToken.None).ConfigureAwait(false).GetAwaiter().GetResult();

						//Log level for telvonia reset back
						if (!string.IsNullOrEmpty(logFaxe)) EVDEFEN.Settings.Override("Log/Faxes", context, context.CurrentOffice, logFaxe);
	                }
				}
				finally
				{
					if (!string.IsNullOrWhiteSpace(defaultPcc)) EVDEFEN.Settings.Override("FareQuote/Telvonia/ShouldUseThisPcc", context, oldShouldUseThisPcc);
					EVDEFEN.Settings.Override("FareQuote/Telvonia/FlightPricingEntry/TSTEntries/TSTEntry/Cat31/@NoCat31",
						context, oldFqNoCat31);
				}
            }
            else
            {
                var answer = new FindBetterValueResult()
                {
                    ResultLevel = FindBetterValueResultLevels.Cancelling,
                    LogLevel = FindBetterValueLogLevel.Information,
                    LogMessage = ct.GetCancellationReasonText(),
                    Note = "cancelling",
                    ServerResponse = null
                };
                if (logItem != null)
                {
                    _logger.Information("{LogItemId} {LogItemGuid}: timeout", logItem.ID, logItem.GUID);
                }
                return answer;
            }
        }
#endif

        /// <summary>
        /// Compares against the conditions' current total as the base value.
        /// </summary>
        protected bool CheckProfit(DataContext context, string currency, MoneyValue value, FindBetterValueConditions conditions, out MoneyValue profit) =>
            CheckProfit(context, currency, value, conditions.CurrentTotal, conditions, out profit);

        /// <summary>
        /// Accepts a price when its profit over the base value meets any one of these rules, tried
        /// in order. With pax types applied, zero or more is enough. Profit must exceed the
        /// absolute threshold, or the percent of the normalized base must exceed the percent
        /// threshold. With no thresholds set, any positive profit counts. All comparisons are
        /// strict except the pax-type one.
        /// </summary>
        protected bool CheckProfit(DataContext context, string currency, MoneyValue value, MoneyValue baseValue, FindBetterValueConditions conditions, out MoneyValue profit)
        {
            var absoluteThreshold = conditions.AbsoluteThreshold;
            var percentThreshold = conditions.PercentThreshold;
            var refundLoss = conditions.RefundLoss;
            var applyPaxTypes = conditions.ApplyPaxTypes;
            profit = CalculateProfit(context, currency, value, baseValue, refundLoss, out var normalizedBaseValue);
			if (_logger.IsEnabled(Serilog.Events.LogEventLevel.Verbose)) _logger.Verbose(
	             "profit ({Profit})\nabsoluteThreshold: {AbsoluteThreshold}\npercentThreshold: {PercentThreshold}\napplyPaxTypes: {ApplyPaxTypes}", profit.ToMoneyString(), absoluteThreshold, percentThreshold, applyPaxTypes);
            if (applyPaxTypes && profit.Amount >= 0) return true;
            if (absoluteThreshold.HasValue && profit.Amount > absoluteThreshold.Value) return true;
            if (percentThreshold.HasValue)
            {
                var pt = MoneyValue.Percent(profit, normalizedBaseValue);
                // The percent is measured against the base converted into the comparison currency,
                // so base and profit use the same units.
                if (pt > percentThreshold.Value) return true;
            }
            // This rule applies only when neither threshold is set; a set threshold that is not
            // exceeded means rejection, even when profit is positive.
            if (!absoluteThreshold.HasValue && !percentThreshold.HasValue && profit.Amount > 0) return true;
            return false;
        }

        /// <summary>
        /// Converts the base, the candidate value and the refund loss into the given currency using
        /// the current office's country before subtracting. Example: base 500, value 420, refund
        /// loss 30 gives profit 50.
        /// </summary>
        protected MoneyValue CalculateProfit(DataContext context, string currency, MoneyValue value, MoneyValue baseValue, MoneyValue refundLoss, out MoneyValue normalizedBaseValue)
        {
            var country = GetCurrentOffice(context)?.GetCountryCode(context);
            normalizedBaseValue = CurrencyRate.Convert(context, baseValue, currency, country, gds: GDSType.ToString());
            var normalizedValue = CurrencyRate.Convert(context, value, currency, country, gds: GDSType.ToString());
            var normalizedMarkup = CurrencyRate.Convert(context, refundLoss, currency, country, gds: GDSType.ToString());
            // A negative refund loss is treated as positive, so it always reduces profit and never
            // raises it.
            if (normalizedMarkup?.Amount < 0)
            {
                _logger.Error("Profit Loss should be positive! Corrected");
                normalizedMarkup = -normalizedMarkup;
            }
            var profit = normalizedBaseValue - normalizedValue - normalizedMarkup;
			if (_logger.IsEnabled(Serilog.Events.LogEventLevel.Verbose)) _logger.Verbose(
                "CheckProfit between baseValue ({BaseValue}=>{B}) - value {Value}=>{V}) - refundLoss {RefundLoss}=>{L} = profit ({Profit})",
                baseValue.ToMoneyString(), normalizedBaseValue.ToMoneyString(),
                value.ToMoneyString(), normalizedValue.ToMoneyString(),
                refundLoss?.ToMoneyString(), normalizedMarkup.ToMoneyString(),
                profit.ToMoneyString());
            return profit;
        }

        /// <summary>
        /// Rebuilds the conditions from the split pricing's current quotes, so the total and markup
        /// being compared come from the split part and not the original booking.
        /// </summary>
        async Task<FindBetterValueReturn> CheckSplitPossibilityAsync(DataContext context, GdsBooking book,
            GdsSplitCheckPricing splitPricing,
            FindBetterValueConditions conditions,
            GdsOfficeInfo officeInfo,
            CancellationToken ct)
        {
            var lastResults = ((GdsPricing)splitPricing).GetActuals(context, book);
            var currentTotal = MoneyValueHelper.Sum(lastResults, pq => pq.CleanGrandTotal(context, splitPricing.Currency));
            // Markup is per passenger, so it is multiplied by the quote's passenger count to get
            // the quote total.
            var currentTotalMarkup = MoneyValueHelper.Sum(lastResults, pq => pq.Markup * pq.PaxCount);
            var splitConditions = new FindBetterValueConditions(lastResults, currentTotal, currentTotalMarkup, null, true, conditions.DefaultPcc,
                conditions.PccCheckList, conditions.BaggageCheck, conditions.CheckChangeBeforeDeparturePenalty,
                conditions.CheckChangeAfterDeparturePenalty, conditions.CheckRefundBeforeDeparturePenalty,
                conditions.CheckRefundAfterDeparturePenalty, conditions.PercentThreshold, conditions.AbsoluteThreshold,
                conditions.ComparisonCurrency, conditions.PqPccs, conditions.OutcastRebookSuggestions.ToArray(), conditions.RebookAlwaysAllSegments,
                conditions.HasReservedSeats, conditions.HasOptionalServices, conditions.HasEmds, true,
                GdsRebookingFact.GetRebookingFacts(context, book.Id), conditions.OptimizationQuarantines,
                conditions.ExcludeFarebasisMasks, conditions.ExcludeFarebasisCarriers, conditions.KeepBrands,
                false, conditions.RefundLoss, conditions.DisableSegmentChange, conditions.CheckFareRulesCriteria, conditions.FareRulePqDecisions, conditions.KeepCabins,
                conditions.CheckLastTicketingDate);
            var rebookResult = await OnCheckSplitPossibilityOnTicketingPccAsync(context, book,
                splitPricing, officeInfo, splitConditions, ct).ConfigureAwait(false);
            return rebookResult;
        }

        /// <summary>
        /// By default no split rebook is proposed; derived sessions override this to support
        /// splitting.
        /// </summary>
        protected virtual Task<FindBetterValueReturn> OnCheckSplitPossibilityOnTicketingPccAsync(
            DataContext context, GdsBooking book, GdsSplitCheckPricing pricing,
            GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions,
            CancellationToken ct) =>
            Task.FromResult(default(FindBetterValueReturn));
        public virtual async Task<RefundParameters> CalculateRefundCandidatesAsync(DataContext context,
            GdsBooking book, GdsTicket[] filteredTickets,
            Refunds.v3.TesterOptionsEnum options,
            CancellationToken ct)
        {
            // A separate Serilog-backed factory is created here because the refund tester expects
            // a Microsoft.Extensions.Logging logger.
            var logFactory = new SerilogLoggerFactory(null);
            var tester = new Refunds.v3.Tester(logFactory.CreateLogger("GdsSessionOptimization"));
            return new RefundParameters(await tester.CheckTicketsAsync(context, GDSType, filteredTickets, options, ct).ConfigureAwait(false));
        }

#pragma warning disable 612
        [Obsolete("Use FilterPricesAsync with PricesFilterParameters parameter")]
        public static async Task<T[]> FilterPricesAsync<T>(DataContext context, GdsBooking book, T[] list,
            CheckBaggageConditionEnum? checkBaggage,
            bool checkBookingClass,
            FlightSegmentDescriptor[] segmentDescriptors,
            string[] paxIndexes,
            AnalyzeErrorResult errorResult,
            bool keepFarebasises = false,
            bool keepBrands = false,
            bool do_not_use_this_parameter_groupByNdcReshopOffer = false,
            bool groupByTelvoniaOffer = false)
            where T : GdsPQ
        {
            // Maps the legacy arguments onto filter parameters; the Telvonia and NDC grouping flags
            // are not passed on.
            var filterParameters = new PricesFilterParameters(checkBaggage, checkBookingClass, segmentDescriptors,
                paxIndexes, keepFarebasises, keepBrands, false, null, null, false, null);
            // Passing no pricing sends the filter down the branch that uses the default filter
            // parameters, so most of the parameters built above are not used there.
            var filtered = await FilterPricesAsync(context, book, null, list, filterParameters, CancellationToken.None).ConfigureAwait(false);
            var cheapest = CheapestPrices(context, book, paxIndexes, filtered.Filtered, out var error);
            if (!string.IsNullOrWhiteSpace(error))
            {
                errorResult.ErrorMsg = error;
                errorResult.ErrorLogLevel = LogLevelEnum.Warning;
            }
            return cheapest;
        }
#pragma warning restore 612

        /// <summary>
        /// Filters the price quotes and, when a pricing is given and markup checking is on, keeps
        /// only quotes whose markup is below the pricing's markup, or at most equal when refund
        /// markup is used.
        /// </summary>
        public static async Task<PricesFilterResult<T>> FilterPricesAsync<T>(DataContext context, GdsBooking book,
            IGdsPricing pricing,
            T[] list,
            PricesFilterParameters filterParameters,
            CancellationToken ct) where T : GdsPQ
        {
            var keepBaggageAllowance = filterParameters.CheckBaggageCondition.HasValue;
            var keepQuestionableBaggageAllowance = filterParameters.CheckBaggageCondition.GetValueOrDefault() == CheckBaggageConditionEnum.Questionable;
            async Task<PricesFilterResult<T>> filterAsync(GdsBooking book, T[] list, PricesFilterParameters filterParameters, string[] faresXmlStrings = null)
            {
                Func<T, bool> check0 = x =>
                {
                    MoneyValue markup;
                    // Unless currencies are kept, markup is converted into the pricing's base
                    // currency, falling back to its currency, so it is compared in the same units
                    // as the pricing markup.
                    if (filterParameters.KeepCurrencies) markup = new MoneyValue(x.Markup);
                    else
                    {
                        var country = book == null ? null : GdsOfficeInfo.GetOfficeInfo(context, book.GdsType, pricing.PCC, false)?.GetCountryCode(context);
                        markup = CurrencyRate.Convert(context, x.Markup, pricing.Currency, country, gds: book?.GdsType.ToString());
                    }
                    bool r;
                    if (filterParameters.UseRefundMarkup)
                    {
                        r = markup <= pricing.Markup;
                        return r;
                    }
                    r = markup < pricing.Markup;
                    return r;
                };
                // Without a pricing, the default filter parameters are used and only the baggage
                // flags apply.
                var filteredResult = pricing == null
                    ? (
                        (book == null)
                            ?
                            await PricesFilter.Filter<T>(
                                context, list, PricesFilterParameters.None,
                                keepBaggageAllowance, keepQuestionableBaggageAllowance,
                                faresXmlStrings: faresXmlStrings,
                                sourceItem: null,
                                ct
                            )
                            :
                            await PricesFilter.Filter<T>(
                                context, list, PricesFilterParameters.None,
                                keepBaggageAllowance, keepQuestionableBaggageAllowance,
                                faresXmlStrings: faresXmlStrings, book: book,
                                sourceItem: null,
                                ct
                            )
                    )
                    : await PricesFilter.Filter(
                        context, list, filterParameters,
                        keepBaggageAllowance, keepQuestionableBaggageAllowance,
                        faresXmlStrings: faresXmlStrings, book: book, pricing: pricing,
                        sourceItem: null,
                        ct
                    );
                // The markup prefilter runs only on quotes that passed the main filter; quotes
                // dropped earlier keep their place in the dropped list.
                if (filterParameters.CheckMarkup)
                {
                    var output = new List<T>();
                    var prefilteredResult = PricesFilter.PrefilterByMarkup(context, null, filteredResult.Filtered, check0);
                    if (prefilteredResult.Length > 0)
                    {
                        output.AddRange(prefilteredResult);
                    }
                    var dropped = new List<T>();
                    dropped.AddRange(filteredResult.Dropped);
                    return new PricesFilterResult<T>(output, dropped);
                }
                return filteredResult;
            };
            string[] faresXmlStrings = null;
            // Fare texts are fetched once, with a single native request, only when a
            // connection-fare or inventory check needs them and a booking exists. The response is
            // split into blocks at empty lines.
            if ((
                filterParameters.CheckStosoSameConnectionResponseFares ||
                filterParameters.StosoContinueSegments != null ||
                filterParameters.StosoMatchInventoryParameters ||
                filterParameters.StosoMatchPrice != default
                ) &&
                book != null)
            {
	            // The native command is sent, as one that changes nothing, through the booking's GDS
	            // session kept in the context; without one no fare texts are read.
	            var session = GetSessionFromContext(context, book.GdsType, true);
	            var xmls = (session == null ? null : await session.CustomCommandAsync(context, "*NFQJ", GdsFunctionTypeEnum.NoBookingChanges, CancellationToken.None).ConfigureAwait(false)) ?? [];
                faresXmlStrings = System.Text.RegularExpressions.Regex.Split(string.Join("\n", xmls), @"\r?\n[ \t\r]*\n").Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
            }
            PricesFilterResult<T> LlFilterAndCheckForBaggage(GdsBooking book, T[] list, PricesFilterParameters filterParameters)
            {
                var filtered = filterAsync(book, list, filterParameters, faresXmlStrings).ConfigureAwait(false).GetAwaiter().GetResult();
                return filtered;
            }
            async Task<PricesFilterResult<T>> FilterAndCheckForBaggage(GdsBooking book, T[] list, PricesFilterParameters filterParameters)
            {
                var filtered = await filterAsync(book, list, filterParameters, faresXmlStrings).ConfigureAwait(false);
                return filtered;
            };

            // Zero or one quote needs no per-PCC grouping and is filtered directly.
            if (list.Length < 2)
            {
                return await FilterAndCheckForBaggage(book, list, filterParameters).ConfigureAwait(false);
            }
            else
            {
                var getfilteredPrices = (T[] pqs) =>
                {
                    var pricesFilterResult = LlFilterAndCheckForBaggage(book, pqs, filterParameters);
                    return pricesFilterResult.Filtered;
                };
                // Quotes are filtered per availability PCC first, and the combined survivors are
                // then filtered again as one set.
                var faresXmlStringsPerPcc = GetFilterAndCheckBaggageAllowancePerAvailabilityPcc(context, filterParameters.ActualPqPccs, list, getfilteredPrices);
                var filterResult = FilterAndCheckForBaggage(book, faresXmlStringsPerPcc, filterParameters);
                return filterResult!=null?(await filterResult.ConfigureAwait(false)): null;
            }
        }

        /// <summary>
        /// Collects the passenger indexes from every pricing, so the chosen set must cover the
        /// union of their passengers.
        /// </summary>
        public static T[] CheapestPrices<T>(DataContext context, GdsBooking book, IGdsPricing[] pricings, T[] list, out string errorMessage)
            where T : GdsPQ
        {
            var paxIndexes = pricings.SelectMany(x => x.PaxIndexes).Distinct().ToArray();
            return CheapestPrices(context, book, paxIndexes, list, () => PaxOnSegment.GetAllCombinations(context, pricings).ToArray(), out errorMessage);
        }

        public static T[] CheapestPrices<T>(DataContext context, GdsBooking book, string[] paxIndexes, T[] list, out string errorMessage) where T : GdsPQ
        {
            // When no passengers are given, all booking passengers are used, and segment
            // combinations are limited to those passengers.
            if (paxIndexes == null || paxIndexes.Length == 0) paxIndexes = book.GetPassengers(context).Select(x => x.PaxIndex).ToArray();
            return CheapestPrices(context, book, paxIndexes, list, () => PaxOnSegment.GetAllCombinations(context, book).Where(x => paxIndexes.Any(y => PaxTattoosComparer.Default.Equals(y, x.PaxIndex))).ToArray(), out errorMessage);
        }

        /// <summary>
        /// Groups quotes into alternative sets, keeps the sets that cover every required passenger,
        /// and returns the cheapest set by summed grand total. Returns an empty array and sets an
        /// error message on empty input or when no set covers everyone.
        /// </summary>
        private static T[] CheapestPrices<T>(DataContext context, GdsBooking book, string[] paxIndexes, T[] list, Func<PaxOnSegment[]> getAllCombinations, out string errorMessage) where T : GdsPQ
        {
            var logger = Serilog.Log.ForContext<GdsSessionOptimization>();

            errorMessage = null;

            if (list.Length == 0)
            {
                errorMessage = "No price quotes provided";
                return Array.Empty<T>();
            }

            T[][] groupedPrices;
            // Eltatra quotes are grouped by reshop offer; a single quote without an offer id
            // rejects the whole list.
            if (book.GdsType.IsEltatraGds())
            {
                var groups = list.GroupBy(x => x.NdcReshopOfferId).ToArray();
                groupedPrices = groups.Select(x => x.ToArray()).ToArray();
                if (groups.Any(x => string.IsNullOrWhiteSpace(x.Key)))
                {
                    errorMessage = "No NdcReshopOfferId provided in quotes";
                    return Array.Empty<T>();
                }
            }
            else
            {
                // Other GDSs are grouped by segment key, then split by the passenger-on-segment
                // combinations each group covers.
                var groups = list.GroupBy(x => GetSegmentsKey<T>(x.FlightSegmentValuedDescriptors)).ToArray();
                var allCombinations = getAllCombinations();
                var test = new List<T[]>();
                foreach (var group in groups)
                {
                    var groupedByPassengerCombination = GroupByPassengerCombinations(group.ToArray(), allCombinations);
                    test.AddRange(groupedByPassengerCombination);
                }

                groupedPrices = test.ToArray();
            }
            var variants = new List<T[]>();
            foreach (var pqs in groupedPrices)
            {
                var missedPaxTattoos = paxIndexes.Where(x => pqs.All(pq => !pq.HasPax(x))).ToArray();
                if (missedPaxTattoos.Length == 0) variants.Add(pqs);
                else
                {
                    logger.Debug("Price quote does not cover PAXes: {@PaxTattoo}:\n{Prices}", missedPaxTattoos, string.Join("\n", pqs.Select(pq => pq.Display(GdsPQ.DisplayFlags.All))));
                }
            }
            if (variants.Count == 0)
            {
                errorMessage = "No price quotes covering all passengers";
                return Array.Empty<T>();
            }
            // Totals are summed with a null context and the "!!!" currency argument.
            var result = variants.MinBy(x => MoneyValueHelper.Sum(x, pq => pq.GrandTotal(null, "!!!")))?.ToArray();
            logger.Debug("Filter result: {Prices}", !(result != null && result.Any()) ? "-" : string.Join("\r\n", result.Select(pq => pq.Display(GdsPQ.DisplayFlags.All))));
            return result ?? Array.Empty<T>();
        }
    }
}

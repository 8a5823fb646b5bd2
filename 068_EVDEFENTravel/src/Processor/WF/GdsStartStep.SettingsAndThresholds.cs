/*
 * Guard checks for the start step of a booking workflow, the serialized settings that drive them,
 * and threshold evaluation. Each guard takes the shared ProcessingVariables, which carries the
 * booking, the workflow instance and the data context. A guard returns true once it has already
 * ended the instance, either as fatal or as finished, so the caller must stop.
 * FailOnNoActualPqsAsync fills the StoredLastPQs cache, and CheckThresholdsAsync reads that same
 * cache. Old-format thresholds are converted to the new format after deserialization and again
 * before checking. The split helper loads the parent booking in a separate context and records the
 * value change against it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Errors;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF;

public partial class GdsStartStep : GdsStartStepBase
{
    /// <summary>
    /// Returns true only after calling FatalAsync. It can also set ValuatingStopped and still
    /// return false, which lets processing go on without pricing. The checks run in a fixed order,
    /// and the first one that decides ends the method.
    /// </summary>
    private async Task<bool> FailOnNoActualPqsAsync(ProcessingVariables vars)
    {
        var book = vars.Book;
        var instance = vars.Instance;
        var context = vars.Context;
        // The PQs are loaded only when the cache is still null, so later calls and
        // CheckThresholdsAsync reuse the same array for this run.
        vars.StoredLastPQs ??= vars.Book.GetLastPQs(context, false).ToArray();

        _logger.Debug("FailOnNoActualPqsAsync vars.StoredLastPQs:\r\n{Pqs}", string.Join("\r\n\r\n", vars.StoredLastPQs.Select(pq => pq.Display(GdsPQ.DisplayFlags.All))));

        // This bypass comes before every other check, so ValuatingStopped is not set here either.
        if (AllowToCreatePqTstInAbsence || vars.HxRecovered == true) return false;

        // A null CheckPaxTicketing or NonTicketed list counts as zero non-ticketed passengers, so
        // one actual ticket is enough in that case.
        if (vars.BookTinyTickets.Any(tkt => tkt.IsActual) && (vars.CheckPaxTicketing?.NonTicketed?.Count ?? 0) == 0)
        {
            // All tickets are ok => don't stop processing
            vars.ValuatingStopped = true;
            _logger.Debug("FailOnNoActualPqsAsync: ValuatingStopped, we have ticket => don't price reservation");
            return false;
        }

        // Pricing '(J)' was made manually by agent 
        if (vars.StoredLastPQs.Length > 0 &&
            vars.StoredLastPQs.Any(pq => pq.PricingFareType.HasFlag(FareTypeEnum.Manual)))
        {
            vars.ValuatingStopped = true;
            _logger.Debug("FailOnNoActualPqsAsync: ValuatingStopped, don't price after manual pricing");
        }

        // Example: two stored PQs are both Ticketed but no ticket is actual, so the instance fails
        // with the void-specific history event. An empty PQ list never matches this check because
        // of the Length test.
        if (vars.StoredLastPQs.Length > 0 && vars.StoredLastPQs.All(x => x.Status == GdsPQStatusEnum.Ticketed) &&
            vars.BookTinyTickets.All(tkt => !tkt.IsActual))
        {
            var historyEvent =
                await HistoryItemStartStepNoActualPqAfterVoid.RecordAsync(context, vars.Session, this, CancellationToken.None).ConfigureAwait(false);
            await instance.FatalAsync(context, Title, $"No reservation evaluation has been made after tickets have been voided.", historyEvent).ConfigureAwait(false);
            return true;
        }

        // With daily refresh on, this fails only when there are no PQs at all. Otherwise it fails
        // when every PQ is Inactive or Deleted and none reports IsActive, and no ticket is actual.
        // An empty list also fails here unless a ticket is actual.
        if (
            (UseDailyTstRefresh && vars.StoredLastPQs.Length == 0) ||
            (!UseDailyTstRefresh &&
             !vars.StoredLastPQs.Any(pq => !((pq.Status == GdsPQStatusEnum.Inactive) || (pq.Status == GdsPQStatusEnum.Deleted)) || pq.IsActive(instance.DryRun, context, book.GdsType)) &&
             !vars.BookTinyTickets.Any(tkt => tkt.IsActual)))
        {
            var historyEvent = await HistoryItemStartStepNoActualPq.RecordAsync(context, vars.Session, this, CancellationToken.None).ConfigureAwait(false);
            // The error text uses PqName, which is the display name for the booking's GDS.
            context.AddSystemError(new SystemError("Start step of P&T scheme", $"No valid {vars.PqName}s.", null, null, null));
            await instance.FatalAsync(context, Title, StopAccordingSettingsProblem, historyEvent).ConfigureAwait(false);
            return true;
        }
        return false;
    }

    /// <summary>
    /// An empty allowed list accepts every home PCC. Otherwise the booking's HomePCC must match one
    /// entry, ignoring case. The history event records both the PCC found and the allowed list.
    /// </summary>
    private async Task<bool> FailOnUnallowedHomePccAsync(ProcessingVariables vars)
    {
        var book = vars.Book;
        var instance = vars.Instance;
        var context = vars.Context;
        if (AllowedHomePCCList.Count == 0 || AllowedHomePCCList.Any(p => p.Equals(book.HomePCC, StringComparison.OrdinalIgnoreCase))) return false;
        var historyEvent = await HistoryItemStartStepWrongHomeOffice.RecordAsync(context, vars.Session, this, book.HomePCC, AllowedHomePCCList.ToArray(), CancellationToken.None).ConfigureAwait(false);
        context.AddSystemError(new SystemError("Start step of P&T scheme", $"Wrong PNR home office", null, null, null));
        await instance.FatalAsync(context, Title, StopAccordingSettingsProblem, historyEvent).ConfigureAwait(false);
        return true;
    }

    private async Task<bool> FailOnNoItineraryAsync(ProcessingVariables vars)
    {
        var book = vars.Book;
        var instance = vars.Instance;
        var context = vars.Context;
        // A null HasItinerary is treated the same as having no itinerary.
        if (book.HasItinerary ?? false) return false;
        var historyEvent = await HistoryItemStartStepNoItinerary.RecordAsync(context, vars.Session, this, CancellationToken.None).ConfigureAwait(false);
        // Both branches end the instance, and the method returns true either way.
        // OutOfItineraryIsFatal only chooses between a fatal stop and a normal finish.
        if (OutOfItineraryIsFatal)
            await instance.FatalAsync(context, Title, "Reservation has no itinerary.", historyEvent).ConfigureAwait(false);
        else
        {
            await instance.FinishAsync(context, Title).ConfigureAwait(false);
        }
        return true;
    }

    /// <summary>
    /// Returns true only in daily-refresh mode when not all PQs are from today. This includes the
    /// case with no PQs, because IsAllPqsAreToday returns false for an empty list.
    /// </summary>
    private bool IsTimeToRefreshTst(DataContext context, GdsEnum gdsType, IEnumerable<GdsFixedPQ> lastPQs)
    {
        if (UseDailyTstRefresh)
        {
            //Create a new TST if it is a new day
            var todayPqExists = IsAllPqsAreToday(context, gdsType, lastPQs);
            return todayPqExists == false;
        }

        return false;
    }

    /// <summary>
    /// Returns true only when the list is non-empty, every PQ is Active with a Created time, and
    /// each Created date equals the current local date of its PCC's office. If the office or its
    /// local time is unknown, the processing local date is used instead. The method is static, so
    /// it logs through the global Serilog logger with a fixed SourceContext.
    /// </summary>
    public static bool IsAllPqsAreToday(DataContext context, GdsEnum gdsType, IEnumerable<GdsFixedPQ> lastPQs)
    {
        var localDate = context.ProcessingLocalNow.Date;
        // An array is reused without copying, and a null sequence becomes an empty array, which
        // leads to false below.
        var pqArray = lastPQs as GdsFixedPQ[] ?? lastPQs?.ToArray() ?? [];
        var log = Serilog.Log.ForContext("SourceContext", "GdsStartStep");
        log.Debug("IsAllPqsAreToday\nProcessingLocalNow:{LocalNow:yyyy-MM-dd HH:mm:ss}\nlastPQs:\n{Pqs}", context.ProcessingLocalNow, pqArray.Display(GdsPQ.DisplayFlags.ShortStatus, false));

        if (pqArray.Length == 0) return false;
        foreach (var pq in pqArray)
        {
            // Normally it has to all be active to skip, if not all active then return false
            if (pq.Status != GdsPQStatusEnum.Active)
            {
                log.Debug("IsAllPqsAreToday failed. Status.\n{Pq}", pq.Display(GdsPQ.DisplayFlags.ShortStatus, 0));
                return false;
            }
            // No pq created time
            if (pq.Created == null)
            {
                log.Debug("IsAllPqsAreToday failed. No Created.\n{Pq}", pq.Display(GdsPQ.DisplayFlags.ShortStatus, 0));
                return false;
            }
        }

        // For Amadeus the Created date is compared directly. Created cannot be null in the loops
        // below, because the first loop already returned false for any null value.
        if (gdsType == GdsEnum.Amadeus)
        {
            foreach (var pq in pqArray)
            {
                var pqOffice = GdsOfficeInfo.GetOfficeInfo(context, gdsType, pq.PCC);
                var pqOfficeLocalDate = pqOffice?.GetLocalTime(context)?.Date ?? localDate;

                if (pqOfficeLocalDate != pq.Created!.Value.Date)
                {
                    log.Debug("IsAllPqsAreToday failed. Other Created date. pqOfficeLocalDate:{PqOfficeLocalDate:yyyy-MM-dd}\n{Pq}", pqOfficeLocalDate, pq.Display(GdsPQ.DisplayFlags.ShortStatus, 0));
                    return false;
                }
            }
            return true;
        }

        // For other GDS types, one minute is taken off any Created time that is not exactly
        // midnight before the date is compared. Example: a PQ created at 00:00:30 on day D counts
        // as D-1, so it is not today when the office date is D. A PQ created at 00:00:00 on D
        // stays D, and one created at 10:15 stays D.
        foreach (var pq in pqArray)
        {
            var pqOffice = GdsOfficeInfo.GetOfficeInfo(context, gdsType, pq.PCC);
            var pqOfficeLocalDate = pqOffice?.GetLocalTime(context)?.Date ?? localDate;
            var dt1 = pq.Created!.Value;
            if (dt1.TimeOfDay != TimeSpan.Zero) dt1 = dt1.AddMinutes(-1);
            var pqOfficeDate = dt1.Date;

            if (pqOfficeLocalDate != pqOfficeDate)
            {
                log.Debug("IsAllPqsAreToday failed. Other Created date. pqCreatedTime={PqCreatedTime} pqOfficeLocalDate:{PqOfficeLocalDate:yyyy-MM-dd}\n{Pq}", dt1, pqOfficeLocalDate, pq.Display(GdsPQ.DisplayFlags.ShortStatus, 0));
                return false;
            }
        }
        return true;
    }

    [DataMember]
    [Display(ResourceType = typeof(GlobalStrings), Name = "FareType")]
    [Similar]
    public FareTypeEnum FareType { get; set; }

    [DataMember]
    [Similar]
    public bool FareTypeFromCommand { get; set; }

    /// <summary>
    /// A free-form string under a lowercase contract name; how it is parsed happens elsewhere.
    /// </summary>
    [DataMember(Name = "stopevaluationstatuses")]
    [Display(ResourceType = typeof(GlobalStrings), Name = "GdsStartStep_SegmentStatusesToStopEvaluation")]
    [Similar]
    public string? SegmentStatusesToStopEvaluation { get; set; }

    [DataMember(Name = "stoppedevaluationterminateprocesssing")]
    [Display(ResourceType = typeof(GlobalStrings), Name = "GdsStartStep_StoppedEvaluationTerminateProcesssing")]
    [Similar]
    public bool IsStoppedEvaluationTerminateProcesssing { get; set; }

    /// <summary>
    /// Legacy list read from the JSON key "Thresholds". Replace makes Newtonsoft build a new list
    /// rather than append to an existing one. It is only read by ConvertOldthresholdsToNew, which
    /// clears it after converting.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("Thresholds", ObjectCreationHandling = Newtonsoft.Json.ObjectCreationHandling.Replace)]
    public List<GdsStartThreshold>? OldThresholds { get; set; }

    [UIHint("GdsThresholds")]
    [Newtonsoft.Json.JsonProperty("GdsThresholds", ObjectCreationHandling = Newtonsoft.Json.ObjectCreationHandling.Replace)]
    [Display(ResourceType = typeof(GlobalStrings), Name = "GdsStartStep_Thresholds")]
    public List<GdsThreshold>? GdsThresholds { get; set; }

    /// <summary>
    /// Changes the empty-PQ rule in FailOnNoActualPqsAsync and turns IsTimeToRefreshTst on.
    /// </summary>
    [DataMember(Name = "usedailytstrefresh")]
    [Display(ResourceType = typeof(GlobalStrings), Name = "GdsStartStep_UseDailyTstRefresh")]
    [Similar]
    public bool UseDailyTstRefresh { get; set; }

    /// <summary>
    /// When true, FailOnNoActualPqsAsync returns false before doing any check.
    /// </summary>
    [Similar]
    [DataMember(Name = "allowtocreatepqtstinabsence")]
    [Display(ResourceType = typeof(GlobalStrings), Name = "GdsStartStep_AllowToCreatePqTstInAbsence")]
    public bool AllowToCreatePqTstInAbsence { get; set; }

    [Similar]
    [DataMember(Name = "checkbookingidonstart")]
    [Display(ResourceType = typeof(GlobalStrings), Name = "GdsStartStep_CheckBookingIdOnStart")]
    public bool CheckBookingIdOnStart { get; set; }

    [Similar]
    [DataMember(Name = "checkcurrency")]
    [Display(Name = "Make currency check or not.")]
    public bool CheckCurrency { get; set; }

    /// <summary>
    /// When true, a booking with no itinerary ends as fatal; when false, it finishes normally.
    /// Include writes the value even when serializer settings would leave out defaults such as
    /// false.
    /// </summary>
    [Similar]
    [DataMember(Name = "outofitineraryisfatal")]
    [Display(Name = "Send notification if no valid segments were detected in PNR.")]
    [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Include)]
    public bool OutOfItineraryIsFatal { get; set; }

    [Similar]
    [DataMember(Name = "disablefarebasischange")]
    [Display(Name = "Disable farebasis change in any case.")]
    public bool DisableFarebasisChange { get; set; }

    [Similar]
    [DataMember(Name = "stoponnoncheckedfarebasecodes")]
    [Display(Name = "Stop processing PNR if the fare brand could not be matched to the farebasis.")]
    public bool StopOnNonCheckedFarebaseCodes { get; set; }

    [Similar]
    [DataMember(Name = "startsplitonsamescheme")]
    [Display(Name = "Process split PNRs by the same schema when detected.")]
    public bool StartSplitOnSameScheme { get; set; }

    /// <summary>
    /// Runs after deserialization and is also called directly by CheckThresholdsAsync. It converts
    /// only when the new list is null or empty and the old list has items. Example:
    /// OriginalBookingTotal maps to Current plus Original, OriginalAnyPaxTotal to New plus
    /// Original, and any other type to New plus LastPQ. Converted entries get NoMatter, so the
    /// currency-rate skips in CheckThresholdsAsync never apply to them.
    /// </summary>
    [OnDeserialized]
    private void ConvertOldthresholdsToNew(StreamingContext streamingContext)
    {
        if (GdsThresholds == null || GdsThresholds.Count == 0)
        {
            if (OldThresholds is { Count: > 0 })
            {
                // An existing empty list is kept and filled rather than replaced.
                GdsThresholds ??= [];
                _logger.Warning("Use old format thresholds, convert to new format");

                foreach (var oldTh in OldThresholds)
                {
                    var th = new GdsThreshold
                    {
                        Threshold = oldTh.Threshold,
                        AmountType =
                            oldTh.ThresholdType == GdsStartThresholdType.CurrentBookingTotal ||
                            oldTh.ThresholdType == GdsStartThresholdType.OriginalBookingTotal
                                ? AmountTypeEnum.Current
                                : AmountTypeEnum.New,
                        PreviousAmountType =
                            oldTh.ThresholdType == GdsStartThresholdType.OriginalBookingTotal ||
                            oldTh.ThresholdType == GdsStartThresholdType.OriginalAnyPaxTotal
                                ? PreviousAmountTypeEnum.Original
                                : PreviousAmountTypeEnum.LastPQ,
                        AmountChangeType = AmountChangeTypeEnum.NoMatter,
                        HasActualTodayPq = oldTh.HasActualTodayPq,
                        Action = oldTh.Action
                    };
                    GdsThresholds.Add(th);
                }
                // Clearing the old list makes a repeated call do nothing, so the thresholds are
                // never duplicated.
                OldThresholds = null;
            }
        }
    }

    [Similar]
    [DataMember(Name = "useexistpqforfirstpricing")]
    [Display(Name = "Use the PCC of an existing PQ to price when the schema is first run.")]
    public bool UseExistPqForFirstPricing { get; set; }

    [Similar]
    [DataMember]
    public bool RecoveryHxEnabled { get; set; }

    [Similar]
    [DataMember]
    public bool DropEnforcedFarebasisOnStart { get; set; }

    /// <summary>Stop the processing as fatal when the route (course) of the booking changes.</summary>
    [Similar]
    [DataMember]
    public bool StopOnCourseChange { get; set; }

    [DataMember]
    [Similar]
    public bool AutoSaveReferenceValue { get; set; }  

    /// <summary>
    /// Returns at most one result for each threshold, and skipped thresholds are included as
    /// results with a reason. The first matching skip branch wins, in this order: marker,
    /// currency-rate change, no currency-rate change, then the today-PQ condition. Only thresholds
    /// that pass all of these are actually evaluated. With no thresholds, it returns an empty
    /// array.
    /// </summary>
    private async Task<GdsThresholdCheckResult[]> CheckThresholdsAsync(ProcessingVariables vars, string? infiniteRemark, CancellationToken ct = default)
    {
        var context = vars.Context;
        var instance = vars.Instance;
        var book = vars.Book;
        var triggered = new List<GdsThresholdCheckResult>();

        // Passes a default StreamingContext, since conversion ignores it.
        ConvertOldthresholdsToNew(default);

        if (GdsThresholds == null || GdsThresholds.Count == 0) return triggered.ToArray();

        // Computed once from the cached PQs and shared by every threshold in the loop.
        var hasTodayPq = IsAllPqsAreToday(context, book.GdsType, vars.StoredLastPQs);

        foreach (var threshold in GdsThresholds)
        {
            // A marker on the instance disables every threshold that compares against the first
            // PQ.
            if (threshold.PreviousAmountType == PreviousAmountTypeEnum.FirstPQ && instance.IsMarked(WorkItemMarkers.MarkerIgnoreThresholdsWithOriginalCosts))
            {
                await HistoryItemStartStepSkipThresholdsWithOriginal.RecordAsync(context, this, threshold.Name, ct).ConfigureAwait(false);
                triggered.Add(new GdsThresholdCheckResult(threshold, $"Marker exists to disable original value comparisons"));
            }else if (threshold.AmountChangeType == AmountChangeTypeEnum.CurrencyRates && !vars.Data.HasCurrencyIncrease)
            {
                _logger.Debug($"Skip the threshold check for {{Name}}, since we do not have a change in the exchange rate", threshold.Name);
                await HistoryItemStartStepSkipThresholdsNotCurrencyRate.RecordAsync(context, this, threshold.Name, ct).ConfigureAwait(false);
                triggered.Add(new GdsThresholdCheckResult(threshold, $"Currency rate not changed"));
            }else if (threshold.AmountChangeType == AmountChangeTypeEnum.NonCurrencyRates && vars.Data.HasCurrencyIncrease)
            {
                _logger.Debug($"Skip the threshold check for {{Name}}, since we have a change in the exchange rate", threshold.Name);
                await HistoryItemStartStepSkipThresholdsCurrencyRate.RecordAsync(context, this, threshold.Name, ct).ConfigureAwait(false);
                triggered.Add(new GdsThresholdCheckResult(threshold, $"Currency rate changed"));
            }
            else if (threshold.HasActualTodayPq != null && threshold.HasActualTodayPq != hasTodayPq)
            {
                if (hasTodayPq)
                {
                    _logger.Debug($"Skip the threshold check for {{Name}}, since we have today {{PqName}}", threshold.Name, GdsSession.PqName(book.GdsType));
                    // The plural "s" is added whenever the PQ count is not exactly one, including
                    // zero.
                    await HistoryItemStartStepSkipThresholdsActualPq.RecordAsync(context, this, threshold.Name, vars.StoredLastPQs.Length == 1 ? GdsSession.PqName(book.GdsType) : GdsSession.PqName(book.GdsType) + "s", ct).ConfigureAwait(false);
                    triggered.Add(new GdsThresholdCheckResult(threshold, vars.StoredLastPQs.Length == 1 ? $"{GdsSession.PqName(book.GdsType)} was created today and actual." : $"All {GdsSession.PqName(book.GdsType)}s were created today and actual."));
                }
                else
                {
                    _logger.Debug($"Skip the threshold check for {{Name}}, since we have not today {{PqName}}", threshold.Name, GdsSession.PqName(book.GdsType));
                    await HistoryItemStartStepSkipThresholdsNoActualPq.RecordAsync(context, this, threshold.Name, vars.StoredLastPQs.Length == 1 ? GdsSession.PqName(book.GdsType) : GdsSession.PqName(book.GdsType) + "s", ct).ConfigureAwait(false);
                    triggered.Add(new GdsThresholdCheckResult(threshold, vars.StoredLastPQs.Length == 1 ? $"{GdsSession.PqName(book.GdsType)} is not actual and/or not from today." : $"Not all {GdsSession.PqName(book.GdsType)}s are current and up-to-date."));
                }
            }
            else
            {

                // Only the presence of infiniteRemark is passed on, as a flag. A null result means
                // the threshold did not trigger, and nothing is added.
                var check = await threshold.CheckThresholdAsync(context, book, vars.Data, infiniteRemark != null, default, ct).ConfigureAwait(false);
                if (check != null) triggered.Add(check);
            }
        }
        return [..triggered];
    }

    /// <summary>
    /// Loads the parent booking named by SplitFromPnr and returns without recording anything if it
    /// is not found. A nonzero increase is booked as a system split increase when the parent
    /// already had an optimization email sent, and as an operator increase otherwise; the reference
    /// value is then fixed. After that, a history entry is written and the split is realized on the
    /// parent with the negated amount.
    /// </summary>
    private static async Task ProcessSplitOnChildrenBookAsync(DataContext context, ProcessingVariables vars, GdsSession session, string historyTitle, MoneyValue totalIncrease, CancellationToken ct)
    {
        var instance = vars.Instance;
        var book = vars.Book;
        var splitContext = new DataContext(context, true);
        GdsBooking? parentBook;
        await using (splitContext.ConfigureAwait(false))
        {
            // These hints and the cache refresh apply only to the derived context used for this
            // load. The context is disposed before the parent booking is used.
            splitContext.BackendHints |= BackendHintEnum.PnrStatusDisabled | BackendHintEnum.ReportDisableDownloadOnDemand | BackendHintEnum.TeleReservationProcessingDisabled | BackendHintEnum.DispatchDisabled;
            splitContext.CacheUse = CacheUseHint.Refresh;
            parentBook = await GdsBooking
                .GetBookingAsync(splitContext, book.GdsType, book.SplitFromPnr, null, false, ct).ConfigureAwait(false);
        }

        if (parentBook == null) return;

        var parentData = await GdsBookingOptimizationData.FindAsync(context, parentBook, ct).ConfigureAwait(false);
        var afterNotification = parentData.Any(x => x.IsOptimizationEmailSent);

        if (!totalIncrease.IsZero)
        {
            var msg = $"Change of value detected due to split from '{book.SplitFromPnr}'";
            if (afterNotification)
                vars.Data.AddSystemSplitIncrease(context, book, instance, msg);
            else
                await vars.Data.AddOperatorIncreaseAsync(context, book, instance, msg, null, ct).ConfigureAwait(false);
            vars.Data.FixReferenceValue();
        }

        await HistoryItemOfflineSplitted.RecordAsync(context, session, historyTitle,
            parentBook.PNR, totalIncrease, vars.BeforeSplit.Values, ct).ConfigureAwait(false);
        // Example: an increase of 50 on this booking is passed to the parent as -50.
        await ImprovementProposalOperations.RealizeSplitAsync(context, parentBook, instance, -totalIncrease, ct).ConfigureAwait(false);
    }
}

// ReSharper disable CheckNamespace

using NCrontab.Advanced.Exceptions;
using BrivoLio.Diagnostic;
using BrivoLio.History;

namespace EVDEFEN.Processor.WF;
#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Caching.Memory;
using NCrontab.Advanced;
using NCrontab.Advanced.Enumerations;
using NodaTime;
using Serilog;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Tags;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor.Diagnostic;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;

/// <summary>
/// Base type for selectors that decide when to collect candidates and follow each collection run.
/// GetNextTimeToGetCandidates combines the crontab (tried as five fields first, then with seconds),
/// an optional end-of-day boost window and a persisted forced start into one next-run moment.
/// RunStartAsync sets StartTime and persists the start. OpenSessionAsync stores the counters, and
/// the created, started and skip callbacks count against them. RunComplete, RunCancelled and
/// RunErrorStop then measure the run from StartTime, and RunComplete or RunErrorStop update the
/// persisted finish. Created items are recorded in a static MemoryCache, one set per selector Id
/// behind a per-instance semaphore, and tags from SetTagIds/ClearTagIds are applied to each
/// instance that is created or started.
/// </summary>
public abstract class CandidateSelector: ISimilarity, IHistoryWorkItem
{
    /// <summary>
    /// A Crontab equal to this literal makes GetNextTimeToGetCandidates return DateTime.MaxValue,
    /// so IsTimeToGetCandidates stays false.
    /// </summary>
    public const string DisabledCrontab = "never";

    private readonly ILogger _logger = Log.ForContext<CandidateSelector>();

    [DataMember]
    public Guid Id { get; set; } = Guid.NewGuid();

    [Display(ResourceType = typeof(I18n.GlobalStrings), Name = "CandidateSelector_Crontab")]
    [DataMember]
    [Similar]
    public string Crontab { get; set; } = "*/1 * * * *";

    [DataMember]
    [Display(Name = "Choose timezone for schedule")]
    [Similar]
    public string CronTimezone { get; set; } = GlobalSettings.BackofficeTimezoneId;

    [DataMember]
    [Similar]
    public bool RunFromStart { get; set; } = true;

    [DataMember]
    [Similar]
    public TimeSpan StartDelay { get; set; } = TimeSpan.Zero;

    public virtual TimeSpan NeedRunCheckDelay { get; } = TimeSpan.FromHours(6);

    public GdsEnum Gds { get; protected set; } = GdsEnum.None;

    public string GdsOffice { get; protected set; } = string.Empty;

    public abstract Type ItemType { get; }
    public abstract string DisplayName { get; }

    protected abstract Task<CandidateSelectorSession> OnOpenSessionAsync(DataContext context, Scheme scheme, CancellationToken ct);

    #region runtime

    public Guid GuidId => Id;

    public IHistorySession? HistorySession { get; set; }

    #region Processing errors

    public void AddProcessingError(DataContext context, string lastError)
    {
    }

    #endregion

    #endregion

    public virtual string? DetailsInfo => null;

    /// <summary>
    /// Flag returned by DoesNeedRun to force a run
    /// </summary>
    [DataMember]
    [Similar]
    public bool UseForcedStart { get; set; } = false;

    [DataMember]
    [Similar]
    public int[]? SetTagIds { get; init; }

    [DataMember]
    [Similar]
    public int[]? ClearTagIds { get; init; }

    [DataMember]
    [Similar]
    public bool StrictTagCheckMode { get; init; } = false;

    /// <summary>
    /// The result is computed on the first call and reused afterwards. SetTagIds, ClearTagIds and
    /// StrictTagCheckMode are init-only, so the cached result matches the current settings.
    /// </summary>
    public TagValidationResult GetTagValidationResult()
    {
        if (_tagValidationResult is not null)
            return _tagValidationResult;
        var validator = new TagValidator(EntityType.WorkItem);
        _tagValidationResult = validator.ValidateTags(SetTagIds, ClearTagIds, StrictTagCheckMode);
        return _tagValidationResult;
    }

    /// <summary>
    /// Enables intensive reading at the end of the back-office day: from the configured start time until 23:59
    /// the delay after the last finish shrinks from 30 to 5 seconds.
    /// </summary>
    [DataMember]
    [Display(Name = "Enable intensive end-of-day reading")]
    public bool EndOfDayBoost { get; set; } = false;


    /// <summary>
    /// Define if selector is sure in existence of selecting candidates</summary>
    public virtual bool ConfidentInExistence => false;

    #region collections

    /// <summary>
    /// This lock guards the HashSet stored under CreatedCacheKey, which MarkCreated and IsMarked
    /// read and change in place.
    /// </summary>
    private readonly SemaphoreSlim _cacheLock = new(1, 1);
    /// <summary>
    /// The key includes Id, so selectors with different Ids keep separate sets in the shared static
    /// cache.
    /// </summary>
    protected string CreatedCacheKey => $"{Id}_Marked";

    #endregion

    #region check

    /// <summary>
    /// This cache is static and shared by every selector instance; CreatedCacheKey keeps their
    /// entries apart.
    /// </summary>
    private static readonly MemoryCache MemCache = new(new MemoryCacheOptions { ExpirationScanFrequency = TimeSpan.FromSeconds(120) });

    /// <summary>
    /// Keyed by the main item's full id and filled by MarkProblemId with a fixed ten-minute
    /// lifetime.
    /// </summary>
    internal static readonly MemoryCache ProblemCache = new(new MemoryCacheOptions { ExpirationScanFrequency = TimeSpan.FromSeconds(120) });

    /// <summary>
    /// The expiration is sliding, so a marked set is dropped about ten minutes after it was last
    /// read or written, and IsMarked then returns false for everything.
    /// </summary>
    private static readonly MemoryCacheEntryOptions CacheEntryOptions = new()
    {
        Priority = CacheItemPriority.Normal,
        SlidingExpiration = TimeSpan.FromMinutes(10)
    };

    #endregion
    public DateTime StartTime { get; private set; }

    public DateTime? StopTime { get; private set; }

    public CandidateSelectorSession? CurrentSession { get; private set; }
    
    /// <summary>
    /// This is an exclusive upper bound for the boost window, so the 23:59 minute itself is already
    /// outside it.
    /// </summary>
    private static readonly LocalTime BoostPeriodEnd = new(23, 59);

    /// <summary>
    /// Returns a UTC moment. Without calculationMoment it starts from the persisted LastFinishUtc
    /// and ForcedStart; with calculationMoment any forced start is ignored. The result is the
    /// earliest of the boost time and the cron time, and the cron time is pulled earlier by the
    /// forced start. If neither source yields a value, the result is DateTime.MinValue, which
    /// IsTimeToGetCandidates treats as due.
    /// </summary>
    public DateTime GetNextTimeToGetCandidates(DataContext context, Scheme scheme, DateTime? calculationMoment = null)
    {
        // This check runs before anything is read, so a disabled selector never touches its
        // runtime data.
        if (Crontab == DisabledCrontab) return DateTime.MaxValue;

        DateTime? forcedStart = null;
        DateTime finish;

        if (calculationMoment is null)
        {
            var data = CandidateSelectorData.GetData(context, scheme, this);
            // With no data or no finish recorded, 1900-01-01 is used, so the next cron occurrence
            // lies in the past and the selector is due at once.
            finish = data?.LastFinishUtc ?? new DateTime(1900, 1, 1);
            forcedStart = data?.ForcedStart;
        }
        else
            finish = calculationMoment.Value;

        DateTime? nextRun = null;
        if (EndOfDayBoost)
        {
            var periodStart = DaemonsSettings.EndOfDayBoostStart;
            var now = GetLocalNow(context, scheme);

            // Inside the window the delay depends only on the current minute. For example, a
            // finish at 23:56:10 with now at 23:56 gives 15000 ms, so the next run is at 23:56:25.
            if (now >= periodStart && now < BoostPeriodEnd) // Standard period
                nextRun = finish.AddMilliseconds(GetBoostDelay(now.Minute));
            else
            {
                // Outside the window, the candidate is today's window start in back-office time,
                // converted to UTC. Before the window that time still lies ahead, and the cron
                // moment competes with it below.
                nextRun = DateTimeHelper.BackOfficeNow.Date.AddMinutes(periodStart.Hour * 60 + periodStart.Minute).BackOfficeTimeToUtc();
                // Once today's start has passed (now is after 23:59), the boost contributes
                // nothing and only the cron result decides.
                if (nextRun < DateTime.UtcNow) // The time has already passed, wait for the next day.
                    nextRun = null;
            }
        }

        if (!string.IsNullOrWhiteSpace(Crontab))
            try
            {
                var ct = GetCrontabSchedule();

                if (ct is not null)
                {
                    var tz = string.IsNullOrWhiteSpace(CronTimezone) ? GlobalSettings.BackofficeTimezoneId : CronTimezone;
                    var nt = finish.UtcToTz(tz);

                    var seconds = 30;
                    
                    // With seconds, the finish is first raised to a 30-second boundary, so
                    // 10:00:12 becomes 10:00:30 before the next occurrence is searched. Five-field
                    // schedules start from the finish rounded to minutes. Both conversions go
                    // through the chosen timezone and back to UTC.
                    var moment = ct.Format == CronStringFormat.WithSeconds
                        ? ct.GetNextOccurrence(nt.Ceiling(TimeSpan.FromSeconds(seconds))).TzToUtc(tz)
                        : ct.GetNextOccurrence(nt.RoundToMinutes()).TzToUtc(tz);
                    
                    // A persisted forced start replaces the cron moment only when it is earlier; a
                    // later forced start has no effect.
                    if (forcedStart is not null && forcedStart < moment) // If there is a forced run setting and it's earlier
                        moment = forcedStart.Value; // This time is ahead of the time in cron
                    
                    // The boost and cron candidates are merged by taking the earlier of the two.
                    nextRun ??= moment;
                    if (nextRun > moment) nextRun = moment;
                }
                else Log.ForContext<CandidateSelector>().Warning("Cannot parse crontab string {Crontab} for scheme {SchemeName}[{SchemeGuid}]", Crontab, scheme.Name, scheme.SchemeGuid);
            }
            catch (Exception ex)
            {
                // A failure here is only logged. The method then returns the boost time or
                // DateTime.MinValue.
                Log.ForContext<CandidateSelector>().Error(ex, "GetNextTimeToGetCandidates for scheme {SchemeName}[{SchemeGuid}]", scheme.Name, scheme.SchemeGuid);
            }

        return nextRun ?? DateTime.MinValue;
    }
    
    /// <summary>
    /// The five-field format is tried first. A CrontabException from that attempt is swallowed so
    /// that the six-field seconds format gets its chance. The result is null when neither format
    /// parses.
    /// </summary>
    protected CrontabSchedule? GetCrontabSchedule()
    {
        CrontabSchedule? ct = null;
        try
        {
            ct = CrontabSchedule.TryParse(Crontab, CronStringFormat.Default);
        }
        catch (CrontabException)
        {
        }

        ct ??= CrontabSchedule.TryParse(Crontab, CronStringFormat.WithSeconds);
        return ct;
    }

    /// <summary>
    /// Maps the minute of the hour to a delay in milliseconds: 58–59 gives 5000, 57 gives 10000, 56
    /// gives 15000, 55 gives 20000, 54 gives 25000, and anything lower gives 30000. For example,
    /// minute 55 gives 20 seconds.
    /// </summary>
    public static int GetBoostDelay(int minute)
        => minute switch
        {
            >= 58 => 5000, // 5 seconds delay
            >= 57 => 10000, // 10 seconds delay
            >= 56 => 15000, // 15 seconds delay
            >= 55 => 20000, // 20 seconds delay
            >= 54 => 25000, // 25 seconds delay
            _ => 30000,
        };

    public bool IsTimeToGetCandidates(DataContext context, Scheme scheme) 
        => DateTime.UtcNow >= GetNextTimeToGetCandidates(context, scheme);

    /// <summary>
    /// LastRun is stored and ForcedStart cleared before the subclass hook runs, so a forced start
    /// is used up even if the hook reports an error. On error, the finish is stamped as now so the
    /// next run is counted from here, history and a problem entry are written, and the error is
    /// returned. On success only start history is recorded and null is returned.
    /// </summary>
    public async Task<IStartError?> RunStartAsync(DataContext context, Scheme scheme, bool forcedCollecting, CancellationToken ct)
    {
        var runtime = CandidateSelectorData.GetData(context, scheme, this) ?? throw new ApplicationException("No CandidateSelectorData");

        runtime.LastRun = DateTime.UtcNow;
        // RunComplete, RunCancelled and RunErrorStop measure durations from StartTime, so they
        // depend on this assignment on the same instance.
        StartTime = runtime.LastRun;
        StopTime = null;
        runtime.ForcedStart = null;
        await runtime.SaveAsync(context, false, ct);

        var startError = await OnRunStartAsync(context, scheme, runtime, ct);
        if (startError is not null)
        {
            HistoryItemCandidateSelectorStartError.Record(context, scheme, this, startError.Error, startError.NextRunForced);

            StopTime = DateTime.UtcNow;
            runtime.LastRun = StartTime;
            runtime.LastFinishUtc = StopTime;
            // The hook's own NextRunForced wins. Otherwise a forced collection retries five
            // seconds from now, and that wins over a later cron moment in
            // GetNextTimeToGetCandidates.
            runtime.ForcedStart = startError.NextRunForced ?? (forcedCollecting ? DateTime.UtcNow.AddSeconds(5) : null);

            await runtime.SaveAsync(context, false, ct);

            var problem = await DiscoveredProblem.WriteProblemAsync(
                context,
                new SchemeSourceProblem(scheme.SchemeGuid, Id, [new SchemeSourceProblem.ErrorData(StartTime, StopTime ?? DateTime.UtcNow, startError.Error)]), ct);
            // The log level depends on whether WriteProblemAsync returned a problem: null gives
            // Fatal, anything else gives Warning.
            if (problem is null)
                _logger.Fatal("Could not start {Name} for {SchemeName}: {Error}", DisplayName, scheme.Name, startError.Error);
            else
                _logger.Warning("Could not start {Name} for {SchemeName}: {Error}", DisplayName, scheme.Name, startError.Error);

            return startError;
        }

        HistoryItemCandidateSelectorStart.Record(context, scheme, this, forcedCollecting);
        return null;
    }

    #region hooks

    /// <summary>
    /// Subclasses return a non-null IStartError to abort the run; the default never aborts.
    /// </summary>
    protected virtual Task<IStartError?> OnRunStartAsync(DataContext context, Scheme scheme, CandidateSelectorData runtime, CancellationToken ct)
        => Task.FromResult((IStartError?)null);
    #endregion

    /// <summary>
    /// Завершить
    /// </summary>
    /// <param name="context"></param>
    /// <param name="scheme"></param>
    /// <param name="counters"></param>
    /// <returns>Время выполнения</returns>
    /// <exception cref="ApplicationException"></exception>
    public TimeSpan RunComplete(DataContext context, Scheme scheme, Scheme.PrepareCounters counters)
    {
        var runtime = CandidateSelectorData.GetData(context, scheme, this) ?? throw new ApplicationException("No CandidateSelectorData");
        runtime.LastRun = StartTime;
        StopTime = DateTime.UtcNow;
        runtime.LastFinishUtc = StopTime;
        runtime.Save(context);

        var ts = runtime.LastFinishUtc!.Value.Subtract(StartTime);

        HistoryItemCandidateSelectorComplete.Record(context, scheme, this, ts, counters.Created, counters.Run, counters.Skipped);
        HistoryItemCandidateSelectorCompleteDetails.Record(context, counters);

        return ts;
    }

    /// <summary>
    /// Nothing is persisted here, so LastFinishUtc keeps its previous value and the next schedule
    /// is still counted from the earlier finish.
    /// </summary>
    public void RunCancelled(DataContext context, Scheme scheme, Scheme.PrepareCounters counters)
    {
        StopTime = DateTime.UtcNow;
        var ts = StopTime.Value.Subtract(StartTime);

        HistoryItemCandidateSelectorCancelled.Record(context, scheme, this, ts, counters.Created, counters.Run, counters.Skipped);
        HistoryItemCandidateSelectorCompleteDetails.Record(context, counters);
    }

    /// <summary>
    /// Runtime data is saved only when nextRunForced is given. Without it, LastFinishUtc and
    /// ForcedStart stay unchanged and only history is written.
    /// </summary>
    public void RunErrorStop(DataContext context, Scheme scheme, Scheme.PrepareCounters counters, string error, DateTime? nextRunForced = null)
    {
        StopTime = DateTime.UtcNow;
        if (nextRunForced != null)
        {
            var runtime = CandidateSelectorData.GetData(context, scheme, this) ?? throw new ApplicationException("No CandidateSelectorData");
            runtime.LastRun = StartTime;
            runtime.LastFinishUtc = StopTime;
            runtime.ForcedStart = nextRunForced;
            runtime.Save(context);
        }

        var ts = StopTime.Value.Subtract(StartTime);

        HistoryItemCandidateSelectorException.Record(context, scheme, this, ts, counters.Created, counters.Run, counters.Skipped, error);
        HistoryItemCandidateSelectorCompleteDetails.Record(context, counters);
    }

    /// <summary>
    /// With LastFinishUtc cleared, GetNextTimeToGetCandidates falls back to 1900-01-01, so a
    /// parseable crontab makes the selector due at once.
    /// </summary>
    public void ClearLastFinish(DataContext context, Scheme scheme)
    {
        var runtime = CandidateSelectorData.GetData(context, scheme, this) ?? throw new ApplicationException("No CandidateSelectorData");
        
        runtime.LastFinishUtc = null;
        runtime.Save(context);
    }
    
    /// <summary>
    /// Setting both LastRun and LastFinishUtc to now pushes the next cron occurrence forward from
    /// this moment.
    /// </summary>
    public void ResetLastFinishToNow(DataContext context, Scheme scheme)
    {
        var runtime = CandidateSelectorData.GetData(context, scheme, this) ?? throw new ApplicationException("No CandidateSelectorData");
        
        runtime.LastFinishUtc = runtime.LastRun = DateTime.UtcNow;
        runtime.Save(context);
    }

    /// <summary>
    /// The counters must be stored before the session opens, because SkipAsync,
    /// InstanceCreatedAsync and BeforeInstanceStartAsync count through them. CurrentSession is set
    /// only after the subclass hook succeeds.
    /// </summary>
    public async Task<CandidateSelectorSession> OpenSessionAsync(DataContext context, Scheme scheme, Scheme.PrepareCounters counters, CancellationToken ct)
    {
        _counters = counters;

        var session = await OnOpenSessionAsync(context, scheme, ct);
        CurrentSession = session;
        HistoryItemCandidateSelectorOpenSession.Record(context, session);

        return session;
    }

    #region check work items

    /// <summary>
    /// This stays null until OpenSessionAsync runs; until then the null-conditional calls silently
    /// skip counting.
    /// </summary>
    private Scheme.PrepareCounters? _counters;

    /// <summary>
    /// Returns false only for a null item. Otherwise it returns true, even when the full id was
    /// already in the set, where HashSet.Add ignores the duplicate. The blocking Wait holds the
    /// calling thread until the semaphore is free.
    /// </summary>
    public bool MarkCreated(WorkItem? workItem)
    {
        if (workItem is null)
            return false;


        _cacheLock.Wait();
        try
        {
            if (!MemCache.TryGetValue(CreatedCacheKey, out HashSet<string>? marked))
            {
                marked = [];
                // The cache holds the set object itself, so adding to marked after Set changes the
                // cached set and no second Set is needed.
                MemCache.Set(CreatedCacheKey, marked, CacheEntryOptions);
            }

            marked?.Add(workItem.MainItemTypeName.MakeFullId(workItem.MainItemId));
        }
        finally
        {
            _cacheLock.Release();
        }

        return true;
    }

    /// <summary>
    /// Same as MarkCreated, but it waits asynchronously and honours ct; workItem is not
    /// null-checked here.
    /// </summary>
    public async Task<bool> MarkCreatedAsync(Scheme scheme, WorkItem workItem, CancellationToken ct)
    {
        await _cacheLock.WaitAsync(ct).ConfigureAwait(false);
        try
        {
            if (!MemCache.TryGetValue(CreatedCacheKey, out HashSet<string>? marked))
            {
                marked = [];
                MemCache.Set(CreatedCacheKey, marked, CacheEntryOptions);
            }

            marked?.Add(workItem.MainItemTypeName.MakeFullId(workItem.MainItemId));
        }
        finally
        {
            _cacheLock.Release();
        }

        return true;
    }

    /// <summary>
    /// Returns false when the set was never created, has expired, or lacks the id; mainItemFullId
    /// must use the MakeFullId form used when marking.
    /// </summary>
    public bool IsMarked(string mainItemFullId)
    {
        _cacheLock.Wait();
        try
        {
            return MemCache.TryGetValue(CreatedCacheKey, out HashSet<string>? marked) && (marked?.Contains(mainItemFullId) ?? false);
        }
        finally
        {
            _cacheLock.Release();
        }
    }

    public async Task<bool> IsMarkedAsync(string mainItemFullId, CancellationToken ct)
    {
        await _cacheLock.WaitAsync(ct).ConfigureAwait(false);
        try
        {
            return MemCache.TryGetValue(CreatedCacheKey, out HashSet<string>? marked) && (marked?.Contains(mainItemFullId) ?? false);
        }
        finally
        {
            _cacheLock.Release();
        }
    }

    #endregion

    #region admin interface

    /// <summary>
    /// Creates the selector through a public parameterless constructor. It returns null when the
    /// type has none, and throws for a null type or one that does not derive from
    /// CandidateSelector.
    /// </summary>
    public static CandidateSelector? GetNewCandidateSelector(Type? candidateSelectorType)
    {
        if (candidateSelectorType is null) throw new ArgumentNullException();
        if (!candidateSelectorType.IsSubclassOf(typeof(CandidateSelector)))
            throw new ApplicationException($"Type '{candidateSelectorType}' is not subclass of '{nameof(CandidateSelector)}'");

        return candidateSelectorType.GetConstructor([])?.Invoke(null) as CandidateSelector;
    }

    /// <summary>
    /// A five-field parse is tried first. Only when that throws CrontabException is the seconds
    /// format tried, and both messages are added only if both fail. Any other exception adds a
    /// generic error and stops further parsing. The timezone is tested by converting now; a result
    /// of DateTime.MaxValue or MinValue is treated as an unparseable zone.
    /// </summary>
    protected virtual Task<CheckError> OnCheckAsync(DataContext context, Scheme scheme, CancellationToken ct)
    {
        var checkError = new CheckError(null, DisplayName);

        if (string.IsNullOrWhiteSpace(Crontab)) checkError.AddError("No schedule settings");
        else
        {
            var needCheckSeconds = true;
            string? minutesCronError = null;
            try
            {
                CrontabSchedule.Parse(Crontab, CronStringFormat.Default);
                needCheckSeconds = false;
            }
            catch (CrontabException ex)
            {
                minutesCronError = $"Schedule settings has error for format MINUTES HOURS DAYS MONTHS DAYS-OF-WEEK:\n{ex.Message}";
            }
            catch (Exception ex)
            {
                Log.ForContext<CandidateSelector>().Error(ex, "OnCheckAsync");
                checkError.AddError("Schedule settings has error");
                needCheckSeconds = false;
            }

            if (needCheckSeconds)
            {
                try
                {
                    var schedule = CrontabSchedule.Parse(Crontab, CronStringFormat.WithSeconds);
                }
                catch (CrontabException ex)
                {
                    Log.ForContext<CandidateSelector>().Error(ex, "OnCheckAsync");
                    if (minutesCronError is not null)
                        checkError.AddError(minutesCronError);
                    checkError.AddError($"Schedule settings has error for format SECONDS MINUTES HOURS DAYS MONTHS DAYS-OF-WEEK:\n{ex.Message}");
                }
                catch (Exception ex)
                {
                    Log.ForContext<CandidateSelector>().Error(ex, "OnCheckAsync");
                    checkError.AddError("Schedule settings has error");
                }
            }
        }

        if (!string.IsNullOrWhiteSpace(CronTimezone))
            try
            {
                var tz = DateTime.UtcNow.UtcToTz(CronTimezone);

                if (tz == DateTime.MaxValue || tz == DateTime.MinValue)
                {
                    checkError.AddError(
                        $"Cannot parse Time zone: '{CronTimezone}'\nUse empty for default (Backoffice Time zone)");
                }
            }
            catch (Exception ex)
            {
                Log.ForContext<CandidateSelector>().Error(ex, "OnCheckAsync");
                checkError.AddError(
                    $"Cannot parse Time zone: '{CronTimezone}'\n Error message: {ex.Message}\nUse empty for default (Backoffice Time zone)");
            }

        return Task.FromResult(checkError);
    }

    public Task<CheckError> CheckAsync(DataContext context, Scheme scheme, CancellationToken ct) => OnCheckAsync(context, scheme, ct);

    public Task<CheckError> CheckCompatibilityAsync(DataContext context, Scheme scheme, IEnumerable<CandidateSelector> others, CancellationToken ct)
        => OnCheckCompatibilityAsync(context, scheme, others, ct);

    /// <summary>
    /// Переопределить, если нужно проверить совместимость только текущей селектора с другими в рамках одной схемы
    /// </summary>
    /// <param name="others"></param>
    /// <param name="context"></param>
    /// <param name="scheme"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    protected virtual Task<CheckError> OnCheckCompatibilityAsync(DataContext context, Scheme scheme, IEnumerable<CandidateSelector> others, CancellationToken ct)
        => Task.FromResult(new CheckError(null, DisplayName));

    #endregion


    /// <summary>
    /// Function to check if settings are similar
    /// </summary>
    /// <param name="otherItem">Another item for check</param>
    /// <returns></returns>
    public virtual bool IsSimilar(object? otherItem) => SimilarAttribute.IsSimilar(this, otherItem);

    /// <summary>
    /// Function to check differences between settings
    /// </summary>
    /// <param name="otherItem">Another item for check</param>
    /// <returns>Returns array if different properties names. If item is the same returns an empty array.</returns>
    public virtual string[] GetDifferences(object? otherItem) => SimilarAttribute.GetDifferences(this, otherItem);

    /// <summary>
    /// Function to get changes from the current to the old item
    /// </summary>
    /// <param name="oldItem"></param>
    /// <returns></returns>
    public ChangeBase GetChanges(object oldItem) => SimilarAttribute.GetChanges(this, oldItem);


    /// <summary>
    /// Decides whether a run is needed; by default returns UseForcedStart.
    /// </summary>
    public virtual bool DoesNeedRun(DataContext context, Scheme scheme, SchemeInstance instance) => UseForcedStart;

    /// <summary>
    /// Priority of start filling dashboard. It's need to begin before other selectors.
    /// null - no priorities
    /// </summary>
    public virtual JobPriorityEnum? StartPriority => _startPriority;

    #region validation

    // ReSharper disable RedundantDefaultMemberInitializer
    private readonly JobPriorityEnum? _startPriority = null;

    // ReSharper restore RedundantDefaultMemberInitializer

    /// <summary>
    /// Воззвращает значение true если необходимо подавить проблему "Selector execution issue" для класса производного от Candidate Selector.
    /// </summary>
    public virtual bool MuteSchemeSourceErrorProblem => false;
    #endregion
    
    /// <summary>
    /// Stores the problem for the work item in the problem cache for 10 minutes.
    /// </summary>
    public static void MarkProblemId(WorkItem workItem, string problem) => ProblemCache.Set(workItem.MainItemTypeName.MakeFullId(workItem.MainItemId), problem, TimeSpan.FromMinutes(10));
    
    /// <summary>
    /// A null skip reason is replaced by an empty string for both the counters and the hook.
    /// </summary>
    public Task SkipAsync(string itemId, string skipReason)
    {
        _counters?.Skip(itemId, skipReason ?? string.Empty);
        return OnSkipAsync(itemId, skipReason ?? string.Empty);
    }

    /// <summary>
    /// Counts the creation, runs OnCreateAsync (which by default writes a creation history event),
    /// then applies tags. Tag processing always runs with CancellationToken.None.
    /// </summary>
    public async Task<TagProcessingResult> InstanceCreatedAsync(
        DataContext context,
        Scheme scheme,
        SchemeInstance instance,
        string originalMainItemId)
    {
        _counters?.Create(instance.MainItemFullId, instance.GuidId);
        await OnCreateAsync(context, scheme, instance, originalMainItemId);
        return await TagProcessingAsync(context, instance, CancellationToken.None);
    }

    /// <summary>
    /// Counts the start, runs OnStartAsync, then applies the same tag processing as
    /// InstanceCreatedAsync.
    /// </summary>
    public async Task<TagProcessingResult> BeforeInstanceStartAsync(
        DataContext context,
        Scheme scheme,
        SchemeInstance instance,
        string originalMainItemId)
    {
        _counters?.Start(instance.MainItemFullId, instance.GuidId);
        await OnStartAsync(context, scheme, instance, originalMainItemId);
        return await TagProcessingAsync(context, instance, CancellationToken.None);
    }

    /// <summary>
    /// Lists only the tag ids that were actually removed or assigned on this instance.
    /// </summary>
    public class TagProcessingResult(List<int> assignedTags, List<int> removedTags)
    {
        public List<int> AssignedTags { get; } = assignedTags;
        public List<int> RemovedTags { get; } = removedTags;
    }

    #region Inherit

    protected virtual Task OnSkipAsync(string itemId, string skipReason) => Task.CompletedTask;

    protected virtual Task OnCreateAsync(DataContext context, Scheme scheme, SchemeInstance instance, string originalMainItemId)
    {
        HistoryItemCreateSchemeInstance.Event(context, instance, this, scheme);
        return Task.CompletedTask;
    }

    protected virtual Task OnStartAsync(DataContext context, Scheme scheme, SchemeInstance instance, string originalMainItemId)
        => Task.CompletedTask;

    #endregion


    private TagValidationResult? _tagValidationResult;

    /// <summary>
    /// In strict mode any validation problem skips all tag changes. Otherwise approved clears run
    /// before approved sets. A failure on one tag is logged and does not stop the others. Tag names
    /// come from dashboard settings, falling back to "#id". Clear history is written once per
    /// batch, split into removed and not-present tags, while set history is written per tag.
    /// </summary>
    private async Task<TagProcessingResult> TagProcessingAsync(DataContext context, SchemeInstance instance, CancellationToken ct)
    {
        var assignedTags = new List<int>();
        var removedTags = new List<int>();

        var validationResult = GetTagValidationResult();
        if (StrictTagCheckMode && validationResult.HasProblems)
            return new TagProcessingResult(assignedTags, removedTags);

        try
        {
            var okTags = new List<string>();
            var errTags = new List<string>();
            foreach (var tagId in validationResult.ApprovedTagsToClear)
            {
                try
                {
                    // Get tag name for logging
                    var tagName = DashboardSettings.Tags.Tags.FirstOrDefault(x => x.Id == tagId)?.Name ?? $"#{tagId}";

                    if (await instance.RemoveEntityTagAsync(context, tagId, DisplayName, ct).ConfigureAwait(false))
                    {
                        removedTags.Add(tagId);
                        okTags.Add(tagName);
                    }
                    else
                    {
                        // RemoveEntityTagAsync returning false, not an exception, puts the tag in
                        // the not-present history list.
                        errTags.Add(tagName);
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error(ex, "Cannot Remove Entity Tag {TagId}", tagId);
                }
            }

            if (okTags.Count is not 0)
                HistoryItemClearTagRemoved.Record(context, DisplayName, EntityType.WorkItem, [.. okTags]);
            if (errTags.Count is not 0)
                HistoryItemClearTagNoTag.Record(context, DisplayName, EntityType.WorkItem, [.. errTags]);

            foreach (var tagId in validationResult.ApprovedTagsToSet)
            {
                try
                {
                    // Get tag name for logging and history
                    var tagName = DashboardSettings.Tags.Tags.FirstOrDefault(x => x.Id == tagId)?.Name ?? $"#{tagId}";

                    // Create entity tag in database
                    var entityTag = await instance.SetEntityTagAsync(context, tagId, DisplayName, true, ct).ConfigureAwait(false);
                    // A tag counts as assigned whenever SetEntityTagAsync returns without
                    // throwing; its return value is not checked.
                    assignedTags.Add(tagId);
                    HistoryItemSetTag.Record(context, DisplayName, EntityType.WorkItem, tagId, tagName, DisplayName);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex, "SetTags error on #{TagId}", tagId);
                }
            }
        }
        catch (Exception ex)
        {
            _logger.Error(ex, "TagProcessingAsync error");
        }

        return new TagProcessingResult(assignedTags, removedTags);
    }

    
    /// <summary>
    /// The default ignores context and scheme and takes the time of day from back-office now;
    /// overrides change both the boost window test and the boost delay minute.
    /// </summary>
    public virtual LocalTime GetLocalNow(DataContext context, Scheme scheme) => LocalTime.FromTimeOnly(TimeOnly.FromDateTime(DateTimeHelper.BackOfficeNow));

    /// <summary>
    /// Uses the same half-open window as GetNextTimeToGetCandidates: from EndOfDayBoostStart
    /// inclusive to 23:59 exclusive, and only when EndOfDayBoost is on.
    /// </summary>
    public bool IsInBoostPeriod(DataContext context, Scheme scheme)
    {
        if (!EndOfDayBoost)
            return false;

        var now = GetLocalNow(context, scheme);
        return now >= DaemonsSettings.EndOfDayBoostStart && now < BoostPeriodEnd;
    }
}

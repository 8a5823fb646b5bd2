/*
 * Schedules a candidate selector's runs and records each run's lifecycle. The due time comes from
 * a crontab string, a cron time zone, an optional end-of-day boost and a one-off forced start. Run
 * state (LastRun, LastFinishUtc, ForcedStart) is read from and saved to CandidateSelectorData. The
 * expected call order is RunStartAsync, then OpenSessionAsync, then per-item callbacks that update
 * the counters stored by OpenSessionAsync, and finally one of RunCompleteAsync, RunCancelledAsync
 * or RunErrorStopAsync. A static memory cache, guarded by a per-instance semaphore, remembers
 * which main items this selector already created instances for. Configured tags are cleared and
 * then set on each created or started instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Caching.Memory;
using NCrontab.Advanced;
using NCrontab.Advanced.Enumerations;
using NCrontab.Advanced.Exceptions;
using NodaTime;
using Serilog;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.History;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Incidents;
using EVDEFEN.Processor.Diagnostic;
using EVDEFEN.I18n;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;

namespace EVDEFEN.Processor.WF
{
	public abstract class CandidateSelector : ISimilarity, IHistoryWorkItem
	{
		protected readonly ILogger Logger = Log.ForContext<CandidateSelector>();

        /// <summary>
        /// Crontab value that switches scheduling off: GetNextTimeToGetCandidates returns
        /// DateTime.MaxValue for it, so IsTimeToGetCandidates is never true.
        /// </summary>
        public const string DisabledCrontab = "never";

        [DataMember]
        public Guid Id { get; set; } = Guid.NewGuid();

		/// <summary>
		/// The default of one run per minute is in the five-field format, which GetCrontabSchedule
		/// tries first.
		/// </summary>
		[Display(ResourceType = typeof(EVDEFEN.I18n.GlobalStrings), Name = "CandidateSelector_Crontab")]
		[DataMember]
        [Similar]
        public string Crontab { get; set; } = "*/1 * * * *";

        /// <summary>
        /// An empty or whitespace value falls back to the back-office time zone, both when
        /// scheduling and when checking.
        /// </summary>
        [DataMember]
        [Display(Name = "Choose timezone for schedule")]
        [Similar]
        public string CronTimezone { get; set; } = BrivoLio.Settings.GlobalSettings.BackofficeTimezoneId;

        [DataMember]
        [Similar]
        public bool RunFromStart { get; set; } = true;

        [DataMember]
        [Similar]
        public bool UseForcedStart { get; set; } = false;

        [DataMember]
        [Similar]
        public TimeSpan StartDelay { get; set; } = TimeSpan.Zero;

        [DataMember]
        [Similar]
        public int[] SetTagIds { get; init; }

        [DataMember]
        [Similar]
        public int[] ClearTagIds { get; init; }

        [DataMember]
        [Similar]
        public bool StrictTagCheckMode { get; init; } = false;

        /// <summary>
        /// Filled lazily by GetTagValidationResult. The tag ids and strict mode are init-only, so
        /// the cached result stays consistent with them after construction.
        /// </summary>
        private TagValidationResult _tagValidationResult;

        /// <summary>
        /// Set by OpenSessionAsync and used by SkipAsync, InstanceCreatedAsync and
        /// BeforeInstanceStartAsync; while it is null, those callbacks count nothing.
        /// </summary>
        private Scheme.PrepareCounters _counters;

        /// <summary>
        /// Guards the marked-id HashSet kept in MemCache, because the set is read and changed in
        /// place from sync and async callers.
        /// </summary>
        private readonly SemaphoreSlim _cacheLock = new SemaphoreSlim(1, 1);

		public TagValidationResult GetTagValidationResult()
		{
			if (_tagValidationResult != null)
				return _tagValidationResult;
			var tagValidator = new TagValidator(EntityType.SchemeInstance);
			_tagValidationResult = tagValidator.ValidateTags(SetTagIds, ClearTagIds, StrictTagCheckMode);
			return _tagValidationResult;
		}

        [DataMember]
        [Display(Name = "Enable intensive end-of-day reading")]
        public bool EndOfDayBoost { get; set; }

        public virtual bool ConfidentInExistence => false;

        /// <summary>
        /// Key of this selector's marked-id set in the shared static MemCache, so selectors with
        /// different Ids keep separate sets.
        /// </summary>
        protected string CreatedCacheKey => $"{Id}_Marked";

        /// <summary>
        /// Exclusive end of the boost window: from 23:59 onward the boost no longer applies.
        /// </summary>
        private static readonly LocalTime BoostPeriodEnd = new LocalTime(23, 59);

        public virtual TimeSpan NeedRunCheckDelay { get; } = TimeSpan.FromHours(6);

        public GdsEnum Gds { get; protected set; } = GdsEnum.Unknown;

        public string GdsOffice { get; protected set; } = string.Empty;

        public DateTime StartTime { get; private set; }

        public DateTime? StopTime { get; private set; }

        public abstract Type ItemType { get; }

        public virtual string DetailsInfo => null;

        public abstract string DisplayName { get; }

        protected abstract Task<CandidateSelectorSession> OnOpenSessionAsync(DataContext context, Scheme scheme, CancellationToken ct);

        public Guid GuidId => Id;

        public IHistorySession HistorySession { get; set; }

        public void AddProcessingError(DataContext context, string lastError)
        {
        }

        public CandidateSelectorSession CurrentSession { get; private set; }

		/// <summary>
		/// Returns the earliest of three candidates: the boost moment, the next cron occurrence,
		/// and a stored forced start that is earlier than that occurrence. DateTime.MinValue means
		/// due now; DateTime.MaxValue means never. For example, a boost moment of 12:00:15 and a
		/// cron occurrence of 12:01 give 12:00:15.
		/// </summary>
		public DateTime GetNextTimeToGetCandidates(DataContext context, Scheme scheme, DateTime? calculationMoment = null)
		{
			if (Crontab == DisabledCrontab)
				return DateTime.MaxValue;

			DateTime lastUpdateMoment;
			DateTime? forcedStart = null;
			// A caller-supplied moment skips the stored data, so no forced start is considered.
			if (calculationMoment.HasValue)
				lastUpdateMoment = calculationMoment.Value;
			else
			{
				var dt = CandidateSelectorData.GetData(context, scheme, this);
				// Without a stored finish, the 1900 date puts the next cron occurrence far in the
				// past, so the selector is due at once.
				lastUpdateMoment = dt?.LastFinishUtc ?? new DateTime(1900, 1, 1);
				forcedStart = dt?.ForcedStart;
			}
			DateTime? nextHardUpdateMoment = null;

			if (EndOfDayBoost)
			{
				var bs = DaemonsSettings.EndOfDayBoostStart;
				var localNow = GetLocalNow(context, scheme);

				// Inside the boost window, the next run is the last finish plus a delay that
				// shrinks as 23:59 nears. For example, at 23:56 the delay is 15000 ms, so the run
				// comes 15 seconds after the last finish.
				if (localNow >= bs && localNow < BoostPeriodEnd)
                {
					nextHardUpdateMoment = lastUpdateMoment.AddMilliseconds(GetBoostDelay(localNow.Minute));
				}
				else
				{ 
					// Outside the window, the candidate is today's boost start on the back-office
					// date, converted to UTC. Once that moment has passed (after 23:59), it is
					// dropped and only the cron schedule counts.
					nextHardUpdateMoment = DateTimeHelper.BackOfficeNow.Date
						.AddMinutes(bs.Hour * 60 + bs.Minute)
						.BackOfficeTimeToUtc();
					if (nextHardUpdateMoment < DateTime.UtcNow)
						nextHardUpdateMoment = null;
				}
			}

			if (!string.IsNullOrWhiteSpace(Crontab))
			{
				try
				{
					var cs = GetCrontabSchedule();
					if (cs != null)
					{
						var finalTzName = string.IsNullOrWhiteSpace(CronTimezone)
							? GlobalSettings.BackofficeTimezoneId
							: CronTimezone;
						// Cron occurrences are computed in the cron time zone and converted back
						// to UTC, so the expression reads as local wall-clock time there.
						var finalTimezoneMoment = lastUpdateMoment.UtcToTz(finalTzName);

						var ceiling = 30;
						// Six-field (seconds) schedules start from the moment passed through
						// Ceiling with a 30-second span; five-field schedules start from the
						// moment rounded to minutes.
						var nextCrontabMoment = cs.Format == CronStringFormat.WithSeconds
							? cs.GetNextOccurrence(finalTimezoneMoment.Ceiling(TimeSpan.FromSeconds(ceiling)))
								.TzToUtc(finalTzName)
							: cs.GetNextOccurrence(finalTimezoneMoment.RoundToMinutes())
								.TzToUtc(finalTzName);
						// A forced start only wins when it is earlier than the cron occurrence; a
						// later one is ignored.
						if (forcedStart is not null && forcedStart.GetValueOrDefault() < nextCrontabMoment)
							nextCrontabMoment = forcedStart.Value;

						// If no boost candidate exists, the cron moment is taken; otherwise the
						// earlier of the two is kept.
						nextHardUpdateMoment ??= nextCrontabMoment;
						if (nextHardUpdateMoment.Value > nextCrontabMoment)
							nextHardUpdateMoment = nextCrontabMoment;
					}
					else
						Log.ForContext<CandidateSelector>().Warning(
							"Cannot parse crontab string {Crontab} for scheme {SchemeName}[{SchemeGuid}]",
							Crontab, scheme.Name, scheme.SchemeGuid);
				}
				catch (Exception e)
				{
					// Parse or conversion failures are logged and swallowed. The result then falls
					// back to the boost moment, or to DateTime.MinValue (due now).
					Log.ForContext<CandidateSelector>().Error(e,
						"GetNextTimeToGetCandidates for scheme {SchemeName}[{SchemeGuid}]",
						scheme.Name, scheme.SchemeGuid);
				}
			}

			// An empty crontab with no boost candidate also lands here, giving MinValue, so such a
			// selector is due on every check.
			return nextHardUpdateMoment ?? DateTime.MinValue;
		}

		/// <summary>
		/// Tries the five-field format first and falls back to the six-field format with seconds.
		/// Returns null when neither parses, which the scheduler logs as a warning.
		/// </summary>
		protected CrontabSchedule GetCrontabSchedule()
		{
			CrontabSchedule cs = null;
			try
			{
				cs = CrontabSchedule.TryParse(Crontab);
			}
			catch (CrontabException)
			{
			}

			return cs ?? CrontabSchedule.TryParse(Crontab, CronStringFormat.WithSeconds);
		}

		public bool IsTimeToGetCandidates(DataContext context, Scheme scheme)
        {
            return DateTime.UtcNow >= GetNextTimeToGetCandidates(context, scheme);
        }

        /// <summary>
        /// Saves LastRun and clears ForcedStart before OnRunStartAsync runs, so a forced start is
        /// used up even if the start fails. Returns null on success or the start error otherwise.
        /// </summary>
        public async Task<IStartError> RunStartAsync(DataContext context, Scheme scheme, bool forcedCollecting, CancellationToken ct)
		{
			var runtime = CandidateSelectorData.GetData(context, scheme, this);
			if (runtime is null)
				throw new ApplicationException("No CandidateSelectorData");

			runtime.LastRun = DateTime.UtcNow;
			StartTime = runtime.LastRun;
			StopTime = null;
			runtime.ForcedStart = null;
			await runtime.SaveAsync(context, false, ct);

			var startError = await OnRunStartAsync(context, scheme, runtime, ct);
			if (startError is not null)
			{
				await HistoryItemCandidateSelectorStartError.RecordAsync(context, scheme, this, startError.Error, startError.NextRunForced, ct);
				StopTime = DateTime.UtcNow;
				runtime.LastRun = StartTime;
				// Setting LastFinishUtc on failure makes the next schedule count from this failed
				// attempt, not from the last good run.
				runtime.LastFinishUtc = StopTime;
				// Retries at the error's own forced time if it gives one; otherwise a forced
				// collection retries about 5 seconds later, and a normal one waits for the
				// schedule.
				runtime.ForcedStart = startError.NextRunForced ?? (forcedCollecting ? DateTime.UtcNow.AddSeconds(5) : null);
				await runtime.SaveAsync(context, false, ct);
				var problem = await DiscoveredProblem.WriteProblemAsync(context,
					new SchemeSourceProblem(scheme.SchemeGuid, Id,
						new SchemeSourceProblem.ErrorData(StartTime, StopTime ?? DateTime.UtcNow, startError.Error)),
					ct);

                // A null result from WriteProblemAsync is logged as fatal, and any other result as
                // a warning; the start error is returned either way.
                if (problem is null)
                {
                    Logger.Fatal("Could not start {Name} for {SchemeName}: {Error}", DisplayName, scheme.Name,
                        startError.Error);
                }
                else
                    Logger.Warning("Could not start {Name} for {SchemeName}: {Error}", DisplayName, scheme.Name,
                        startError.Error);

                return startError;
			}

			await HistoryItemCandidateSelectorStart.RecordAsync(context, scheme, this, forcedCollecting, ct);
			
			return null;
		}

		/// <summary>
		/// Hook for subclasses to refuse a start; the default always allows it.
		/// </summary>
		protected virtual Task<IStartError> OnRunStartAsync(DataContext context, Scheme scheme, CandidateSelectorData runtime, CancellationToken ct)
		{
			return Task.FromResult<IStartError>(null);
		}

		/// <summary>
		/// Stores the finish time that the next GetNextTimeToGetCandidates call counts from,
		/// records completion history with the counters, and returns the run's duration.
		/// </summary>
		public async Task<TimeSpan> RunCompleteAsync(DataContext context, Scheme scheme, Scheme.PrepareCounters counters, CancellationToken ct)
		{
            var runtime = CandidateSelectorData.GetData(context, scheme, this);
            if (runtime is null)
                throw new ApplicationException("No CandidateSelectorData");

            runtime.LastRun = StartTime;
			StopTime = DateTime.UtcNow;
			runtime.LastFinishUtc = StopTime;

			await runtime.SaveAsync(context, false, ct);
			var duration = runtime.LastFinishUtc.Value.Subtract(StartTime);

			await HistoryItemCandidateSelectorComplete.RecordAsync(context, scheme, this, duration, counters.Created, counters.Run, counters.Skipped, ct);
			await HistoryItemCandidateSelectorCompleteDetails.RecordAsync(context, counters, ct);

			return duration;
		}

		/// <summary>
		/// Stored run data is left unchanged, so the next schedule still counts from the previous
		/// finish.
		/// </summary>
		public async Task RunCancelledAsync(DataContext context, Scheme scheme, Scheme.PrepareCounters counters,
			CancellationToken ct)
		{
			StopTime = DateTime.UtcNow;
			var duration = StopTime.Value.Subtract(StartTime);

			await HistoryItemCandidateSelectorCancelled.RecordAsync(context, scheme, this, duration, counters.Created,
				counters.Run, counters.Skipped, ct);
			await HistoryItemCandidateSelectorCompleteDetails.RecordAsync(context, counters, ct);
		}

		/// <summary>
		/// Run data is saved only when a forced next run is requested. Otherwise the stored finish
		/// stays at the previous run, and the schedule ignores this failed run.
		/// </summary>
		public async Task RunErrorStopAsync(DataContext context, Scheme scheme, Scheme.PrepareCounters counters, string error, DateTime? nextRunForced = null)
		{
			StopTime = DateTime.UtcNow;

            if (nextRunForced is not null)
            {
                var runtime = CandidateSelectorData.GetData(context, scheme, this);
                if (runtime is null)
                    throw new ApplicationException("No CandidateSelectorData");

                runtime.LastRun = StartTime;
                runtime.LastFinishUtc = StopTime;
                runtime.ForcedStart = nextRunForced;
                runtime.Save(context, false);
            }

			var duration = StopTime.Value.Subtract(StartTime);
			await HistoryItemCandidateSelectorException.RecordAsync(context, scheme, this, duration, counters.Created,
				counters.Run, counters.Skipped, error);
			await HistoryItemCandidateSelectorCompleteDetails.RecordAsync(context, counters);
		}

		/// <summary>
		/// A null finish makes GetNextTimeToGetCandidates fall back to its 1900 default, so the
		/// selector becomes due at once.
		/// </summary>
		public void ClearLastFinish(DataContext context, Scheme scheme)
		{
            var runtime = CandidateSelectorData.GetData(context, scheme, this);
            if (runtime is null)
                throw new ApplicationException("No CandidateSelectorData");

            runtime.LastFinishUtc = null;
			runtime.Save(context, false);
		}

		/// <summary>
		/// Setting both moments to now makes the next cron occurrence count from this moment.
		/// </summary>
		public void ResetLastFinishToNow(DataContext context, Scheme scheme)
		{
            var runtime = CandidateSelectorData.GetData(context, scheme, this);
            if (runtime is null)
                throw new ApplicationException("No CandidateSelectorData");

            runtime.LastFinishUtc = (runtime.LastRun = DateTime.UtcNow);
			runtime.Save(context, false);
		}

		/// <summary>
		/// Must be called before the per-item callbacks so that their counters are recorded;
		/// CurrentSession keeps the session that the subclass opened.
		/// </summary>
		public async Task<CandidateSelectorSession> OpenSessionAsync(DataContext context, Scheme scheme, Scheme.PrepareCounters counters, CancellationToken ct)
		{
			_counters = counters;
			var session = await OnOpenSessionAsync(context, scheme, ct);
			CurrentSession = session;
			await HistoryItemCandidateSelectorOpenSession.RecordAsync(context, session, ct);
			return session;
		}

		/// <summary>
		/// Records the work item's main-item full id in this selector's cached set. The set gets a
		/// 10-minute sliding expiration, so it disappears after 10 minutes without access. A null
		/// work item returns false; otherwise the method returns true.
		/// </summary>
		public bool MarkCreated(WorkItem workItem)
		{
			if (workItem is null)
				return false;

			_cacheLock.Wait();
            try
			{
				// The set is created and stored on first use, then changed in place, so later
				// lookups see the same instance.
				if (!MemCache.TryGetValue(CreatedCacheKey, out HashSet<string> marked))
				{
					marked = new HashSet<string>();
					MemCache.Set(CreatedCacheKey, marked, CacheEntryOptions);
				}

				marked?.Add(ObjectFabric.MakeFullId(workItem.MainItemTypeName, workItem.MainItemId));
			}
			finally
            {
				_cacheLock.Release();
            }

			return true;
		}

		public async Task<bool> MarkCreatedAsync(Scheme scheme, WorkItem workItem, CancellationToken ct)
		{
			await _cacheLock.WaitAsync(ct).ConfigureAwait(false);
			try
			{
				if (!MemCache.TryGetValue(CreatedCacheKey, out HashSet<string> marked))
				{
					marked = new HashSet<string>();
					MemCache.Set(CreatedCacheKey, marked, CacheEntryOptions);
				}

				marked?.Add(ObjectFabric.MakeFullId(workItem.MainItemTypeName, workItem.MainItemId));
			}
			finally
			{
				_cacheLock.Release();
			}

			return true;
		}

        /// <summary>
        /// Expects the full id built by ObjectFabric.MakeFullId from type name and id, as used when
        /// marking. It is false when the set has expired or was never created.
        /// </summary>
        public bool IsMarked(string mainItemFullId)
        {
            _cacheLock.Wait();
            try
            {
                return MemCache.TryGetValue(CreatedCacheKey, out HashSet<string> marked)
                    && (marked?.Contains(mainItemFullId) ?? false);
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
				return MemCache.TryGetValue(CreatedCacheKey, out HashSet<string> marked)
				       && (marked?.Contains(mainItemFullId) ?? false);
			}
			finally
			{
				_cacheLock.Release();
			}
		}

        /// <summary>
        /// Creates a selector through its public parameterless constructor. Returns null when the
        /// type has none, and throws when the type is null or does not derive from
        /// CandidateSelector.
        /// </summary>
        public static CandidateSelector GetNewCandidateSelector(Type candidateSelectorType)
        {
            if (candidateSelectorType is null) 
                throw new ArgumentNullException();
            if (!candidateSelectorType.IsSubclassOf(typeof(CandidateSelector)))
                throw new ApplicationException($"Type '{candidateSelectorType}' is not subclass of '{nameof(CandidateSelector)}'");

            return candidateSelectorType.GetConstructor(Type.EmptyTypes)?.Invoke(null) as CandidateSelector;
        }

		/// <summary>
		/// Reports schedule problems. A five-field parse that succeeds skips the seconds check. A
		/// five-field format error is reported only if the six-field parse also fails, so a valid
		/// six-field string passes. Non-format exceptions give a generic error.
		/// </summary>
		protected virtual Task<CheckError> OnCheckAsync(DataContext context, Scheme scheme, CancellationToken ct)
		{
			var checkError = new CheckError(null, DisplayName);

			if (string.IsNullOrWhiteSpace(Crontab))
			{
				checkError.AddError("No schedule settings");
			}
			else
			{
				var withSecondsOk = true;
				string earlier = null;
				try
				{
					CrontabSchedule.Parse(Crontab, CronStringFormat.Default);
					withSecondsOk = false;
				}
				catch (CrontabException e)
				{
					earlier = "Schedule settings has error for format MINUTES HOURS DAYS MONTHS DAYS-OF-WEEK:\n" + e.Message;
				}
				catch (Exception e)
				{
					Log.ForContext<CandidateSelector>().Error(e, "OnCheckAsync");
					checkError.AddError("Schedule settings has error");
					withSecondsOk = false;
				}

				if (withSecondsOk)
					try
					{
						var cs = CrontabSchedule.Parse(Crontab, CronStringFormat.WithSeconds);
					}
					catch (CrontabException e)
					{
						Log.ForContext<CandidateSelector>().Error(e, "OnCheckAsync");
						if (earlier != null)
							checkError.AddError(earlier);

						checkError.AddError(
							"Schedule settings has error for format SECONDS MINUTES HOURS DAYS MONTHS DAYS-OF-WEEK:\n" +
							e.Message);
					}
					catch (Exception e)
					{
						Log.ForContext<CandidateSelector>().Error(e, "OnCheckAsync");
						checkError.AddError("Schedule settings has error");
					}
			}

			if (!string.IsNullOrWhiteSpace(CronTimezone))
			{
				try
				{
					// A conversion result of DateTime.MaxValue or MinValue is treated as an
					// unknown zone, as is any thrown exception.
					var m = DateTime.UtcNow.UtcToTz(CronTimezone);
					if (m == DateTime.MaxValue || m == DateTime.MinValue)
					{
						checkError.AddError(
							$"Cannot parse Time zone: '{CronTimezone}'\nUse empty for default (Backoffice Time zone)");
					}
				}
				catch (Exception e)
				{
					Log.ForContext<CandidateSelector>().Error(e, "OnCheckAsync");
					checkError.AddError($"Cannot parse Time zone: '{CronTimezone}'" +
					                    $"\n Error message: {e.Message}" +
					                    $"\nUse empty for default (Backoffice Time zone)");
				}
			}


			return Task.FromResult(checkError);
		}

		public Task<CheckError> CheckAsync(DataContext context, Scheme scheme, CancellationToken ct)
		{
			return OnCheckAsync(context, scheme, ct);
		}

		public Task<CheckError> CheckCompatibilityAsync(DataContext context, Scheme scheme, IEnumerable<CandidateSelector> others, CancellationToken ct)
		{
			return OnCheckCompatibilityAsync(context, scheme, others, ct);
		}

		protected virtual Task<CheckError> OnCheckCompatibilityAsync(DataContext context, Scheme scheme, IEnumerable<CandidateSelector> others, CancellationToken ct)
		{
			return Task.FromResult(new CheckError(null, DisplayName));
		}

        public virtual bool IsSimilar(object otherItem)
        {
            return SimilarAttribute.IsSimilar(this, otherItem);
        }

        public virtual string[] GetDifferences(object otherItem)
        {
            return SimilarAttribute.GetDifferences(this, otherItem);
        }

        public ChangeBase GetChanges(object oldItem)
        {
	        return SimilarAttribute.GetChanges(this, oldItem);
        }

		/// <summary>
		/// Default need-to-run answer is just the UseForcedStart setting; subclasses may decide per
		/// instance.
		/// </summary>
		public virtual bool DoesNeedRun(DataContext context, Scheme scheme, SchemeInstance instance)
		{
			return UseForcedStart;
		}

        public virtual JobPriorityEnum? StartPriority => _startPriority;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly JobPriorityEnum? _startPriority = null;

        public virtual bool MuteSchemeSourceErrorProblem => false;

        /// <summary>
        /// Shared by every selector instance; entries are keyed by CreatedCacheKey, so each
        /// selector has its own set.
        /// </summary>
        private static readonly MemoryCache MemCache = new MemoryCache(new MemoryCacheOptions
        {
            ExpirationScanFrequency = TimeSpan.FromSeconds(120)
        });

        /// <summary>
        /// Maps main-item full ids to problem text for 10 minutes from when they are set, an
        /// absolute expiry unlike the sliding one for marked sets.
        /// </summary>
        internal static readonly MemoryCache ProblemCache = new MemoryCache(new MemoryCacheOptions
        {
            ExpirationScanFrequency = TimeSpan.FromSeconds(120)
        });

        private static readonly MemoryCacheEntryOptions CacheEntryOptions =
            new MemoryCacheEntryOptions
            {
                Priority = CacheItemPriority.Normal,
                SlidingExpiration = TimeSpan.FromMinutes(10)
            };

        public static void MarkProblemId(WorkItem workItem, string problem)
        {
            ProblemCache.Set(
                ObjectFabric.MakeFullId(workItem.MainItemTypeName, workItem.MainItemId),
                problem,
                TimeSpan.FromMinutes(10));
        }

        /// <summary>
        /// A null skip reason becomes an empty string both for the counters and for the subclass
        /// hook.
        /// </summary>
        public Task SkipAsync(string itemId, string skipReason)
        {
            _counters?.Skip(itemId, skipReason ?? string.Empty);
            return OnSkipAsync(itemId, skipReason ?? string.Empty);
        }

        public class TagProcessingResult
        {
	        public TagProcessingResult(List<int> assignedTags, List<int> removedTags)
            {
                AssignedTags = assignedTags;
                RemovedTags = removedTags;
            }

            public List<int> AssignedTags { get; }
            public List<int> RemovedTags { get; }
        }

		/// <summary>
		/// Counts the creation, runs the creation hook (by default a history event), then applies
		/// the configured tag changes to the new instance.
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
		/// Same sequence as InstanceCreatedAsync, but counts a start and calls the start hook, so
		/// tags are also applied when an instance starts.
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

		protected virtual Task OnSkipAsync(string itemId, string skipReason)
        {
            return Task.CompletedTask;
        }

		protected virtual Task OnCreateAsync(DataContext context, Scheme scheme, SchemeInstance instance,
			string originalMainItemId)
		{
			HistoryItemCreateSchemeInstance.Event(context, instance, this, scheme);
			return Task.CompletedTask;
		}

		protected virtual Task OnStartAsync(DataContext context, Scheme scheme, SchemeInstance instance, string originalMainItemId)
		{
			return Task.CompletedTask;
		}

		/// <summary>
		/// In strict mode, any validation problem leaves the instance untouched and returns empty
		/// lists. Otherwise approved tags are cleared first and then set. A failure on one tag is
		/// logged and the remaining tags are still processed.
		/// </summary>
		private async Task<TagProcessingResult> TagProcessingAsync(
			DataContext context,
			SchemeInstance instance,
			CancellationToken ct)
        {
	        var assignedTags = new List<int>();
            var removedTags = new List<int>();

            var vr = GetTagValidationResult();
            if (StrictTagCheckMode && vr.HasProblems)
                return new TagProcessingResult(assignedTags, removedTags);

            try
            {
                List<string> okTags = new List<string>();
                List<string> errTags = new List<string>();
                foreach (var tagId in vr.ApprovedTagsToClear)
                {
                    try
                    {
                        // Falls back to "#id" as the display name when the tag is missing from
                        // dashboard settings, e.g. "#42".
                        string tagName = DashboardSettings.Tags.Tags.FirstOrDefault(x => x.Id == tagId)?.Name ?? $"#{tagId}";
                        // A removal that does not return true is listed as not present. Names are
                        // then written in one history entry per outcome, not per tag.
                        if (await instance.RemoveEntityTagAsync(context, tagId, DisplayName, ct).ConfigureAwait(false) is true)
                        {
							removedTags.Add(tagId);
							okTags.Add(tagName);
						}
                        else
                            errTags.Add(tagName);
                    }
                    catch (Exception e)
                    {
                        Logger.Error(e,"Cannot Remove Entity Tag {TagId}", tagId);
                    }
                }
                if(okTags.Count > 0)
                    await HistoryItemClearTagRemoved.RecordAsync(context, DisplayName, EntityType.SchemeInstance, okTags.ToArray(), ct);
				if (errTags.Count > 0)
					await HistoryItemClearTagNoTag.RecordAsync(context, DisplayName, EntityType.SchemeInstance, errTags.ToArray(), ct);

				foreach (var tagId in vr.ApprovedTagsToSet)
                {
                    try
                    {
                        string tagName = DashboardSettings.Tags.Tags.FirstOrDefault(x => x.Id == tagId)?.Name ?? $"#{tagId}";
                        var entityTag = await instance.SetEntityTagAsync(context, tagId, DisplayName, true, ct).ConfigureAwait(false);
                        // The tag is listed as assigned once SetEntityTagAsync returns without
                        // throwing; its return value is not checked.
                        assignedTags.Add(tagId);
						await HistoryItemSetTag.RecordAsync(context, DisplayName, EntityType.SchemeInstance, tagId, tagName, DisplayName, ct);
					}
                    catch (Exception e)
                    {
                        Logger.Error(e,"SetTags error on #{TagId}", tagId);
                    }
                }
			}
			catch (Exception e)
			{
				Logger.Error(e,"TagProcessingAsync error");
			}

            return new TagProcessingResult(assignedTags, removedTags);
        }

		/// <summary>
		/// Time of day used for the boost window; the default is the back-office wall clock, and
		/// subclasses may override it.
		/// </summary>
		public virtual LocalTime GetLocalNow(DataContext context, Scheme scheme)
		{
			return LocalTime.FromTimeOnly(TimeOnly.FromDateTime(DateTimeHelper.BackOfficeNow));
		}

		/// <summary>
		/// Uses the same window as GetNextTimeToGetCandidates: from the configured boost start up
		/// to, but not including, 23:59.
		/// </summary>
		public bool IsInBoostPeriod(DataContext context, Scheme scheme)
		{
			if (!EndOfDayBoost)
				return false;

			var localNow = GetLocalNow(context, scheme);
			return localNow >= DaemonsSettings.EndOfDayBoostStart && localNow < BoostPeriodEnd;
		}

        /// <summary>
        /// Maps the minute of the hour to milliseconds between boost runs, 5 seconds shorter for
        /// each minute from 54 on. For example, minute 55 gives 20000 and minute 58 gives 5000; any
        /// minute below 54 gives 30000.
        /// </summary>
        public static int GetBoostDelay(int minute)
		{
			return minute switch
			{
				>= 58 => 5000,
				>= 57 => 10000,
				>= 56 => 15000,
				>= 55 => 20000,
				>= 54 => 25000,
				_ => 30000
			};
		}
	}
}

/*
 * Instantiates one launched scheme under a named mutex. The scheme is first looked up by Guid or
 * by identity, the mutex for its Guid is awaited, and the scheme is loaded again in a new data
 * context while the lock is held. Each active candidate selector then prepares new instances.
 * Selectors flagged for end-of-day boost are re-queued during the boost window, and the method
 * sleeps until the earliest is due, repeating until none remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using NodaTime;
using MivoNix.Client;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Guard.Base.Watchdog;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.InstanceCollector
{
    /// <summary>
    /// Work with scheme instantiations
    /// </summary>
    public static class SchemeInstanceCollector
    {
        /// <summary>
        /// Requires preContext.CoreClient, otherwise throws; a missing scheme or a failed mutex
        /// wait ends the method with a warning instead of an exception.
        /// </summary>
        public static async Task ProcessOneSchemeAsync(DataContext preContext,
            string schemeIdentity, int waitTimeout, bool forcedCollecting, bool dryRun, 
            Watchdog watchdog, ILogger logger, CancellationToken ct)
        {
            ct.ThrowIfCancellationRequested();

            if (preContext.CoreClient == null)
                throw new InvalidOperationException("CoreClient should be initialized for context");

            watchdog.Alive();

            Scheme scheme;

            // Scheme with Wait Lock
            if (Guid.TryParse(schemeIdentity, out Guid schemeGuid))
            {
                // A string that parses as a Guid is looked up by Guid, anything else by identity;
                // this lookup serves to learn the Guid for the mutex name.
                scheme = await Scheme.GetLaunchedAsync(schemeGuid, preContext, ct: ct).ConfigureAwait(false);
            }
            else
            {
                scheme = await Scheme.GetLaunchedAsync(schemeIdentity, preContext, ct: ct).ConfigureAwait(false);
            }

            if (scheme == null)
            {
                logger.LogWarning("Cannot get activated scheme '{SchemeIdentity}'", schemeIdentity);
                return;
            }

            ct.ThrowIfCancellationRequested();
            watchdog.Alive();

            var mutexName = GetMutexName(scheme);
            MutexLock mutexLock;
            try
            {
                // Any exception from the wait, including a timeout or cancellation, is caught
                // below and ends the method, so no instances are prepared without the lock.
                mutexLock = await preContext.CoreClient.WaitMutexAsync(mutexName, waitTimeout, ct, false, true);
            }
            catch (Exception e)
            {
                logger.LogWarning(e, "Cannot obtain {MutexName} mutex", mutexName);
                return;
            }

            // The lock and the new context built from preContext are released when the block ends,
            // including on early return or exception.
            await using (mutexLock)
            await using (var context = new DataContext(preContext))
            {
                watchdog.Alive();

                // schemeGuid still holds the earlier parse result, so the same lookup path is
                // taken; the reload gives the scheme as it stands once the lock is held.
                if (schemeGuid != Guid.Empty)
                {
                    scheme = await Scheme.GetLaunchedAsync(schemeGuid, context, ct: ct).ConfigureAwait(false);
                }
                else
                {
                    scheme = await Scheme.GetLaunchedAsync(schemeIdentity, context, ct: ct).ConfigureAwait(false);
                }

                if (scheme == null)
                {
                    logger.LogWarning("Cannot get activated scheme '{SchemeIdentity}'", schemeIdentity);
                    return;
                }

                watchdog.Alive();
                ct.ThrowIfCancellationRequested();

                // Selectors whose Crontab is exactly "never" are dropped, and a null selector list
                // counts as empty.
                var schemeCandidateSelectors = scheme.CandidateSelectors?.Where(x => x.Crontab != "never").ToArray() ?? Array.Empty<CandidateSelector>();
                if (schemeCandidateSelectors.Length == 0)
                {
                    logger.LogInformation(
                        "Scheme '{SchemeName}' v.{SchemeVersion} [{SchemeId}] has no candidate selectors to instantiate",
                        scheme.Name, scheme.VersionNumber, scheme.SchemeGuid);
                    return;
                }

                // Totals accumulate across passes, so each per-pass log shows running sums.
                int created = 0, run = 0, skipped = 0;
                
                scheme.ClearProcessed(); // Prevent re-using cache of candidates

                // Process candidates
                List<CandidateSelector> candidateSelectors = new (schemeCandidateSelectors);
                // Holds each selector's last run, later replaced by its next boost start; the
                // first pass runs every selector, so the indexer reads below always find an entry.
                var selectorTime = new Dictionary<Guid, DateTime>();
                while (candidateSelectors.Count > 0)
                {
                    var hasBoosted = false;
                    var ranInPass = new HashSet<Guid>();
                    foreach (var candidateSelector in candidateSelectors)
                    {
                        ct.ThrowIfCancellationRequested();

                        bool boostRun = false;
                        // With no entry the selector is on its first pass; with one it runs only
                        // once the stored time has passed, and then as a boost run.
                        if (selectorTime.TryGetValue(candidateSelector.GuidId, out var nextRun))
                        {
                            if (nextRun > DateTime.UtcNow)
                            {
                                continue;
                            }

                            boostRun = true;
                        }

                        hasBoosted |= candidateSelector.EndOfDayBoost;
                        // With the non-short-circuit | either a boost rerun or forced collecting
                        // sets the flag; on the first pass only forcedCollecting counts.
                        var counters = await scheme.PrepareNewInstancesAsync(context, candidateSelector, boostRun|forcedCollecting, ct, dryRun, watchdog)
                            .ConfigureAwait(false);
                        selectorTime[candidateSelector.GuidId] = DateTime.UtcNow;
                        ranInPass.Add(candidateSelector.GuidId);
                        created += counters.Created;
                        run += counters.Run;
                        skipped += counters.Skipped;
                        logger.LogTrace("{SelectorName}: Created:{Created} Started: {Started} Skipped:{Skipped}",
                            candidateSelector.DisplayName, counters.Created, counters.Run, counters.Skipped);
                    }
                    logger.LogInformation("Scheme '{SchemeName}' v.{SchemeVersion} [{SchemeId}]: Created:{Created} Started: {Started} Skipped:{Skipped}",
                        scheme.Name, scheme.VersionNumber, scheme.SchemeGuid, created, run, skipped);
                    // The list is rebuilt from the full filtered set; if nothing is re-added, the
                    // while loop ends.
                    candidateSelectors.Clear();
                    if (hasBoosted)
                    {
                        var boostPeriodStart = DaemonsSettings.EndOfDayBoostStart;
                        var nextStart = DateTime.MaxValue;
                        foreach (var candidateSelector in schemeCandidateSelectors)
                        {
                            if (!candidateSelector.EndOfDayBoost)
                            {
                                continue;
                            }

                            var localNow = candidateSelector.GetLocalNow(context, scheme);
                            if (localNow >= boostPeriodStart && localNow < BoostPeriodEnd)
                            {
                                // A selector that ran this pass is due its boost delay after that
                                // run, e.g. a run at 20:00:00 UTC with a 5000 ms delay is due at
                                // 20:00:05; one skipped keeps its pending time.
                                var dt = ranInPass.Contains(candidateSelector.GuidId)
                                    ? selectorTime[candidateSelector.GuidId].AddMilliseconds(CandidateSelector.GetBoostDelay(localNow.Minute))
                                    : selectorTime[candidateSelector.GuidId];
                                selectorTime[candidateSelector.GuidId] = dt;
                                logger.LogDebug("Scheme '{SchemeName}' v{SchemeVersion} [{SchemeId}]: Selector {SelectorName} [{SelectorGuid}] in end-of-day boost mode. Next start: {NextStart}",
                                    scheme.Name, scheme.VersionNumber, scheme.SchemeGuid, 
                                    candidateSelector.DisplayName, candidateSelector.GuidId, dt);
                                if (nextStart > dt) nextStart = dt;
                                candidateSelectors.Add(candidateSelector);
                            }
                        }

                        var now = DateTime.UtcNow;
                        // Sleeps only when a selector was re-queued and the earliest is still
                        // ahead; cancellation during the delay throws out of the method.
                        if (candidateSelectors.Count > 0 && nextStart > now) 
                        {
                            logger.LogDebug("Wait for boost start time: {NextStart}", nextStart);
                            await Task.Delay(nextStart.Subtract(now), ct).ConfigureAwait(false);
                        }
                    }
                }
            }

        }

        private static string GetMutexName(Scheme scheme)
        {
            return $"Collectors_{scheme.SchemeGuid}";
        }

        // NOTE: One minute pitch is used for optimization, because we wait is a few seconds period of time
        private static readonly LocalTime BoostPeriodEnd = new (23, 59);
    }
}

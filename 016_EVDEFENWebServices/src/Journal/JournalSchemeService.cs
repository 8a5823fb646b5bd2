/*
 * Keeps a journal of scheme draft edits as a chain of JSON diffs. OnBeforeDraftSaveAsync runs
 * before a save and returns a normalized baseline plus a flag saying whether that baseline must be
 * stored. OnAfterDraftSaveAsync takes both, diffs the saved version against the baseline, and
 * either appends an edit event or, for the same user within a short window, rewrites the last one.
 * Any draft state is rebuilt by replaying the patches in list order on top of the first event's
 * stored baseline, or on the previous stored scheme version when there is none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JsonDiffPatchDotNet;
using Newtonsoft.Json.Linq;
using BrivoLio;
using BrivoLio.Services.Journal;
using BrivoLio.Services.Journal.Data;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Web.Services.Journal.Data;

namespace EVDEFEN.Web.Services.Journal
{
    public static class JournalSchemeService
    {
        /// <summary>
        /// Window used by CanJoinVersions: a save within this many minutes of the same user's last
        /// journaled save is folded into that event.
        /// </summary>
        private const int MaxIntervalToJoinSavingInMinutes = 15;
        /// <summary>
        /// Top-level properties dropped before two normalized versions are compared, so versions
        /// that differ only in id count as equal.
        /// </summary>
        private static readonly string[] SchemePropertiesToIgnoreWithComparing = { "id" };
        /// <summary>
        /// Lowercase names of the only top-level properties kept by normalization. Lookups
        /// lowercase the property name, so matching ignores case, and changes to any other property
        /// never reach the journal.
        /// </summary>
        private static readonly string[] SchemePropertiesToLeave = { 
            "id", 
            "schemeType".ToLowerInvariant(),
            nameof(Scheme.DryRun).ToLowerInvariant(), 
            nameof(Scheme.ErrorsEmailTo).ToLowerInvariant(), 
            nameof(Scheme.ErrorsEmailCC).ToLowerInvariant(), 
            nameof(Scheme.ErrorsEmailBCC).ToLowerInvariant(), 
            nameof(Scheme.ErrorsEmailPriority).ToLowerInvariant(), 
            nameof(Scheme.SendErrorsEmailFromName).ToLowerInvariant(), 
            nameof(Scheme.SendErrorsEmailFromAddress).ToLowerInvariant(), 
            nameof(Scheme.QueuePriority).ToLowerInvariant(),      
            "stages".ToLowerInvariant(), 
            "metaInfo".ToLowerInvariant()
        };
        
        /// <summary>
        /// Searches journal events whose entity id matches a pattern built from the scheme guid,
        /// which covers every version or draft of that scheme, newest first.
        /// </summary>
        public static IList<JournalEvent> GetEvents(string schemeGuid, DataContext context)
        {
            var parameters = new List<BackendParameter>
            {
                new BackendParameter("eventType", 4,
                    BackendParameterCompareEnum.EQ),
                new BackendParameter("entityId", $"{schemeGuid}_%", BackendParameterCompareEnum.Like),
                new BackendParameter(nameof(JournalEvent.JournalEventId), "DESC", BackendParameterCompareEnum.OrderByDesc)
            };

            return ObjectFabric.SearchObjects<JournalEvent>(parameters, context);
        }

        /// <summary>
        /// When the draft already has edit events, the baseline is its current journaled state and
        /// nothing extra needs storing. Otherwise the flag is true unless the stored version equals
        /// the previous one. In that case the baseline can be rebuilt later from the previous
        /// version, so it need not be kept.
        /// </summary>
        public static async Task<(JToken previousNormalizedVersion, bool savePreviousVersion)> OnBeforeDraftSaveAsync(string schemeId, DataContext context, CancellationToken ct)
        {
            if (!IsSchemeJournalEnabled())
                return (null, false);

            // Splits the scheme id into the scheme guid and a version number; both are needed to
            // load stored versions.
            var schemeGuid = SchemeHelper.ParseSchemeId(schemeId, out var version);
            
            var draftEvents = await JournalService
                .GetListAsync(JournalEventType.EditScheme, schemeId, context, ct)
                .ConfigureAwait(false);

            if (draftEvents.Any())
            {
                var currentNormalizedVersion = RestoreNormalizedVersion(schemeGuid, version, draftEvents, VersionType.Current, context);
                return (currentNormalizedVersion, false);
            }

            var currentNormalizedVersion1 = GetNormalizedVersion(schemeGuid, version, context); // This can't be null because we are opening active scheme or new draft copy.
            var previousNormalizedVersion = FindPreviousNormalizedVersion(schemeGuid, version, context);
            if (previousNormalizedVersion == null)
                return (currentNormalizedVersion1, true);

            // Comparison ignores id, so a draft copy that differs from its source only by id does
            // not store its own baseline.
            return IsEqualVersions(currentNormalizedVersion1, previousNormalizedVersion) 
                ? (currentNormalizedVersion1, false) 
                : (currentNormalizedVersion1, true);
        }

        /// <summary>
        /// Must receive the tuple returned by OnBeforeDraftSaveAsync for the same save. Returns
        /// without writing anything when the saved version equals that baseline.
        /// </summary>
        public static async Task OnAfterDraftSaveAsync(
            JToken previousNormalizedVersion, 
            bool savePreviousVersion,
            string schemeId,
            string schemeName, 
            string currentUserName, 
            DataContext context, 
            CancellationToken ct)
        {
            
            if (!IsSchemeJournalEnabled())
                return;

            var schemeGuid = SchemeHelper.ParseSchemeId(schemeId, out var version);
            var currentNormalizedVersion = GetNormalizedVersion(schemeGuid, version, context);
            if (IsEqualVersions(previousNormalizedVersion, currentNormalizedVersion))
            {
                // If the previous version and current version is the equal the user has only opened draft and closed it without any changes.
                return;
            }
            
            var jdp = new JsonDiffPatch();

            var draftEvents = await JournalService
                .GetListAsync(JournalEventType.EditScheme, schemeId, context, ct)
                .ConfigureAwait(false);
            
            // Joining requires the last event in list order, which the replay logic treats as the
            // newest.
            if (draftEvents.Any() && CanJoinVersions(draftEvents.Last(), currentUserName))
            {
                var lastEvent = draftEvents.Last();

                // Rebuilding the state before the last event and diffing straight to the current
                // version turns both edits into a single patch.
                var prePreviousNormalizedVersion = RestoreNormalizedVersion(schemeGuid, version, draftEvents, VersionType.Previous, context);
                var joinPatch = jdp.Diff(prePreviousNormalizedVersion, currentNormalizedVersion);

                // A null diff means the joined edits cancelled out. An empty object is stored
                // instead, so the event still holds a parseable patch.
                lastEvent.NewValue = joinPatch?.ToString() ?? new JObject().ToString();
                await JournalService.SaveAsync(lastEvent, context, ct).ConfigureAwait(false);
                return;
            }

            var patch = jdp.Diff(previousNormalizedVersion, currentNormalizedVersion);
            
            // OldValue is filled only when OnBeforeDraftSaveAsync found the baseline impossible to
            // rebuild from the previous stored version. RestoreNormalizedVersion reads it from the
            // first event only.
            var journalEvent = new JournalEvent
            {
                EventType = JournalEventType.EditScheme,
                EntityId = schemeId,
                EntityName = schemeName,
                LastSaveBy = currentUserName,
                OldValue = savePreviousVersion ? previousNormalizedVersion.ToString() : null,
                NewValue = patch.ToString()
            };

            await JournalService.SaveAsync(journalEvent, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Removes every edit event of this draft, so no patch chain is left behind for a deleted
        /// draft.
        /// </summary>
        public static async Task OnDraftDeletingAsync(string schemeId, DataContext context, CancellationToken ct)
        {
            await JournalService.DeleteAsync(JournalEventType.EditScheme, schemeId, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Builds a diff from the event list selected by journalEventId. The old side replays all
        /// patches but the last and the new side replays them all. Example: 3 events give version
        /// numbers 2 and 3, with author and time taken from the third event. Throws when no events
        /// match.
        /// </summary>
        public static async Task<SchemeDiff> GetDraftDiffAsync(string schemeId, long journalEventId, DataContext context, CancellationToken ct)
        {
            var events = await JournalEvent.GetEventsAsync(JournalEventType.EditScheme, schemeId, journalEventId, false, context, ct).ConfigureAwait(false);
            if (!events.Any())
                throw new Exception($@"Unable to get any ""{JournalEventType.EditScheme}"" journal events for scheme ""{schemeId}"".");

            var schemeGuid = SchemeHelper.ParseSchemeId(schemeId, out var version);

            var previousNormalizedVersion = RestoreNormalizedVersion(schemeGuid, version, events, VersionType.Previous, context);
            var currentNormalizedVersion = RestoreNormalizedVersion(schemeGuid, version, events, VersionType.Current, context);
            var schemeName = events.Last().EntityName;
            var authorGuid = events.Last().LastSaveBy;
            var authorFullName = JournalEntityService.GetUserFullName(authorGuid, context);

            return new SchemeDiff
            {
                SchemeName = schemeName,
                OldVersionNumber = events.Count - 1,
                OldVersionJson = previousNormalizedVersion.ToString(),
                NewVersionNumber = events.Count,
                NewVersionAuthor = authorFullName,
                NewVersionCreated = events.Last().LastSave,
                NewVersionJson = currentNormalizedVersion.ToString()
            };
        }

        /// <summary>
        /// Unlike draft diffs, compares two stored versions in full JSON form without
        /// normalization. The author and time come from the newer version.
        /// </summary>
        public static SchemeDiff GetActiveDiff(Guid schemeGuid, int oldVersionNumber, int newVersionNumber, DataContext context)
        {
            var oldVersion = SchemeService.GetVersion(schemeGuid, oldVersionNumber, context);
            var newVersion = SchemeService.GetVersion(schemeGuid, newVersionNumber, context);
            var authorFullName = JournalEntityService.GetUserFullName(newVersion.Author, context);

            return new SchemeDiff
            {
                SchemeName = newVersion.Name,
                OldVersionNumber = oldVersionNumber,
                OldVersionJson = Scheme.ToJson(oldVersion),
                NewVersionJson = Scheme.ToJson(newVersion),
                NewVersionNumber = newVersionNumber,
                NewVersionAuthor = authorFullName,
                NewVersionCreated = newVersion.LastSave
            };
        }

        /// <summary>
        /// Example: the same user with the last save 10 minutes ago gives 10 &lt; 15, so the edits
        /// are joined. At 20 minutes, or for another user, a new event is written. LastSave is
        /// compared with UtcNow.
        /// </summary>
        private static bool CanJoinVersions(JournalEvent lastEvent, string currentUserName)
        {
            return lastEvent.LastSaveBy == currentUserName &&
                   DateTime.UtcNow - lastEvent.LastSave < new TimeSpan(0, MaxIntervalToJoinSavingInMinutes, 0);
        }

        private static bool IsSchemeJournalEnabled()
        {
            return true;
        }

        /// <summary>
        /// Applies each event's NewValue patch in list order, so the list must run oldest first. An
        /// empty list returns the initial token unchanged.
        /// </summary>
        private static JToken RestoreVersion(JToken initialVersion, IList<JournalEvent> events)
        {
            if (!events.Any())
                return initialVersion;

            var jdp = new JsonDiffPatch();
            var version = initialVersion;
            foreach (var evt in events)
            {
                var patchToken = JToken.Parse(evt.NewValue);
                version = jdp.Patch(version, patchToken);
            }

            return version;
        }

        /// <summary>
        /// Deep clones first because RemoveProperties edits the token in place, and the callers'
        /// tokens must stay intact for later diffs. A null diff from JsonDiffPatch means no
        /// difference.
        /// </summary>
        private static bool IsEqualVersions(JToken sourceToken, JToken targetToken)
        {
            sourceToken = RemoveProperties(sourceToken.DeepClone(), SchemePropertiesToIgnoreWithComparing);
            targetToken = RemoveProperties(targetToken.DeepClone(), SchemePropertiesToIgnoreWithComparing);
            
            var jdp = new JsonDiffPatch();
            var result = jdp.Diff(sourceToken, targetToken);
            return result == null;
        }

        /// <summary>
        /// Parses the JSON and strips every top-level property not listed in
        /// SchemePropertiesToLeave. Children that are not properties are kept.
        /// </summary>
        private static JToken GetNormalizedVersion(string versionJson)
        {
            var scheme = JToken.Parse(versionJson);
            var tokensToRemove = new List<JToken>();
            foreach (var item in scheme.Children())
            {
                if (item is not JProperty prop)
                {
                    continue;
                }

                if (SchemePropertiesToLeave.Contains(prop.Name.ToLowerInvariant()))
                {
                    continue;
                }

                tokensToRemove.Add(item);
            }

            // Removal happens after the loop so the children are not changed while they are being
            // enumerated.
            tokensToRemove.ForEach(token => token.Remove());

            return scheme;
        }
        
        /// <summary>
        /// Strips the listed top-level properties from the given token in place, matching names in
        /// lowercase, and returns the same token.
        /// </summary>
        private static JToken RemoveProperties(JToken source, string[] propertiesToRemove)
        {
            var tokensToRemove = new List<JToken>();
            foreach (var item in source.Children())
            {
                if (item is not JProperty prop)
                {
                    continue;
                }

                if (propertiesToRemove.Contains(prop.Name.ToLowerInvariant()))
                    tokensToRemove.Add(item);
            }

            tokensToRemove.ForEach(token => token.Remove());

            return source;
        }

        /// <summary>
        /// Picks the base from the first event's OldValue, or else from the previous stored
        /// version. Current replays every event and Previous replays all but the last. Example: 3
        /// events replay 3 or 2 patches. With one event, Previous is the base itself.
        /// </summary>
        private static JToken RestoreNormalizedVersion(
            Guid schemeGuid, 
            int version, 
            IList<JournalEvent> events, 
            VersionType versionType,
            DataContext context)
        {
            if (!events.Any())
                throw new Exception("Events list is empty.");
            
            var firstEvent = events.First();
            var oldValue = firstEvent.OldValue;
            var normalizedPreviousVersion = oldValue.IsNotEmpty() 
                ? JToken.Parse(oldValue) 
                : GetPreviousNormalizedVersion(schemeGuid, version, context);

            var evts = versionType switch
            {
                VersionType.Current => events,
                _ => events.SkipLast(1).ToList()
            };
            
            var normalizedVersion = RestoreVersion(normalizedPreviousVersion, evts);
            return normalizedVersion;
        }

        /// <summary>
        /// Returns null when the scheme has no earlier version, which makes OnBeforeDraftSaveAsync
        /// ask for the baseline to be stored.
        /// </summary>
        private static JToken FindPreviousNormalizedVersion(Guid schemeGuid, int version, DataContext context)
        {
            var prevScheme = SchemeService.FindPreviousVersion(schemeGuid, version, context);
            if (prevScheme == null)
                return null;
            
            var versionJson = Scheme.ToJson(prevScheme);
            var normalizedVersion = GetNormalizedVersion(versionJson);
            
            return normalizedVersion;
        }

        /// <summary>
        /// Used only when the first event carries no baseline, which happens only when a previous
        /// version existed and matched at the first save.
        /// </summary>
        private static JToken GetPreviousNormalizedVersion(Guid schemeGuid, int version, DataContext context)
        {
            var previousVersion = SchemeService.GetPreviousVersion(schemeGuid, version, context);
            var versionJson = Scheme.ToJson(previousVersion);
            var normalizedVersion = GetNormalizedVersion(versionJson);
            
            return normalizedVersion;
        }

        /// <summary>
        /// Loads the given stored version, serializes it and normalizes it; used for the version
        /// being saved.
        /// </summary>
        private static JToken GetNormalizedVersion(Guid schemeGuid, int version, DataContext context)
        {
            var scheme = SchemeService.GetVersion(schemeGuid, version, context);
            var versionJson = Scheme.ToJson(scheme);
            var normalizedVersion = GetNormalizedVersion(versionJson);
            
            return normalizedVersion;
        }

        /// <summary>
        /// Selects how many journal events RestoreNormalizedVersion replays.
        /// </summary>
        private enum VersionType
        {
            Current = 1,
            Previous = 2
        }
    }
}

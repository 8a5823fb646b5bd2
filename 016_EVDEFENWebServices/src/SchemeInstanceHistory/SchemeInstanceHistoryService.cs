/*
 * Reads a scheme instance's processing history and the web service calls logged for its sessions,
 * and shapes them for display or download. Session lists are grouped by back-office date. One
 * session's events are folded into steps, with GDS call counter ranges narrowed per event and then
 * summed up per step. Call listings, the zip archive and the selected-text export all load calls
 * through one internal method that filters by sequence range and search text and orders by access
 * time. Two further methods find sessions by event numbers through raw SQL and resolve an event id
 * to the booking or document it concerns.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NodaTime;
using Serilog;
using BrivoLio;
using BrivoLio.History;
using WebLogBase;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.SchemeInstances;
using EVDEFEN.Web.Services.SchemeInstanceHistory.Data;
using SessionHistory = EVDEFEN.Web.Services.SchemeInstanceHistory.Data.SessionHistory;

#endregion

namespace EVDEFEN.Web.Services.SchemeInstanceHistory;

public static class SchemeInstanceHistoryService {
    #region constants

    public const string WebRequestSourcePrefix = "User action by";

    #endregion

    #region External interface

    /// <summary>
    /// Groups sessions by the back-office date of their start time. Both the groups and the items
    /// inside each group are sorted newest first. Guid.Parse throws on an id that is not a GUID.
    /// </summary>
    public static async Task<IList<SessionHistoryGroup>> GetSessionHistoryGroupsAsync(string schemeInstanceId, DateTimeZone homeTimeZone, 
        DateTimeZone sabreTimeZone, DataContext context, CancellationToken ct) {
        var sessions = await HistoryView.GetHistorySessionsAsync(context, Guid.Parse(schemeInstanceId), ct).ConfigureAwait(false);

        var sessionGroups = sessions
            .GroupBy(n => n.StartUtc.ToBackOfficeTime().Date, (key, g) =>
                new SessionHistoryGroup {
                    Date = key,
                    Items = g.Select(n => SessionHistoryGroupItem.Create(n, homeTimeZone, sabreTimeZone))
                        .OrderByDescending(i => i.Session.StartUtc).ToList()
                })
            .OrderByDescending(n => n.Date)
            .ToList();
        return sessionGroups;
    }

    public static async Task<SessionHistory> GetSessionHistoryAsync(
        long sessionIndex,
        string schemeInstanceId, DataContext context, CancellationToken ct) {
        // GetSessionAsync throws when the index is unknown, so the records are only read for an
        // existing session.
        var session = await GetSessionAsync(schemeInstanceId, sessionIndex, context, ct).ConfigureAwait(false);
        var sessionEvents = await session.GetRecordsAsync(context, ct).ConfigureAwait(false);

        return GetSessionHistory(session.DataContextId, session.StartUtc, sessionEvents, context);
    }

    /// <summary>
    /// Due to performance reasons, SQL might not be predictable when IHistorySession is necessary.
    /// In this case, you can pack the IHistorySession to dataContextId and startUtc timestamp and call this method instead.
    /// </summary>
    public static SessionHistory GetSessionHistory(string dataContextId, DateTime startUtc, IHistoryEvent[] sessionEvents, DataContext context) {
        // With no events, the result has the session's id and start time but no steps.
        var result = new SessionHistory(dataContextId, startUtc);
        if (!sessionEvents.Any()) {
            return result;
        }

        // Read once, because the same setting is used for every event's title.
        var rulesColoredStringList = GDSCommonSettings.RulesColoredStringList;

        // Holds the end counter of the most recent event that reported both counters. It stays
        // null until the first such event.
        int? gdsSessionCallCounter = default;
        SessionHistoryStep? s = null;
        foreach (var sessionEvent in sessionEvents) {
            // Consecutive events with the same EntityId share one step. A step whose EntityId is
            // Guid.Empty is closed after a single event. Example: entity ids A, A, B, empty, empty
            // give steps [A,A], [B], [empty], [empty].
            if (s == null) {
                s = new SessionHistoryStep(sessionEvent.EntityId);
            } else if (s.EntityId == Guid.Empty || s.EntityId != sessionEvent.EntityId) {
                result.Steps.Add(s);
                s = new SessionHistoryStep(sessionEvent.EntityId);
            }

            int? thisEventStartCounter = (sessionEvent as HistoryEvent)?.GdsSessionCallCounterStart;

            int? thisEventEndCounter = (sessionEvent as HistoryEvent)?.GdsSessionCallCounterEnd;
            // Example: event 1 has start 3 and end 5, so it shows 3..5 and the counter becomes 5.
            // Event 2 has start 5 and end 5, so both are cleared. Event 3 has start 5 and end 8,
            // so it shows 6..8 because call 5 was already shown on event 1.
            if (thisEventStartCounter != null && thisEventEndCounter != null) {
                // The first event with counters keeps its start unchanged; only its end is
                // remembered.
                if (gdsSessionCallCounter == null) {
                    gdsSessionCallCounter = thisEventEndCounter;
                } else if (thisEventStartCounter == gdsSessionCallCounter
                        && thisEventEndCounter == gdsSessionCallCounter) {
                    // both counters are the same as the previous one => no GDS call on this event
                    thisEventStartCounter = null;
                    thisEventEndCounter = null;
                } else {
                    // A start equal to the previous end points at a call that an earlier event
                    // already covers, so the range begins one call later.
                    if (thisEventStartCounter == gdsSessionCallCounter) {
                        thisEventStartCounter = thisEventStartCounter + 1;
                    }

                    gdsSessionCallCounter = thisEventEndCounter;
                }
            } else {
                // no start/end -> no GDS call => nulls
                thisEventStartCounter = null;
                thisEventEndCounter = null;
            }

            // ClassLevel is the numeric value of the event class, next to its name in Class.
            var stepItem = new SessionHistoryStepItem {
                Timestamp = sessionEvent.EventTimeUtc,
                TimestampDifference = DateTimeHelper.TimeDifference(sessionEvent.EventTimeUtc, GlobalSettings.BackofficeTimezone),
                Class = sessionEvent.EventClass.ToString(),
                ClassLevel = (int)sessionEvent.EventClass,
            };
            // A failing title must not drop the event or abort the whole history. A placeholder
            // text is shown and the error is logged with the session id and event number (0 when
            // the event is not a HistoryEvent).
            try {
                stepItem.Title = sessionEvent.GetTitle(context).GetPreformattedHtml(rulesType: rulesColoredStringList);
            } catch (Exception e) {
                stepItem.Title = "ATTENTION! Cannot get history item title. Be sure to inform the developers to fix this bug.";
                Log.ForContext(LogHelpers.CreateSource(nameof(SchemeInstanceHistoryService), nameof(GetSessionHistory)))
                    .Error(e, "Cannot get history item title for HistorySessionId={HistorySessionId} EventNumber={EventNumber}", (sessionEvent as HistoryEvent)?.HistorySessionId, (sessionEvent as HistoryEvent)?.EventNumber ?? 0);
            }

            // A failure while building details is handled the same way: placeholder text, a logged
            // error, and the item still added to the step.
            try {
                stepItem.Details = sessionEvent.GetHtmlDetails(context);
            } catch (Exception e) {
                stepItem.Title = "ATTENTION! Cannot get history item details. Be sure to inform the developers to fix this bug.";
                Log.ForContext(LogHelpers.CreateSource(nameof(SchemeInstanceHistoryService), nameof(GetSessionHistory)))
                    .Error(e, "Cannot get history item html details for HistorySessionId={HistorySessionId} EventNumber={EventNumber}", (sessionEvent as HistoryEvent)?.HistorySessionId, (sessionEvent as HistoryEvent)?.EventNumber ?? 0);
            }

            // Events that are not HistoryEvent instances get event number 0 and no session id in
            // logs.
            stepItem.EventNumber = (sessionEvent as HistoryEvent)?.EventNumber ?? 0;
            stepItem.GdsCallStart = thisEventStartCounter;
            stepItem.GdsCallEnd = thisEventEndCounter;
            stepItem.Index = sessionEvent.Index;
            s.Items.Add(stepItem);

            // extract ExitLabel (event number 1006)
            var exitLabel = TryGetExitLabel(sessionEvent);
            // Only a found label is stored, so a later non-empty label in the same step replaces
            // an earlier one, and events without a label leave it unchanged.
            if (exitLabel != null) {
                s.ExitLabel = exitLabel;
            }
        }

        // The loop only adds a step when the next one begins, so the last open step is added here.
        if (s != null) {
            result.Steps.Add(s);
        }

        // fill in GdsCallStart and GdsCallEnd for steps if missing (= no GDS call tied to it)
        for (var i = 0; i < result.Steps.Count; i++) {
            // The step spans from the lowest item start to the highest item end. Example: items
            // 3..5 and 6..8 give 3..8. The nullable Min and Max return null when no item in the
            // step has a GDS call.
            result.Steps[i].GdsCallStart = result.Steps[i].Items.Where(n => n.GdsCallStart.HasValue).Min(n => n.GdsCallStart);
            result.Steps[i].GdsCallEnd = result.Steps[i].Items.Where(n => n.GdsCallEnd.HasValue).Max(n => n.GdsCallEnd);
        }

        return result;
    }

    /// <summary>
    /// Extracts ExitLabel from a session event that has event number 1006.
    /// </summary>
    private static string TryGetExitLabel(IHistoryEvent sessionEvent) {
        // Only HistoryEvent instances with event number 1006 can carry an exit label; every other
        // event yields null.
        if (sessionEvent is not HistoryEvent { EventNumber: 1006 } historyEvent) {
            return null;
        }

        var data = HistoryItemBase.GetData<EVDEFEN.Processor.History.WF.HistoryItemStepFinish.Data>(historyEvent);
        // Missing data and an empty label are both reported as null, so the caller never stores an
        // empty label.
        return data != null && data.ExitLabel.IsNotEmpty() ? data.ExitLabel : null;
    }

    public static async Task<IHistorySession> GetSessionAsync(
        string schemeInstanceId, 
        long sessionIndex, 
        DataContext context, CancellationToken ct) {
        // The session is looked up by its index as text; the scheme instance id is not used in the
        // lookup.
        var session = await HistoryView.GetHistorySessionAsync(context, sessionIndex.ToString(), ct).ConfigureAwait(false);
        if (session == null) {
            throw new Exception("Unable to get session \"{0}\".".FormatWith(sessionIndex));
        }
        return session;
    }

    /// <summary>
    /// The internal query already limits the result to calls matching the trimmed search. This
    /// method maps them to DTOs and then marks where each one matched.
    /// </summary>
    public static async Task<IList<WebServiceCallLogItemDto>> GetWebServiceCallsAsync(long sessionIndex, string contextId, bool showGdsCalls,
        DataContext context, int? callCounterStart, int? callCounterEnd, string search, CancellationToken ct) {
        // clean-up of the search string
        search = search.SafeTrim();

        var calls = await GetWebServiceCallsInternalAsync(sessionIndex, contextId, showGdsCalls, context, callCounterStart, callCounterEnd, search, ct).ConfigureAwait(false);

        // Select keeps the order of the calls, so callDtoList[i] always belongs to calls[i], which
        // the search marking below relies on. A null OptionalValues becomes an empty collection,
        // and Duration is the call duration with group separators and no decimals.
        var callDtoList = calls.Select(n => new WebServiceCallLogItemDto {
            Index = n.FullKey,
            RequestTime = n.AccessTime,
            FunctionName = n.FunctionName,
            SessionId = n.SessionId,
            MessageId = n.MessageId,
            IsSuccess = n.IsOk,
            HasRequest = n.HasRequest,
            HasResponse = n.HasResponse,
            Duration = n.CallDuration.ToString("N0"),
            Sequence = n.Sequence,
            Url = n.Url,
            SoapAction = n.SoapAction,
            CallDuration = n.CallDuration,
            SerializationDuration = n.SerializationDuration,
            DeserializationDuration = n.DeserializationDuration,
            IsOk = n.IsOk,
            Error = n.Error,
            ExceptionMessage = n.Exception != null ? Utils.GetOriginalExceptionMessage(n.Exception) : null,
            ExceptionStackTrace = n.Exception?.ToString(),
            Host = n.Host,
            RequestHeaders = n.RequestHeaders,
            ResponseHeaders = n.ResponseHeaders,
            OptionalValues = n.OptionalValues ?? new(),
        }).ToList();

        // SearchLocation is a flag set: one call can match in its function name, request and
        // response at once, and each hit adds its own flag.
        if (search.IsNotEmpty()) {
            for (var i = 0; i < calls.Length; i++) {
                if (calls[i].FunctionName?.Contains(search, StringComparison.InvariantCultureIgnoreCase) ?? false) callDtoList[i].SearchLocation |= WebServiceCallLogSearchLocation.Function;
                if ((await calls[i].GetRequestAsStringAsync(ct))?.Contains(search, StringComparison.InvariantCultureIgnoreCase) ?? false) callDtoList[i].SearchLocation |= WebServiceCallLogSearchLocation.Request;
                if ((await calls[i].GetResponseAsStringAsync(ct))?.Contains(search, StringComparison.InvariantCultureIgnoreCase) ?? false) callDtoList[i].SearchLocation |= WebServiceCallLogSearchLocation.Response;
            }
        }
        return callDtoList;
    }

    public static IWebLogStoredData GetWebServiceCallLogItem(string index, DataContext context) {
        // Log entries are found by their full key, which the call DTOs expose as Index.
        var webLogEntry = HistorySession.GetWebLogStoredData(context, index);
        if (webLogEntry == null) {
            throw new Exception("Error on getting WebServiceCallLogItem with index \"{0}\".".FormatWith(index));
        }
        return webLogEntry;
    }
    
    /// <summary>
    /// Builds an in-memory zip holding the request and response bodies of the filtered calls. The
    /// caller gets the stream positioned at the start and owns it.
    /// </summary>
    public static async Task<(MemoryStream fileToDownload, string sessionId)> GetAllHistoryArchiveAsync(Guid schemeInstanceId, long sessionIndex, string contextId, bool showGdsCalls,
        DataContext context, int? callCounterStart, int? callCounterEnd, string search, CancellationToken ct) {
        // clean-up of the search string
        search = search.SafeTrim();
        
        // Calls with neither a request nor a response would add no entries, so they are dropped
        // before counting, which also keeps the numbering prefix without gaps.
        var webServiceCalls = (await GetWebServiceCallsInternalAsync(sessionIndex, contextId, showGdsCalls, context, callCounterStart, callCounterEnd, search, ct).ConfigureAwait(false))
            .Where(n => n.HasRequest || n.HasResponse)
            .ToList();

        // Padding widths are computed once for the whole archive so that all entry names sort in
        // call order. Example: 12 calls give prefixes 01- to 12-, and a highest sequence of 105
        // pads sequence 7 to 007.
        var maxSequencePositions = GetMaxSequencePositions(webServiceCalls);
        var maxCountPositions = GetMaxCountPositions(webServiceCalls);
        
        // The session id of the first call is returned for use by the caller, or an empty string
        // when there are no calls or the first call has none.
        var sessionId = webServiceCalls.Count > 0 ? webServiceCalls.First().SessionId ?? string.Empty : string.Empty;

        var fileToDownload = new MemoryStream();
        // leaveOpen keeps the memory stream usable after the archive is disposed. Disposing it at
        // the end of this block writes the zip directory, so it must happen before the stream is
        // rewound and returned.
        using (var archive = new ZipArchive(fileToDownload, ZipArchiveMode.Create, leaveOpen: true)) {
            for (var i = 0; i < webServiceCalls.Count; i++) {
                var webServiceCall = webServiceCalls[i];
                // The running number, padded to the width of the call count, keeps a call's
                // request and response next to each other and in call order.
                var countPrefix = (i + 1).ToString($"D{maxCountPositions}") + "-";
                if (webServiceCall.HasRequest) {
                    AddToArchive(archive, await webServiceCall.GetRequestAsStringAsync(ct).ConfigureAwait(false), 
                        countPrefix + SchemeInstanceHistoryService.GetWebServiceMessageName(webServiceCall, "RQ", maxSequencePositions));
                }
                if (webServiceCall.HasResponse) {
                    AddToArchive(archive, await webServiceCall.GetResponseAsStringAsync(ct).ConfigureAwait(false), 
                        countPrefix + SchemeInstanceHistoryService.GetWebServiceMessageName(webServiceCall, "RS", maxSequencePositions));
                }
            }
        }
        fileToDownload.Seek(0, SeekOrigin.Begin);
        return (fileToDownload, sessionId);
    }

    /// <summary>
    /// Entries of indexList are positions in the full call list of the session, in access time
    /// order with no range or search filter, so they must match how the caller numbered that list.
    /// </summary>
    public static async Task<string> GetSelectedHistoryAsync(Guid schemeInstanceId, long sessionIndex, string contextId, bool showGdsCalls,
        DataContext context,  IList<int> indexList, CancellationToken ct) {
        var webServiceCalls = await SchemeInstanceHistoryService
            .GetWebServiceCallsInternalAsync(sessionIndex, contextId, showGdsCalls, context, null, null, null, ct)
            .ConfigureAwait(false);
        var sb = new System.Text.StringBuilder();
        for (var i = 0; i < webServiceCalls.Length; i++) {
            if (!indexList.Contains(i)) {
                continue;
            }

            var webServiceCall = webServiceCalls[i];
            // Each selected call becomes a header line and a blank line, then the formatted
            // request and response, each followed by a blank line.
            sb.AppendLine($"*** Call #{webServiceCall.Sequence} {webServiceCall.FunctionName} ***");
            sb.AppendLine();

            if (webServiceCall.HasRequest) {
                var formattedRequest = GetFormatted(await webServiceCall.GetRequestAsStringAsync(ct).ConfigureAwait(false));
                sb.AppendLine(formattedRequest);
                sb.AppendLine();
            }
            if (webServiceCall.HasResponse) {
                var formattedResponse = GetFormatted(await webServiceCall.GetResponseAsStringAsync(ct).ConfigureAwait(false));
                sb.AppendLine(formattedResponse);
                sb.AppendLine();
            }
        }

        // Drops the last two characters so the text does not end with the line break left by the
        // final blank line.
        if (sb.Length >= 2) {
            sb.Length -= 2;
        }
        return sb.ToString();
    }

    private static string GetFormatted(string value) {
        // Null or empty values, and text that does not start with markup, are returned unchanged.
        if (value.IsEmpty() || !value.StartsWith('<')) {
            return value;
        }

        var contentBefore = value.IndexOf('>');
        // A leading XML declaration, up to the first '>', is kept and put back in front, because
        // XDocument.ToString omits the XML declaration.
        var startStr = contentBefore != -1 && value.StartsWith("<?", StringComparison.Ordinal) ? value[..(contentBefore+1)] : String.Empty;
        try {
            // XDocument.ToString re-indents the XML. Text that starts with '<' but does not parse
            // is returned as it came in.
            var doc = System.Xml.Linq.XDocument.Parse(value);
            return startStr.IsNotEmpty() ? startStr + Environment.NewLine + doc.ToString() : doc.ToString();
        } catch (Exception) {
            return value;
        }
    }

    private static int GetMaxSequencePositions(IList<IWebLogStoredData> webServiceCalls) {
        // Counts the digits of the highest sequence number. Example: 105 gives 3. With no calls, 0
        // gives a width of 1.
        var max = webServiceCalls.Count > 0 ? webServiceCalls.Max(n => n.Sequence) : 0;
        return max.ToString().Length;
    }

    private static int GetMaxCountPositions(IList<IWebLogStoredData> webServiceCalls) {
        // Counts the digits of the number of calls. Example: 12 calls give 2, and no calls give 1.
        return webServiceCalls.Count.ToString().Length;
    }
    
    private static void AddToArchive(ZipArchive archive, string docSource, string docName) {
        // The entry gets an .xml or .txt extension depending on whether the body is XML.
        var fileExtension = SchemeInstanceHistoryService.GetHistoryDocumentExtension(docSource);

        ZipArchiveEntry readmeEntry = archive.CreateEntry(docName + fileExtension);
        // In create mode a zip archive allows only one open entry at a time, so the entry stream
        // is flushed and closed before the next entry is created. The StreamWriter writes UTF-8 by
        // default.
        using (Stream stream = readmeEntry.Open()) {
            using StreamWriter writer = new StreamWriter(stream);
            writer.Write(docSource);
            writer.Flush();
        }
    }

    /// <summary>
    /// The name has the form session id, padded sequence, message id, function name and suffix,
    /// joined with dashes. Example: sequence 7 with the default width 2 becomes 07. The function
    /// name passes through ToASCIIOnly and the whole name through ToLegalFileName.
    /// </summary>
    public static string GetWebServiceMessageName(IWebLogStoredData logItem, string suffix, int maxSequencePositions = 2) {
        var normalizedName = logItem.FunctionName.ToASCIIOnly("_");
        var positionsFormat = $"D{maxSequencePositions}";
        var sequence = logItem.Sequence.ToString(positionsFormat);
        return $"{logItem.SessionId}-{sequence}-{logItem.MessageId}-{normalizedName}-{suffix}".ToLegalFileName("-");
    }

    public static string GetHistoryDocumentExtension(string source) {
        // Returns .xml when IsXml accepts the text, and .txt otherwise.
        var fileExtension = !source.IsXml() ? ".txt" : ".xml";
        return fileExtension;
    }
    
    private static async Task<IWebLogStoredData[]> GetWebServiceCallsInternalAsync(long sessionIndex, string contextId, bool showGdsCalls, 
        DataContext context, int? callCounterStart, int? callCounterEnd, string search, CancellationToken ct) {
        // A session index of zero or less means there is no session, so an empty list is returned
        // without touching the data store.
        if (sessionIndex <= 0) {
            return Array.Empty<IWebLogStoredData>();
        }

        var historySession = HistoryView.GetHistorySession(context, sessionIndex.ToString());
        if (historySession == null) {
            throw new Exception("Unable to find history session.");
        }

        var calls = await historySession.GetWsCallsAsync(context, showGdsCalls, ct).ConfigureAwait(false);

        // The sequence range is applied only when both bounds are given, and both ends are
        // inclusive. Example: 3 and 8 keep sequences 3 through 8.
        if (callCounterStart != null && callCounterEnd != null) {
            calls = calls.Where(n => n.Sequence >= callCounterStart && n.Sequence <= callCounterEnd).ToArray();
        }

        // Matches on function name, request body or response body, ignoring case. A body is loaded
        // only when the call has one, and the function name is checked first so that bodies are
        // loaded only when needed.
        if (!string.IsNullOrEmpty(search)) {
            var filtered = new List<IWebLogStoredData>();
            foreach (var call in calls) {
                if (call.FunctionName.Contains(search, StringComparison.InvariantCultureIgnoreCase) ||
                    (call.HasRequest && ((await call.GetRequestAsStringAsync(ct).ConfigureAwait(false))?.Contains(search, StringComparison.InvariantCultureIgnoreCase) ?? false)) ||
                    (call.HasResponse && ((await call.GetResponseAsStringAsync(ct).ConfigureAwait(false))?.Contains(search, StringComparison.InvariantCultureIgnoreCase) ?? false))) {
                    filtered.Add(call);
                }
            }
            calls = filtered.ToArray();
        }

        // Every caller gets the calls ordered by access time, whatever order the store returned.
        return calls.OrderBy(n => n.AccessTime).ToArray();
    }

    public static IList<long> SearchByEventNumbers(string schemeInstanceId, IList<int> eventNumbers, DataContext context) {
        var result = new List<long>();
        var sql = SchemeInstanceSqlCreator.GetSessionsWithEventsSql(schemeInstanceId, eventNumbers);
        var conn = DatabaseHelper.GetDbConnection(context);
        var stopwatch = Stopwatch.StartNew();
        try {
            using (var cmd = conn.Command(sql).Parameter("@workitem", schemeInstanceId)) {
                // The long timeout allows for slow searches across many sessions.
                cmd.CommandTimeout = 300; // 5 min
                using (var reader = cmd.ExecuteReader()) {
                    while (reader.Read()) {
                        result.Add(reader.GetInt64(0));
                    }
                }
            }

            // The elapsed time and the SQL are logged at verbose level after a successful read.
            Log.ForContext(typeof(SchemeInstanceHistoryService)).Verbose("SchemeInstanceHistoryService.SearchByEventNumbers: time={ElapsedMilliseconds}, SQL={Sql}", stopwatch.ElapsedMilliseconds, sql);
        } catch (Exception e) {
            // A failure is rethrown with the elapsed time and the SQL text, and the original error
            // is kept as the inner exception.
            throw new Exception($"SchemeInstanceHistoryService.SearchByEventNumbers failed. Time={stopwatch.ElapsedMilliseconds}, SQL={sql}", e);
        }

        return result;
    }

    /// <summary>
    /// Resolves an event id in steps: event, session, scheme instance, then main item type. A
    /// missing link returns NotFound with a warning. A session whose work item is not a scheme
    /// instance, or a main item that is neither a booking nor a ticket or EMD, returns
    /// NotSchemeProcessing.
    /// </summary>
    public static async Task<HistoryEventLocation> SearchByEventIdAsync(long eventId, DataContext context, CancellationToken ct) {
        var logger = Log.ForContext(typeof(SchemeInstanceHistoryService));

        var historyEvent = await HistoryEvent.GetAsync(context, eventId, ct).ConfigureAwait(false);
        if (historyEvent == null) {
            logger.Warning("Unable to find history event {EventId}", eventId);
            return HistoryEventLocation.NotFound();
        }

        var historySession = historyEvent.GetHistorySession(context);
        if (historySession == null) {
            logger.Warning("Unable to find history session {SessionId}", historyEvent.HistorySessionId);
            return HistoryEventLocation.NotFound();
        }

        // A null work item type, or one that is not SchemeInstance or derived from it, means no
        // scheme processed this session.
        if (historySession.WorkItemType == null || !typeof(SchemeInstance).IsAssignableFrom(historySession.WorkItemType)) {
            logger.Information("History event {EventId} belongs to session {SessionId} of work item type \"{WorkItemType}\" which is not processed by a scheme", eventId, historyEvent.HistorySessionId, historySession.ProcessorTypeName);
            return HistoryEventLocation.NotSchemeProcessing();
        }

        var schemeInstance = await SchemeInstanceService.GetSchemeInstanceAsync(context, historySession.WorkItemId.ToString(), ct).ConfigureAwait(false);
        if (schemeInstance == null) {
            logger.Warning("Unable to find scheme instance {SchemeInstanceId}", historySession.WorkItemId);
            return HistoryEventLocation.NotFound();
        }

        var mainItemType = schemeInstance.GetMainItemType();
        HistoryEventTargetEnum target;
        // Bookings open the booking view; tickets and EMDs both open the document view.
        if (mainItemType == typeof(GdsBooking)) {
            target = HistoryEventTargetEnum.Booking;
        } else if (mainItemType == typeof(GdsTicket) || mainItemType == typeof(GdsEmd)) {
            target = HistoryEventTargetEnum.Document;
        } else {
            logger.Information("History event {EventId} belongs to scheme instance {SchemeInstanceId} of an unsupported main item type \"{MainItemType}\"", eventId, historySession.WorkItemId, mainItemType.FullName);
            return HistoryEventLocation.NotSchemeProcessing();
        }

        // SessionId is filled with the session index, the same value the session lookups above
        // take as text.
        return new HistoryEventLocation {
            Target = target,
            SessionId = historyEvent.HistorySessionIndex,
            SchemeId = schemeInstance.SchemeId.ToString(),
            SchemeInstanceId = historySession.WorkItemId.ToString(),
            ItemCode = schemeInstance.GetMainItemCode(),
            ItemClass = historyEvent.EventClass,
        };
    }

    #endregion
}

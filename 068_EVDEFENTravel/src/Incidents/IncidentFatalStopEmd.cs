/*
 * Defines an incident type for fatal stops during EMD processing, together with the data record
 * each incident stores. The static ReportIncident overloads turn a scheme, its instance and any
 * system errors pending on the DataContext into IncidentFatalStopEmdData, then save one Incident
 * per error. AddIncidentObjectsAsync works the other way. It reads the ids kept in that data to
 * collect related persistent objects: the scheme, the instance's objects, the EMD and the history
 * event. The data class describes its fields through IncidentDataAttribute, and its Error property
 * is derived from the packed Errors text.
 */
using System.Data;
using BrivoLio;
using BrivoLio.Incidents;
using BelbeRix.Errors;
using EVDEFEN.Incidents;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using Serilog;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Incidents
{
    public class IncidentFatalStopEmd
        : IncidentTypeBase<IncidentFatalStopEmd, IncidentFatalStopEmdData>
    {
        public IncidentFatalStopEmd()
            : base(IncidentTypeEnum.EmdFatalStop, "EMD processing fatal stop")
        { }

        /// <summary>
        /// Lists the data keys Gds, the computed Error and Problem for masking, using nameof so
        /// renames stay in step. A new array is built on each read.
        /// </summary>
        public override IEnumerable<string> DataKeysThatShouldBeMasked
        {
            get
            {
                return new[] {
                    nameof(IncidentFatalStopEmdData.Gds),
                    nameof(IncidentFatalStopEmdData.Error),
                    nameof(IncidentFatalStopEmdData.Problem),
                };
            }
        }

        /// <summary>
        /// Fills list with objects linked to the incident, using ids from the stored data. Data of
        /// any other type returns at once and leaves list unchanged. Each lookup tries objects
        /// already tracked by context first and only goes to the store when that gives null.
        /// </summary>
        protected override async Task AddIncidentObjectsAsync(
            DataContext context,
            Incident incident,
            List<IPersistentObject> list,
            IncidentDataBase incidentData,
            CancellationToken ct)
        {
            if (incidentData is not IncidentFatalStopEmdData data)
                return;

            var schemeId = data.SchemeId;
            var schemeVersion = data.SchemeVersion;
            // The ?? chain stops at the first non-null result. It tries a tracked scheme with the
            // same guid (of any version), then the exact stored version, then the last activated
            // version. A scheme is still attached if the stored version can no longer be found.
            Scheme scheme = context.GetObjects<Scheme>()
                .FirstOrDefault(x => x.SchemeGuid == schemeId)
                ?? await Scheme.GetAsync(context, schemeId, schemeVersion, ct)
                    .ConfigureAwait(false)
                ?? await Scheme.GetLastActivatedAsync(schemeId, context, ct)
                    .ConfigureAwait(false);

            // All three lookups may return null, and in that case nothing is added for the scheme.
            if (scheme != null)
                list.Add(scheme);

            // Records whether the instance's objects already include the EMD, so it is not fetched
            // and added a second time.
            bool emdLoaded = false;

            var emdNo = data.EmdNo;
            var gds = data.Gds;
            var instanceId = data.InstanceId;
            // The instance is resolved like the scheme: first from context, then from the store.
            var instance = context.GetObjects<SchemeInstance>().FirstOrDefault(x => x.GuidId == instanceId)
                ?? await SchemeInstance.GetAsync(context, instanceId, false, ct).ConfigureAwait(false);
            if (instance != null)
            {
                var instanceObjects =
                    (await instance.GetAllObjectsAsync(context, ct).ConfigureAwait(false))
                    .OfType<IPersistentObject>()
                    .ToArray();

                list.AddRange(instanceObjects);

                // The match is on EmdNumber alone, so an EMD with this number counts as loaded
                // whatever GDS it came from.
                emdLoaded = instanceObjects.Any(x => x is GdsEmd emd && emd.EmdNumber == emdNo);
            }

            if (!emdLoaded)
            {
                // A null or empty number skips the separate lookup, since there is nothing to
                // search by.
                if (!string.IsNullOrEmpty(emdNo))
                {
                    // Goes to the store, passing the stored GDS, only when no tracked GdsEmd has
                    // this number.
                    var emd = context.GetObjects<GdsEmd>().FirstOrDefault(x => x.EmdNumber == emdNo)
                        ?? await GdsEmd.GetEmdAsync(context, emdNo, gds, ct).ConfigureAwait(false);
                    if (emd != null)
                    {
                        list.Add(emd);
                    }
                }
            }

            var historyEventId = data.EventId;
            // EventId is optional. Without it no history event is attached, and an id that finds
            // no event is skipped.
            if (historyEventId != null)
            {
                var he = await HistoryEvent.GetAsync(context, historyEventId.Value, ct).ConfigureAwait(false);
                if (he != null)
                    list.Add(he);
            }
        }

        /// <summary>
        /// A single static array handed to every caller of GetDefaultPatternTemplates. Its one
        /// template groups incidents by GDS, step type and the derived Error text.
        /// </summary>
        private static IncidentPatternTemplateBase[] DefaultPatternTemplates { get; } = new[] {
            new IncidentPatternTemplateBase(
                IncidentTypeEnum.EmdFatalStop,
                "Default",
                "Default grouping by error",
                new[] {
                    nameof(IncidentFatalStopEmdData.Gds),
                    nameof(IncidentFatalStopEmdData.StepType),
                    nameof(IncidentFatalStopEmdData.Error),
                })
        };

        public override IncidentPatternTemplateBase[] GetDefaultPatternTemplates()
        {
            return DefaultPatternTemplates;
        }

        /// <summary>
        /// Saves one incident inside a child DataContext built from context and disposed on exit.
        /// It returns the incident only when Save reports true, so both a false result and any
        /// exception give null. Exceptions are logged at Fatal level and not rethrown, so callers
        /// must check for null.
        /// </summary>
        public static Incident? ReportIncident(
            DataContext context,
            IncidentFatalStopEmdData data)
        {
            Incident? result = null;

            try
            {
                using var ctx = new DataContext(context);

                result = new Incident(Default, data);

                return result.Save(ctx) ? result : null;
            }
            catch (Exception ex)
            {
                // If the Incident constructor threw, result is still null here, and the log entry
                // carries no incident.
                Log.ForContext(typeof(IncidentFatalStopEmdData))
                    .Fatal(ex, "Error reporting incident {@Incident}", result);
            }

            return null;
        }

        /// <summary>
        /// Creates one incident per system error taken from context, or a single incident when
        /// there are none. Incidents that fail to save are left out. For example, with three errors
        /// and one failed save the array holds two entries, and it can be empty.
        /// </summary>
        public static Incident[] ReportIncident(
            DataContext context,
            GdsEnum gdsType,
            Scheme scheme,
            SchemeInstance schemeInstance,
            string? stepType,
            Guid? stepId,
            string emdNo,
            string? problem,
            long? historyEventIndex)
        {
            var incidents = new List<Incident>();
            // Each entry returned for the Incident processor becomes a separate incident.
            var errors = context.ProcessSystemError(SystemErrorProcessorEnum.Incident);
            if (errors.Length > 0)
            {
                foreach (var error in errors)
                {
                    var packedSystemError = new PackedSystemError(error);

                    // Every incident gets the packed texts of its own error, plus the shared
                    // scheme, instance, step, problem and event values.
                    var data = new IncidentFatalStopEmdData(
                        gdsType,
                        scheme.SchemeGuid,
                        scheme.Name,
                        scheme.VersionNumber,
                        schemeInstance.GuidId,
                        emdNo,
                        packedSystemError.PackedAlphaErrorText,
                        packedSystemError.ContextName,
                        packedSystemError.PackedDetailedErrorText,
                        packedSystemError.PackedErrorDescription,
                        problem,
                        stepType,
                        stepId,
                        historyEventIndex);

                    var incident = ReportIncident(context, data);
                    if (incident != null)
                        incidents.Add(incident);
                }
            }
            else
            {
                // With no system errors, the problem text goes into the errors argument, and the
                // context, details, description and Problem fields stay null. Error is then
                // derived from the problem text.
                var data = new IncidentFatalStopEmdData(
                    gdsType,
                    scheme.SchemeGuid,
                    scheme.Name,
                    scheme.VersionNumber,
                    schemeInstance.GuidId,
                    emdNo,
                    problem,
                    null, null, null, null,
                    stepType,
                    stepId,
                    historyEventIndex);

                var incident = ReportIncident(context, data);
                if (incident != null)
                    incidents.Add(incident);
            }

            return incidents.ToArray();
        }
    }

    /// <summary>
    /// Flat record of one EMD fatal stop, stored with its incident. Each property's
    /// IncidentDataAttribute gives a label, a DbType and the hideFromSearch, displayOrder and
    /// displayColumnsAmount settings.
    /// </summary>
    public class IncidentFatalStopEmdData
        : IncidentDataBase
    {
        /// <summary>
        /// Leaves every property at its initializer: strings empty, nullable fields null.
        /// </summary>
        public IncidentFatalStopEmdData()
        {
        }

        /// <summary>
        /// Both attributes mark this constructor, so System.Text.Json and Newtonsoft.Json each
        /// build the record through it, matching parameters to properties by name.
        /// </summary>
        [System.Text.Json.Serialization.JsonConstructor]
        [JsonConstructor]
        public IncidentFatalStopEmdData(
            GdsEnum gds,
            Guid schemeId,
            string schemeName,
            int schemeVersion,
            Guid instanceId,
            string emdNo,
            string errors,
            string? errorContext = null,
            string? errorDetails = null,
            string? errorDescription = null,
            string? problem = null,
            string? stepType = null,
            Guid? stepId = null,
            long? eventId = null)
        {
            Gds = gds;
            SchemeId = schemeId;
            SchemeName = schemeName;
            SchemeVersion = schemeVersion;
            InstanceId = instanceId;
            StepId = stepId;
            StepType = stepType;
            
            ErrorContext = errorContext;
            Errors = errors;
            ErrorDetails = errorDetails;
            ErrorDescription = errorDescription;
            Problem = problem;
            
            EmdNo = emdNo;
            EventId = eventId;
        }

        [IncidentDataAttribute("GDS type", DbType.String, "Name of GDS used", 
            hideFromSearch: false, displayOrder: 3, displayColumnsAmount: 12)]
        public GdsEnum Gds { get; set; }
        [IncidentDataAttribute("Scheme name", DbType.String, 
            hideFromSearch: false, displayOrder: 10, displayColumnsAmount: 4)]
        public string SchemeName { get; set; } = string.Empty;
        [IncidentDataAttribute("Scheme ID", DbType.Guid, "Scheme identifier (GUID)", 
            hideFromSearch: false, displayOrder: 100, displayColumnsAmount: 4)]
        public Guid SchemeId { get; set; }
        [IncidentDataAttribute("Scheme version", DbType.Int32, 
            hideFromSearch: false, displayOrder: 100, displayColumnsAmount: 2)]
        public int SchemeVersion { get; set; }
        [IncidentDataAttribute("Scheme instance ID", DbType.Guid, "Scheme instance identifier (GUID)", 
            hideFromSearch: false, displayOrder: 100, displayColumnsAmount: 5)]
        public Guid InstanceId { get; set; }
        [IncidentDataAttribute("Step ID", DbType.Guid, "Scheme step identifier (GUID)", 
            hideFromSearch: false, displayOrder: 100, displayColumnsAmount: 4)]
        public Guid? StepId { get; set; }
        [IncidentDataAttribute("Step type", DbType.String, "Type of step on which fatal stop occured", 
            hideFromSearch: false, displayOrder: 11, displayColumnsAmount: 4)]
        public string? StepType { get; set; }
        [IncidentDataAttribute("Error context", DbType.String, 
            hideFromSearch: false, displayOrder: 4, displayColumnsAmount: 12)]
        public string? ErrorContext { get; set; }
        [IncidentDataAttribute("Errors list", DbType.String, "Errors text", 
            hideFromSearch: false, displayOrder: 6, displayColumnsAmount: 12)]
        public string Errors { get; set; } = string.Empty;
        /// <summary>
        /// Computed on each read. The packed Errors string is unpacked, duplicate values are
        /// dropped and the rest are joined with newlines, so unpacked values A, B, A give "A\nB".
        /// </summary>
        [IncidentDataAttribute("Error", DbType.String, "Error text", 
            hideFromSearch: false, displayOrder: 5, displayColumnsAmount: 12)]
        public string Error =>
            string.Join('\n', CompactStringsHelper.UnpackStrings(this.Errors)
                .Select(x => x.Value).Distinct());
        [IncidentDataAttribute("Error details", DbType.String, "Detailed error text", 
            hideFromSearch: false, displayOrder: 7, displayColumnsAmount: 12)]
        public string? ErrorDetails { get; set; }
        [IncidentDataAttribute("Error description", DbType.String, 
            hideFromSearch: false, displayOrder: 8, displayColumnsAmount: 12)]
        public string? ErrorDescription { get; set; }
        /// <summary>
        /// The default! initializer still leaves this null until it is set.
        /// </summary>
        [IncidentDataAttribute("Problem", DbType.String, 
            hideFromSearch: false, displayOrder: 9, displayColumnsAmount: 12)]
        public string? Problem { get; set; } = default!;
        [IncidentDataAttribute("EMD number", DbType.String, 
            hideFromSearch: false, displayOrder: 1, displayColumnsAmount: 2)]
        public string EmdNo { get; set; } = string.Empty;
        /// <summary>
        /// The only property here with hideFromSearch set to true.
        /// </summary>
        [IncidentDataAttribute("History Event ID", DbType.Int64, "Unique HistoryEventId of error history record", 
            hideFromSearch: true, displayOrder: 2, displayColumnsAmount: 12)]
        public long? EventId { get; set; }
    }
}

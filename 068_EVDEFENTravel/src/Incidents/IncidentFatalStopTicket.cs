/*
 * Defines the incident type raised when ticket processing hits a fatal stop, and the data record
 * that incident keeps. ReportIncident builds IncidentFatalStopTicketData from a scheme, its
 * instance and the system errors pending on the DataContext, then saves the incidents through a
 * child context. AddIncidentObjectsAsync reverses this. It takes the scheme, instance, ticket
 * number and event id back out of the stored data and gathers the matching persistent objects into
 * a list. Display and search metadata for each field is attached with IncidentDataAttribute, and
 * Error is derived from the packed Errors text.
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
    public class IncidentFatalStopTicket
        : IncidentTypeBase<IncidentFatalStopTicket, IncidentFatalStopTicketData>
    {
        public IncidentFatalStopTicket()
            : base(IncidentTypeEnum.TicketFatalStop, "Ticket processing fatal stop")
        { }

        /// <summary>
        /// Returns Gds, the derived Error and Problem as the keys to mask, named by nameof so they
        /// follow renames. Each read allocates a new array.
        /// </summary>
        public override IEnumerable<string> DataKeysThatShouldBeMasked
        {
            get
            {
                return new[] {
                    nameof(IncidentFatalStopTicketData.Gds),
                    nameof(IncidentFatalStopTicketData.Error),
                    nameof(IncidentFatalStopTicketData.Problem),
                };
            }
        }

        /// <summary>
        /// Adds the objects tied to the incident to list. Data of another type makes the method
        /// return with list untouched. Every lookup first searches objects already tracked by
        /// context and reaches the store only if that finds nothing.
        /// </summary>
        protected override async Task AddIncidentObjectsAsync(
            DataContext context,
            Incident incident,
            List<IPersistentObject> list,
            IncidentDataBase incidentData,
            CancellationToken ct)
        {
            if (incidentData is not IncidentFatalStopTicketData data)
                return;

            var schemeId = data.SchemeId;
            var schemeVersion = data.SchemeVersion;
            // The ?? operators stop at the first non-null result. They try a tracked scheme with
            // this guid (of any version), then the stored version, then the last activated one. A
            // scheme is still found when the exact version is gone.
            Scheme scheme = context.GetObjects<Scheme>()
                .FirstOrDefault(x => x.SchemeGuid == schemeId)
                ?? await Scheme.GetAsync(context, schemeId, schemeVersion, ct)
                    .ConfigureAwait(false)
                ?? await Scheme.GetLastActivatedAsync(schemeId, context, ct)
                    .ConfigureAwait(false);

            // If every lookup returns null, no scheme is added.
            if (scheme != null)
                list.Add(scheme);

            // Set when the instance's own objects already contain the ticket, which avoids a
            // second lookup and a duplicate entry.
            bool ticketLoaded = false;

            var ticketNo = data.TicketNo;
            var gds = data.Gds;
            var instanceId = data.InstanceId;
            // Resolved the same way as the scheme: from context, then from the store.
            var instance = context.GetObjects<SchemeInstance>().FirstOrDefault(x => x.GuidId == instanceId)
                ?? await SchemeInstance.GetAsync(context, instanceId, false, ct).ConfigureAwait(false);
            if (instance != null)
            {
                var instanceObjects =
                    (await instance.GetAllObjectsAsync(context, ct).ConfigureAwait(false))
                    .OfType<IPersistentObject>()
                    .ToArray();

                list.AddRange(instanceObjects);

                // Compares TicketNo only, so a ticket with this number counts as loaded regardless
                // of its GDS.
                ticketLoaded = instanceObjects.Any(x => x is GdsTicket ticket && ticket.TicketNo == ticketNo);
            }

            if (!ticketLoaded)
            {
                // With a null or empty number there is nothing to search by, so the ticket lookup
                // is skipped.
                if (!string.IsNullOrEmpty(ticketNo))
                {
                    // Queries the store, with the stored GDS, only when no tracked GdsTicket has
                    // this number.
                    var tkt = context.GetObjects<GdsTicket>().FirstOrDefault(x => x.TicketNo == ticketNo)
                        ?? await GdsTicket.GetTicketAsync(ticketNo, context, gds, ct).ConfigureAwait(false);
                    if (tkt != null)
                    {
                        list.Add(tkt);
                    }
                }
            }

            var historyEventId = data.EventId;
            // A history event is attached only when EventId has a value and the lookup finds one.
            // Otherwise it is skipped without error.
            if (historyEventId != null)
            {
                var he = await HistoryEvent.GetAsync(context, historyEventId.Value, ct).ConfigureAwait(false);
                if (he != null)
                    list.Add(he);
            }
        }

        /// <summary>
        /// One static array is returned to every caller of GetDefaultPatternTemplates. Its template
        /// groups incidents by GDS, step type and the derived Error text.
        /// </summary>
        private static IncidentPatternTemplateBase[] DefaultPatternTemplates { get; } = new[] {
            new IncidentPatternTemplateBase(
                IncidentTypeEnum.TicketFatalStop,
                "Default",
                "Default grouping by error",
                new[] {
                    nameof(IncidentFatalStopTicketData.Gds),
                    nameof(IncidentFatalStopTicketData.StepType),
                    nameof(IncidentFatalStopTicketData.Error),
                })
        };

        public override IncidentPatternTemplateBase[] GetDefaultPatternTemplates()
        {
            return DefaultPatternTemplates;
        }

        /// <summary>
        /// Builds and saves one incident in a child DataContext made from context, which the using
        /// declaration disposes. A successful Save returns the incident, while a false Save or an
        /// exception returns null. Exceptions are logged at Fatal level and swallowed.
        /// </summary>
        public static Incident? ReportIncident(
            DataContext context,
            IncidentFatalStopTicketData data)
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
                // result stays null if the exception came from the Incident constructor, so the
                // log may show no incident.
                Log.ForContext(typeof(IncidentFatalStopTicketData))
                    .Fatal(ex, "Error reporting incident {@Incident}", result);
            }

            return null;
        }

        /// <summary>
        /// Produces one incident for each system error pulled from context, or one incident when
        /// there are none. A failed save drops that incident, so two errors with one failure return
        /// a single-element array, and all failures return an empty one.
        /// </summary>
        public static Incident[] ReportIncident(
            DataContext context,
            GdsEnum gdsType,
            Scheme scheme,
            SchemeInstance schemeInstance,
            string? stepType,
            Guid? stepId,
            string ticketNo,
            string? problem,
            long? historyEventIndex)
        {
            var incidents = new List<Incident>();
            // Each error returned for the Incident processor leads to its own incident below.
            var errors = context.ProcessSystemError(SystemErrorProcessorEnum.Incident);
            if (errors.Length > 0)
            {
                foreach (var error in errors)
                {
                    var packedSystemError = new PackedSystemError(error);

                    // The packed texts and context name come from this error, and the remaining
                    // values are the same for every incident in the batch.
                    var data = new IncidentFatalStopTicketData(
                        gdsType,
                        scheme.SchemeGuid,
                        scheme.Name,
                        scheme.VersionNumber,
                        schemeInstance.GuidId,
                        ticketNo,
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
                // Without system errors, problem is passed as the errors text, while error
                // context, details, description and Problem are null. Error therefore shows the
                // problem text.
                var data = new IncidentFatalStopTicketData(
                    gdsType,
                    scheme.SchemeGuid,
                    scheme.Name,
                    scheme.VersionNumber,
                    schemeInstance.GuidId,
                    ticketNo,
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
    /// Flat record describing one ticket fatal stop, kept with its incident. Each property carries
    /// an IncidentDataAttribute with a label, DbType, hideFromSearch, displayOrder and
    /// displayColumnsAmount.
    /// </summary>
    public class IncidentFatalStopTicketData
        : IncidentDataBase
    {
        /// <summary>
        /// Keeps the initializers: empty strings and null for nullable fields.
        /// </summary>
        public IncidentFatalStopTicketData()
        {
        }

        /// <summary>
        /// Marked for both System.Text.Json and Newtonsoft.Json, so each serializer creates the
        /// record through this constructor, binding parameters to same-named properties.
        /// </summary>
        [System.Text.Json.Serialization.JsonConstructor]
        [JsonConstructor]
        public IncidentFatalStopTicketData(
            GdsEnum gds,
            Guid schemeId,
            string schemeName,
            int schemeVersion,
            Guid instanceId,
            string ticketNo,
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
            
            TicketNo = ticketNo;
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
        /// Recomputed on every read. The packed Errors value is unpacked, repeated values are
        /// removed and the rest are joined with newlines, so values X, Y, X give "X\nY".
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
        /// Despite the default! initializer, this starts as null.
        /// </summary>
        [IncidentDataAttribute("Problem", DbType.String, 
            hideFromSearch: false, displayOrder: 9, displayColumnsAmount: 12)]
        public string? Problem { get; set; } = default!;
        [IncidentDataAttribute("Ticket number", DbType.String,
            hideFromSearch: false, displayOrder: 1, displayColumnsAmount: 12)]
        public string TicketNo { get; set; } = string.Empty;
        /// <summary>
        /// Unlike the other properties, this one has hideFromSearch set to true.
        /// </summary>
        [IncidentDataAttribute("History Event ID", DbType.Int64, "Unique HistoryEventId of error history record", 
            hideFromSearch: true, displayOrder: 2, displayColumnsAmount: 12)]
        public long? EventId { get; set; }
    }
}

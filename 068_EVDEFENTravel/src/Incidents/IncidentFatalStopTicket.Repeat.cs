/*
 * Defines the ticket fatal-stop incident type. The scheme-based ReportIncident creates and saves
 * one incident for each system error pending in the context, and falls back to one incident
 * carrying the problem text. Each record holds IncidentFatalStopTicketData and is saved in its own
 * child DataContext. AddIncidentObjectsAsync later resolves the data's identifiers back into the
 * scheme, the instance objects, the ticket and the history event. The default pattern template
 * groups incidents by GDS, step type and error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Incidents;
using BelbeRix.Errors;
using EVDEFEN.Incidents;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Incidents
{
    public class IncidentFatalStopTicket : IncidentTypeBase<IncidentFatalStopTicket, IncidentFatalStopTicketData>
    {
        public IncidentFatalStopTicket() :
            base(IncidentTypeEnum.FatalStopTicket, "Ticket processing fatal stop")
        {
        }

        protected override async Task AddIncidentObjectsAsync(DataContext context, Incident incident, List<IPersistentObject> list, IncidentDataBase incidentData, CancellationToken ct)
        {
            // A data object of another incident type is ignored, and the list is returned
            // unchanged.
            if (incidentData is not IncidentFatalStopTicketData data) return;

            // Scheme
            var schemeGuid = data.SchemeId;
            var schemeVersion = data.SchemeVersion;
            // The null-coalescing chain stops at the first hit: an in-memory Scheme matched on
            // guid alone, then the recorded version, then the last activated scheme for that guid.
            var scheme = context.GetObjects<Scheme>().FirstOrDefault(x => x.SchemeGuid == schemeGuid) ??
                         await Scheme.GetAsync(context, schemeGuid, schemeVersion, ct).ConfigureAwait(false) ??
                         await Scheme.GetLastActivatedAsync(schemeGuid, context, ct).ConfigureAwait(false);
            if (scheme != null) list.Add(scheme);

            var ticketLoaded = false;
            var ticketNumber = data.TicketNo;
            var gds = data.Gds;

            // Load scheme instance with all its objects
            var instanceId = data.InstanceId;
            var instance = context.GetObjects<SchemeInstance>()
                               .FirstOrDefault(x => x.GuidId == instanceId) ??
                           await SchemeInstance.GetAsync(context, instanceId, false, ct).ConfigureAwait(false);
            if (instance is not null)
            {
                // Preload all related objects
                var instanceObjects = (await instance.GetAllObjectsAsync(context: context, ct: ct)
                    .ConfigureAwait(false)).OfType<IPersistentObject>().ToArray();
                // Every instance object that is an IPersistentObject is added before the ticket
                // check, so the ticket check below runs over this same array.
                list.AddRange(instanceObjects);

                // When the instance already holds the ticket with this number, the flag stops the
                // separate lookup from adding a duplicate entry.
                ticketLoaded = instanceObjects.Any(x => x is GdsTicket tkt && tkt.TicketNo == ticketNumber);
            }

            // If ticket has not been loaded in the instance, load it separately
            if (!ticketLoaded)
            {
                // A null or empty TicketNo skips the ticket lookup entirely.
                if (!string.IsNullOrEmpty(ticketNumber))
                {
                    // Find Ticket in memory
                    var tkt = context.GetObjects<GdsTicket>().FirstOrDefault(x => x.TicketNo == ticketNumber) ??
                              await GdsTicket.GetTicketAsync(ticketNumber, context, gds, ct).ConfigureAwait(false);
                    // A ticket found neither in the context nor by GetTicketAsync is simply
                    // omitted.
                    if (tkt != null)
                    {
                        list.Add(tkt);
                    }
                }
            }

            // History event
            var historyEventId = data.EventId;
            if (historyEventId != null)
            {
                // This runs only when EventId has a value, and a missing history record adds
                // nothing.
                var he = await HistoryEvent.GetAsync(context, historyEventId.Value, ct)
                    .ConfigureAwait(false);
                if (he != null)
                    list.Add(he);
            }
        }

        public override IncidentPatternTemplateBase[] GetDefaultPatternTemplates()
        {
            // The shared static array is returned as is, so any caller that modifies it affects
            // all later callers.
            return DefaultPatternTemplates;
        }

        /// <summary>
        /// The single template refers to data properties by name; Error is computed from Errors by
        /// unpacking it, removing repeats and joining with newlines.
        /// </summary>
        private static IncidentPatternTemplateBase[] DefaultPatternTemplates { get; } =
        [
            new(IncidentTypeEnum.FatalStopTicket, "Default", "Default grouping by error", "Gds", "StepType", "Error")
        ];

        /// <summary>
        /// Creates incident in a datacontext (2nd level DataContext will be created for new object)
        /// </summary>
        public static Incident? ReportIncident(DataContext context, IncidentFatalStopTicketData data)
        {
            // Kept outside the try so the logged value shows the incident if it was built before
            // the failure.
            Incident? incident = null;
            try
            {
                using (var ctx = new DataContext(context))
                {
                    incident = new Incident(Default, data);

                    // The child context is disposed when the using block exits, and only a
                    // successful Save returns the incident.
                    return incident.Save(ctx) ? incident : null;
                }
            }
            catch(Exception ex)
            {
                // The exception is logged at Fatal level and not rethrown, so the method then
                // returns null.
                Log.ForContext<IncidentFatalStopTicketData>().Fatal(ex, "Error reporting incident {@Incident}", incident);
            }

            return null;
        }
        /// <summary>
        /// Creates incident in a datacontext (2nd level DataContext will be created for new object)
        /// </summary>
        public static Incident[] ReportIncident(DataContext context, GdsEnum gdsType,  Scheme scheme,
            SchemeInstance schemeInstance, string? stepType,
            Guid? stepId, string? ticketNo, string problem, long? historyEventIndex)
        {
            var result = new List<Incident>();
            // For example, two pending errors give two incidents, each carrying its own packed
            // error text, context, details and description.
            var processErrors = context.ProcessSystemError();
            if (processErrors.Length > 0)
            {
                foreach (var error in processErrors)
                {
                    var errData = new PackedSystemError(error);
                    var data = new IncidentFatalStopTicketData(gdsType, scheme.SchemeGuid, 
                        scheme.Name, scheme.VersionNumber, schemeInstance.GuidId, 
                        ticketNo: ticketNo,
                        errors: errData.PackedAlphaErrorText, errorContext: errData.ContextName,
                        errorDetails: errData.PackedDetailedErrorText,
                        errorDescription: errData.PackedErrorDescription,
                        problem: problem, stepType: stepType, stepId: stepId, eventId: historyEventIndex);

                    // Incidents whose save fails come back null and are dropped, so the result may
                    // be empty.
                    var incident = ReportIncident(context, data);
                    if (incident != null)
                        result.Add(incident);
                }
            }
            else
            {
                
                // Without system errors, problem is stored as Errors only, and the Problem
                // property is left null in this branch.
                var data = new IncidentFatalStopTicketData(gdsType, scheme.SchemeGuid, 
                    scheme.Name, scheme.VersionNumber, schemeInstance.GuidId, 
                    ticketNo: ticketNo,
                    errors: problem, stepType: stepType, stepId: stepId, eventId: historyEventIndex);

                var incident = ReportIncident(context, data);
                if (incident != null)
                    result.Add(incident);
            }

            return result.ToArray();
        }
    }
}

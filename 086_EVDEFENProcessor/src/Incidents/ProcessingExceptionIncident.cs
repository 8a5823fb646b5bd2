/*
 * Records uncontrolled processing exceptions as incidents. The static ReportIncident method reads
 * the first work item and its main item, builds the incident data and saves it in a child
 * DataContext. It collects the PNR, ticket and EMD numbers and a GDS type, reading the main item
 * through dynamic binding. Incidents are grouped by a hash of the stack trace.
 * AddIncidentObjectsAsync attaches related persistent objects to an incident: the scheme, the
 * scheme instance's objects and the history event.
 */
using System.Security.Cryptography;
using BrivoLio;
using BrivoLio.Incidents;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Incidents;

namespace EVDEFEN.Processor.Incidents
{
    public class ProcessingExceptionIncident : IncidentTypeBase<ProcessingExceptionIncident, ProcessingExceptionIncidentData>
    {
        public ProcessingExceptionIncident() : base(IncidentTypeEnum.ProcessingException, "Uncontrolled exception")
        {
        }

        protected override async Task AddIncidentObjectsAsync(DataContext context, Incident incident, List<IPersistentObject> list,
            IncidentDataBase incidentData, CancellationToken ct)
        {
            // Data of any other type adds nothing and leaves the list unchanged.
            if (!(incidentData is ProcessingExceptionIncidentData data))
            {
                return;
            }

            var schemes = context.GetObjects<Scheme>();
            // The scheme is attached only when the context holds exactly one; with zero or several
            // schemes none is added.
            if (schemes.Length == 1)
            {
                list.Add(schemes[0]);
            }

            // An instance already loaded in the context is preferred over fetching it by id; a
            // null InstanceId skips both lookups.
            var instance = data.InstanceId == null
                ? null
                : (context.GetObjects<SchemeInstance>()
                       .FirstOrDefault(x => x.GuidId == data.InstanceId)
                   ?? await SchemeInstance.GetAsync(context, data.InstanceId.Value, false, ct: ct).ConfigureAwait(false));

            if (instance != null)
            {
                var instanceObjects = (await instance.GetAllObjectsAsync(context, ct).ConfigureAwait(false)).OfType<IPersistentObject>().ToArray();

                list.AddRange(instanceObjects);
            }

            if (data.EventId.HasValue)
            {
                var he = await HistoryEvent.GetAsync(context, data.EventId.Value, ct).ConfigureAwait(false);
                if (he != null)
                {
                    list.Add(he);
                }
            }
        }

        /// <summary>
        /// Groups incidents by the ExceptionStackHash field; every call to
        /// GetDefaultPatternTemplates returns this one shared static array.
        /// </summary>
        private static readonly IncidentPatternTemplateBase[] DefaultPatternTemplates = [
            new(
                IncidentTypeEnum.ProcessingException,
                "Default",
                "Default grouping by stack",
                ["ExceptionStackHash"]
            )
        ];

        public override IncidentPatternTemplateBase[] GetDefaultPatternTemplates()
        {
            return DefaultPatternTemplates;
        }

        /// <summary>
        /// Saves through a child DataContext built from the caller's context. Returns null when
        /// Save returns false or when saving throws; an exception is logged as fatal rather than
        /// propagated.
        /// </summary>
        private static Incident? ReportIncident(DataContext context, ProcessingExceptionIncidentData incidentData)
        {
            Incident? incident = null;

            try
            {
                using var incidentDataContext = new DataContext(context);
                incident = new Incident(Default!, incidentData);
                return incident.Save(incidentDataContext, false) ? incident : null;
            }
            catch (Exception ex)
            {
                Serilog.Log.ForContext<ProcessingExceptionIncident>().Fatal(ex, "Error reporting incident {@Incident}", incident);
            }

            return null;
        }

        /// <summary>
        /// Returns an empty array when the incident could not be saved, otherwise a one-element
        /// array.
        /// </summary>
        public static Incident[] ReportIncident(DataContext context, Exception exception, string? processingContext, long historyEventIndex)
        {
            // The GDS starts as the restriction's required GDS, else the one the context would
            // use; values from the main item or session descriptor below may replace it.
            var currentGdsType = context.GetGdsRestriction("***")?.RequiredGds ?? context.GetGdsToUse("***");
            var workItem = context.GetObjects<WorkItem>().FirstOrDefault();

            string? pnrNumber = null, ticketNumber = null, emdNumber = null;
            
            // The main item is looked up by its full id first, then by its plain id.
            if (workItem != null && (context.FindObject(workItem.MainItemFullId) ?? context.FindObject(workItem.MainItemId)) is { } foundItem)
            {
                dynamic mainItem = foundItem;
                // Each property is read dynamically; a main item type lacking it throws
                // RuntimeBinderException, which is swallowed so that field stays null. A PNR
                // overwrites the GDS type outright, while a ticket or EMD number only fills it
                // when it is still null.
                try { if (mainItem.PNR != null) { pnrNumber = mainItem.PNR; currentGdsType = mainItem.GdsType; } } catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException) { }
                try { if (mainItem.TicketNo != null) { ticketNumber = mainItem.TicketNo; currentGdsType ??= mainItem.Gds; } } catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException) { }
                try { if (mainItem.EmdNumber != null) { emdNumber = mainItem.EmdNumber; currentGdsType ??= mainItem.Gds; } } catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException) { }
            }

            // The last session descriptor is the final fallback, read only when no GDS was found
            // so far.
            if (currentGdsType == null && context.LastGdsSessionDescriptor != null)
            {
                try { dynamic descriptor = context.LastGdsSessionDescriptor; if (descriptor.GDSType != null) { currentGdsType = descriptor.GDSType; } } catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException) { }
            }

            // A null processingContext falls back to the context's business contexts string.
            var incidentData = new ProcessingExceptionIncidentData(exception.Message, exception.Source, exception.StackTrace, GetStackTraceHash(exception),
                currentGdsType, workItem?.GuidId, pnrNumber, ticketNumber, emdNumber, processingContext ?? context.BusinessContextsToString, historyEventIndex);

            var incident = ReportIncident(context, incidentData);

            if (incident == null)
                return [];

            return [incident];
        }

        /// <summary>
        /// MD5 of the UTF-8 stack trace gives 16 bytes, rendered as 32 lowercase hex characters. A
        /// null stack trace hashes empty input, so all such exceptions share one hash.
        /// </summary>
        private static string GetStackTraceHash(Exception ex)
        {
            var input = ex.StackTrace ?? string.Empty;
            var inputBytes = System.Text.Encoding.UTF8.GetBytes(input);
            Span<byte> hashBytes = stackalloc byte[16];
            MD5.TryHashData(inputBytes, hashBytes, out _);
            return Convert.ToHexString(hashBytes).ToLowerInvariant();
        }
    }
}

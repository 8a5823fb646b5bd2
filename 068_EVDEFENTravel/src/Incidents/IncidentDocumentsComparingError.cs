/*
 * Defines the incident type for document-comparison errors, whose default pattern groups incidents
 * by GDS and error and which masks no data keys. When the objects related to an incident are
 * gathered, it adds every persistent object of the referenced scheme instance, and adds the ticket
 * on its own only if that set does not already hold it. The static ReportIncident overloads build
 * the incident data and save a new incident. A failed save or an exception returns null instead of
 * throwing.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;
using BrivoLio.Incidents;
using EVDEFEN.Incidents;

namespace EVDEFEN.Travel.Incidents
{
    public class IncidentDocumentsComparingError : IncidentTypeBase<IncidentDocumentsComparingError, IncidentDocumentsComparingErrorData>
    {
        
        /// <summary>
        /// The single default template groups by the Gds and Error properties, and nameof keeps the
        /// keys in step with the data class.
        /// </summary>
        private static IncidentPatternTemplateBase[] DefaultPatternTemplates { get; } =
        {
            new IncidentPatternTemplateBase(IncidentTypeEnum.DocumentsComparingError, "Default", "Default grouping by error", 
            new string[]
            {
                nameof(IncidentDocumentsComparingErrorData.Gds),
                nameof(IncidentDocumentsComparingErrorData.Error)
            })
        };

        /// <summary>
        /// An empty array, so no data key of this incident is masked.
        /// </summary>
        public override IEnumerable<string> DataKeysThatShouldBeMasked { get; } = Array.Empty<string>();


        public IncidentDocumentsComparingError()
            : base(IncidentTypeEnum.DocumentsComparingError, "Documents comparing error")
        {
        }


        public override IncidentPatternTemplateBase[] GetDefaultPatternTemplates()
        {
            // The same static array instance is returned on every call.
            return DefaultPatternTemplates;
        }

        protected override async Task AddIncidentObjectsAsync(DataContext context, Incident incident, List<IPersistentObject> list, IncidentDataBase incidentData, CancellationToken ct)
        {
            // Data of any other type adds nothing to the list.
            if (!(incidentData is IncidentDocumentsComparingErrorData data))
                return;

            // Records whether the ticket already came in with the instance objects, so the
            // separate lookup below is skipped.
            var ticketLoaded = false;

            var ticketNo = data.TicketNo;
            var gds = data.Gds;
            
            // Looks first among the objects the context already holds, then fetches the instance
            // by id. No InstanceId means no instance.
            var instance = data.InstanceId.HasValue
                ? context.GetObjects<SchemeInstance>(false).FirstOrDefault(x => x.GuidId == data.InstanceId.Value) ?? await SchemeInstance.GetAsync(context, data.InstanceId.Value, false, ct).ConfigureAwait(false)
                : null;

            if (instance != null)
            {
                var instanceObjects = (await instance.GetAllObjectsAsync(context, ct).ConfigureAwait(false))
                    .OfType<IPersistentObject>()
                    .ToArray();

                list.AddRange(instanceObjects);

                // For example, with TicketNo "123" and a GdsTicket numbered "123" among the
                // instance objects, ticketLoaded becomes true and no second ticket is added.
                ticketLoaded = instanceObjects
                    .Any(x => x is GdsTicket ticket && ticket.TicketNo == ticketNo);
            }

            // A null or empty ticket number skips the lookup entirely.
            if (!ticketLoaded && !string.IsNullOrEmpty(ticketNo))
            {
                // Same order as for the instance: the context's loaded tickets first, then a fetch
                // by number for the incident's GDS.
                var tkt = context.GetObjects<GdsTicket>(false).FirstOrDefault(x => x.TicketNo == ticketNo) ?? await GdsTicket.GetTicketAsync(ticketNo, context, gds, ct).ConfigureAwait(false);

                if (tkt != null)
                {
                    list.Add(tkt);
                }
            }
        }

        /// <summary>
        /// Генерация инцидента не приводит к повтору выполнения действия!
        /// Только передача информации
        /// </summary>
        public static Incident ReportIncident(DataContext context, IncidentDocumentsComparingErrorData data)
        {
            // Declared outside the try so the catch block can log it. It stays null if the
            // constructor threw.
            Incident incident = null;

            try
            {
                using (var ctx = new DataContext(context))
                {
                    incident = new Incident(Default, data);

                    // A save that returns false yields null, the same as an exception.
                    return incident.Save(ctx) ? incident : null;
                }
            }
            catch (Exception e)
            {
                // The exception is logged and swallowed, so callers only ever see null on failure.
                Log.ForContext(typeof(IncidentDocumentsComparingErrorData)).Fatal(e, "Error reporting incident {@Incident}", incident);
            }

            return null;
        }

        public static Incident ReportIncident(DataContext context, GdsEnum gds, string pnr, string ticketNo, string errorMessage)
        {
            var data = new IncidentDocumentsComparingErrorData(gds, pnr, ticketNo, errorMessage);

            return ReportIncident(context, data);
        }
    }
}

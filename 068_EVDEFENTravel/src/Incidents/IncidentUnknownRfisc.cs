using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using BrivoLio;
using BrivoLio.Incidents;
using EVDEFEN.Incidents;

namespace EVDEFEN.Travel.Incidents
{
    /// <summary>
    /// Incident raised when an RFIC/RFISC pair is not in the dictionary. It attaches the scheme
    /// instance's objects and the booking, ticket and EMD it was seen in.
    /// </summary>
    public class IncidentUnknownRfisc : IncidentTypeBase<IncidentUnknownRfisc, IncidentUnknownRfiscData>
    {
        /// <summary>
        /// Incidents are grouped by default on the GDS and the code pair.
        /// </summary>
        private static IncidentPatternTemplateBase[] DefaultPatternTemplates { get; } =
        {
            new IncidentPatternTemplateBase(IncidentTypeEnum.UnknownRfisc, "Default", "Default grouping by RFIC and RFISC",
            new string[]
            {
                nameof(IncidentUnknownRfiscData.Gds),
                nameof(IncidentUnknownRfiscData.Rfic),
                nameof(IncidentUnknownRfiscData.Rfisc)
            })
        };

        public IncidentUnknownRfisc()
            : base(IncidentTypeEnum.UnknownRfisc, "Unknown RFISC")
        {
        }

        public override IncidentPatternTemplateBase[] GetDefaultPatternTemplates()
        {
            return DefaultPatternTemplates;
        }

        protected override async Task AddIncidentObjectsAsync(DataContext context, Incident incident, List<IPersistentObject> list, IncidentDataBase incidentData, CancellationToken ct)
        {
            // Data of any other type attaches nothing.
            if (!(incidentData is IncidentUnknownRfiscData data))
                return;

            // An instance already in the context is used before fetching it.
            var instance = data.InstanceId.HasValue
                ? context.GetObjects<SchemeInstance>(false).FirstOrDefault(x => x.GuidId == data.InstanceId.Value) ?? await SchemeInstance.GetAsync(context, data.InstanceId.Value, false, ct).ConfigureAwait(false)
                : null;

            if (instance != null)
            {
                list.AddRange((await instance.GetAllObjectsAsync(context, ct).ConfigureAwait(false)).OfType<IPersistentObject>());
            }

            // Each document is looked up in the context first, then in the store, and only when
            // it is not attached yet.
            if (!string.IsNullOrEmpty(data.Pnr) && !list.OfType<GdsBooking>().Any(x => x.PNR == data.Pnr))
            {
                var book = context.GetObjects<GdsBooking>(false).FirstOrDefault(x => x.PNR == data.Pnr)
                           ?? await GdsBooking.GetBookingAsync(context, data.Gds, data.Pnr, null, false, ct).ConfigureAwait(false);
                if (book != null) list.Add(book);
            }

            if (!string.IsNullOrEmpty(data.TicketNo) && !list.OfType<GdsTicket>().Any(x => x.TicketNo == data.TicketNo))
            {
                var tkt = context.GetObjects<GdsTicket>(false).FirstOrDefault(x => x.TicketNo == data.TicketNo)
                          ?? await GdsTicket.GetTicketAsync(data.TicketNo, context, data.Gds, ct).ConfigureAwait(false);
                if (tkt != null) list.Add(tkt);
            }

            if (!string.IsNullOrEmpty(data.EmdNo) && !list.OfType<GdsEmd>().Any(x => x.EmdNumber == data.EmdNo))
            {
                var emd = context.GetObjects<GdsEmd>(false).FirstOrDefault(x => x.EmdNumber == data.EmdNo)
                          ?? await GdsEmd.GetEmdAsync(context, data.EmdNo, data.Gds, ct).ConfigureAwait(false);
                if (emd != null) list.Add(emd);
            }
        }

        /// <summary>
        /// Генерация инцидента не приводит к повтору выполнения действия!
        /// Только передача информации. Returns null when saving fails; errors are logged, never
        /// rethrown.
        /// </summary>
        public static Incident ReportIncident(DataContext context, IncidentUnknownRfiscData data)
        {
            Incident incident = null;

            try
            {
                // The incident is saved in its own DataContext built from the caller's.
                using (var ctx = new DataContext(context))
                {
                    incident = new Incident(Default, data);
                    return incident.Save(ctx) ? incident : null;
                }
            }
            catch (Exception e)
            {
                Log.ForContext(typeof(IncidentUnknownRfisc)).Fatal(e, "Error reporting incident {@Incident}", incident);
            }

            return null;
        }

        public static Incident ReportIncident(DataContext context, GdsEnum gds, string rfic, string rfisc, Guid? instanceId,
            string pnr, string ticketNo, string emdNo, string carrierCode = null)
        {
            return ReportIncident(context, new IncidentUnknownRfiscData(gds, rfic, rfisc, instanceId, pnr, ticketNo, emdNo, carrierCode));
        }
    }
}

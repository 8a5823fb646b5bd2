/*
 * Defines the incident type for a fatal stop while a PNR is processed, covering both raising such
 * incidents and collecting the objects attached to them. The static ReportIncident overloads build
 * IncidentFatalStopBookingData from a scheme, scheme instance, step and any pending system errors,
 * then save each Incident in a child DataContext. AddIncidentObjectsAsync gathers the scheme, the
 * instance with all its objects, the booking, and the history event for an incident. Each lookup
 * prefers an object already held in the context and loads from storage only when none matches. The
 * default pattern template groups incidents by the Gds, StepType and Error fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.AuxiliaryObjects;
using BrivoLio.Incidents;
using BrivoLio.TextTemplates;
using BrivoLio.Translate;
using BrivoLio.Users;
using BelbeRix.TemplateUtilities;
using EVDEFEN.Messaging.Messages.Templates;
using EVDEFEN.Mail.Templates;
using BelbeRix;
using BelbeRix.Errors;
using EVDEFEN.I18n.Helpers.Culture;
using EVDEFEN.I18n.Helpers.Dictionary;
using EVDEFEN.Incidents;
using EVDEFEN.Messaging.Messages;
using EVDEFEN.Messaging.Messages.SmsMessages;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.ClientNotificator;
using EVDEFEN.Mail;
using EVDEFEN.Messaging.Messages.EmailMessages;
using System.Net.Mail;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Incidents
{
    public class IncidentFatalStopBooking : IncidentTypeBase<IncidentFatalStopBooking, IncidentFatalStopBookingData>
    {
        public IncidentFatalStopBooking()
            : base(IncidentTypeEnum.FatalStopBook, "PNR processing fatal stop")
        {
        }

        /// <summary>
        /// A single shared array that GetDefaultPatternTemplates returns as is, so every caller
        /// gets the same instance.
        /// </summary>
        private static IncidentPatternTemplateBase[] DefaultPatternTemplates { get; } =
            {
                new IncidentPatternTemplateBase(
                    IncidentTypeEnum.FatalStopBook,
                    "Default",
                    "Default grouping by error",
                    "Gds", "StepType", "Error")
            };

        protected override async Task AddIncidentObjectsAsync(DataContext context, Incident incident, List<IPersistentObject> list, IncidentDataBase incidentData, CancellationToken ct)
        {
            // Data of any other type adds nothing, and the list is left as passed in.
            if (!(incidentData is IncidentFatalStopBookingData data)) return;

            // Three fallbacks in order: a scheme already in the context with the same guid (any
            // version), then the stored version, then the last activated one. If all three give
            // null, no scheme is added.
            var scheme = context.GetObjects<Scheme>(false)
                .FirstOrDefault(x => x.SchemeGuid == data.SchemeId) ??
                (await Scheme.GetAsync(context, data.SchemeId, data.SchemeVersion, ct).ConfigureAwait(false))
                ?? (await Scheme.GetLastActivatedAsync(data.SchemeId, context, ct).ConfigureAwait(false));

            if (scheme != null)
                list.Add(scheme);

            var bookLoaded = false;
            var pnr = data.Pnr;
            var gds = data.Gds;
            // Same cache-first lookup for the instance, matched on its guid alone.
            var instance = context.GetObjects<SchemeInstance>(false).FirstOrDefault(x => x.GuidId == data.InstanceId) ??
                await SchemeInstance.GetAsync(context, data.InstanceId, false, ct).ConfigureAwait(false);
            
            if (instance != null)
            {
                var instanceObjects = (await instance.GetAllObjectsAsync(context, ct).ConfigureAwait(false))
                    .OfType<IPersistentObject>().ToArray();
                list.AddRange(instanceObjects);
                // True only if one of the instance's objects is a GdsBooking with the incident's
                // PNR; this keeps the same booking from being added twice below.
                bookLoaded = instanceObjects.Any(x => (x as GdsBooking)?.PNR == pnr);
            }

            if (!bookLoaded)
            {
                // With a null or empty PNR there is nothing to look up, so no booking is added.
                if (!string.IsNullOrEmpty(pnr))
                {
                    // The cached match uses the PNR alone, while the fallback load also passes the
                    // GDS.
                    var book = context.GetObjects<GdsBooking>(false).FirstOrDefault(x => x.PNR == pnr) ??
                        GdsBooking.GetBooking(context, gds, pnr);
                    if (book != null)
                    {
                        list.Add(book);
                    }
                }
            }

            // EventId is optional; the event is added only when the id is set and the load finds
            // it.
            if (data.EventId != null)
            {
                var he = await HistoryEvent.GetAsync(context, data.EventId.Value, ct).ConfigureAwait(false);
                if (he != null) list.Add(he);
            }
        }

        public override IncidentPatternTemplateBase[] GetDefaultPatternTemplates()
        {
            return DefaultPatternTemplates;
        }

        /// <summary>
        /// Reports incident with given data in current context.
        /// </summary>
        public static Incident ReportIncident(
            DataContext context,
            IncidentFatalStopBookingData data)
        {
            Incident incident = null;

            try
            {
                // Saving happens in a child context made from the caller's; a false result from
                // Save gives null. Any exception is logged as fatal with the incident (still null
                // if construction threw) and swallowed, so the caller gets null instead.
                using (var newContext = new DataContext(context))
                {

                    incident = new Incident(
                        IncidentFatalStopBooking.Default,
                        data);
                    return incident.Save(newContext) ? incident : null;
                }
            }
            catch (Exception e)
            {
                Log.ForContext(typeof(IncidentFatalStopBookingData)).Fatal(e, "Error reporting incident {@Incident}", incident);
            }
            return null;
        }

        /// <summary>
        /// Reports incident with given data in current context.
        /// </summary>
        public static Incident[] ReportIncident(
            DataContext context,
            GdsEnum gdsType,
            Scheme scheme,
            SchemeInstance schemeInstance,
            string stepType,
            Guid? stepId,
            string pnr,
            string problem,
            long? historyEventIndex)
        {
            var res = new List<Incident>();
            // Each pending system error becomes its own incident carrying that error's packed
            // texts and context name, with problem passed as a later argument. With no pending
            // errors, one incident is made in which problem fills the error-text position and the
            // other error fields are null. For example, two errors give up to two incidents and
            // zero errors give one.
            var systemErrors = context.ProcessSystemError(SystemErrorProcessorEnum.Incidents);
            if (systemErrors.Length > 0)
            {
                foreach (var error in systemErrors)
                {
                    var pse = new PackedSystemError(error);
                    var data = new IncidentFatalStopBookingData(
                        gdsType,
                        scheme.SchemeGuid,
                        scheme.Name,
                        scheme.VersionNumber,
                        schemeInstance.GuidId,
                        pnr,
                        pse.PackedAlphaErrorText,
                        pse.ContextName,
                        pse.PackedDetailedErrorText,
                        pse.PackedErrorDescription,
                        problem,
                        stepType,
                        stepId, historyEventIndex);
                    var incident = ReportIncident(context, data);
                    // Failed saves are dropped, so the result can be shorter than the error list,
                    // or empty.
                    if (incident != null) res.Add(incident);
                }
            }
            else
            {
                var data = new IncidentFatalStopBookingData(
                    gdsType,
                    scheme.SchemeGuid,
                    scheme.Name,
                    scheme.VersionNumber,
                    schemeInstance.GuidId,
                    pnr,
                    problem,
                    null,
                    null,
                    null,
                    null,
                    stepType,
                    stepId,
                    historyEventIndex);
                var incident = ReportIncident(context, data);
                if (incident != null) res.Add(incident);
            }
            return res.ToArray();
        }
    }
}

/*
 * Base for workflow conditions on GDS items. It resolves a work item's main object into a booking,
 * ticket or EMD. For a ticket or EMD it finds the booking with the same PNR among the work item's
 * data objects. When the condition needs a GDS call, it also takes the session from the data
 * context, then passes everything to the matching overridable check. Scheme-check helpers inspect
 * the traced steps that come before the condition and report steps that close the GDS connection
 * or cancel segments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// GDS booking basic condition. Resolves GDS booking and provides GDS connection if required.
    /// Also resolves the first booking from multiple booking processing objects.
    /// </summary>
    public abstract class GdsBookingCondition : Condition
    {
        protected GdsBookingCondition(string groupName, bool useGdsCall) : base(groupName) 
        { 
            // Fixed at construction; it decides both whether a session is fetched at run time and
            // whether TraceCheck looks for connection-closing steps.
            UseGdsCall = useGdsCall;
        }

        /// <summary>
        /// For checks that read the booking only: no GDS session is required.
        /// </summary>
        protected GdsBookingCondition(string groupName) : this(groupName, false)
        {
        }

        public bool UseGdsCall { get; private set; }

        protected sealed override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, DataContext context, 
            List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var dataObj = await item.GetMainItemAsync(context, ct).ConfigureAwait(false);
            var tkt = dataObj as GdsTicket;
            var emd = dataObj as GdsEmd;
            var book = dataObj as GdsBooking;

            // special booking item support
            if (book == null)
            {
                // A main item that is neither a booking, ticket nor EMD is rejected outright,
                // before any other data objects are read.
                if (tkt == null && emd == null) throw new ApplicationException("No GdsBooking in processing objects.");
                var objs = await item.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false);
                book = objs.FirstOrDefault(x =>
                {
                    var b = x as GdsBooking;
                    // Matching is by PNR only, so the first booking whose PNR equals the ticket's
                    // or EMD's wins; if none matches, book stays null and is passed on as such.
                    return b != null && b.PNR == (tkt?.PNR ?? emd?.Pnr);
                }) as GdsBooking;
            }

            // resolved GdsSession
            GdsSession session = UseGdsCall ? GdsSession.GetSessionFromContext(context,
                    book?.GdsType ?? tkt?.Gds ?? emd?.Gds ?? default(GdsEnum), false) : null;

            // The session is obtained from the context so that we can track changes on the booking. Otherwise, we always need to read the booking additionally.
            if (UseGdsCall && session == null) throw new ApplicationException("No GdsSession");

            // readonly content
            if (tkt != null) return await OnIsAcceptTktAsync(item, tkt, book, session, context, restrictions, ct).ConfigureAwait(false);
            // A ticket takes precedence over an EMD, and either one takes precedence over the
            // plain booking check.
            if (emd != null) return await OnIsAcceptEmdAsync(item, emd, book, session, context, restrictions, ct).ConfigureAwait(false);

            // Reached only when the main item is itself a booking, so book is non-null here.
            return await OnIsAcceptAsync(item, book, session, context, restrictions, ct).ConfigureAwait(false);
        }

        protected abstract Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, 
            GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct);

        /// <summary>
        /// Called instead of the booking overload when the main item is a ticket; book may be null
        /// and session is null unless UseGdsCall is set.
        /// </summary>
        protected virtual Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book,
            GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            throw new NotImplementedException();
        }

        protected virtual Task<ConditionResultEx> OnIsAcceptEmdAsync(WorkItem item, GdsEmd emd, GdsBooking book,
            GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            throw new NotImplementedException();
        }

        public override void TraceCheck(DataContext context, TraceCheckData traceCheckData, ConditionsStep tracingStep)
        {
            base.TraceCheck(context, traceCheckData, tracingStep);

            if (UseGdsCall)
            {
                // Takes the last traced GDS step whose end behaviour includes E or I, unless it is
                // set to Choose and the chosen end is not E.
                var checkStep = traceCheckData.Trace.Where(x => x.Step is GdsActionStepBase).Select(x => x.Step).OfType<GdsActionStepBase>()
                    .Where(x => (x.UseActionEnd.HasFlag(GdsActionEndUseEnum.E) || x.UseActionEnd.HasFlag(GdsActionEndUseEnum.I))
                        && (!x.UseActionEnd.HasFlag(GdsActionEndUseEnum.Choose) || x.ActionEnd == GdsActionEndEnum.E)).LastOrDefault();

                // The error is recorded on the condition's own Error collection rather than
                // thrown, so the scheme check can continue.
                if (checkStep != null) Error.AddError($"The '{checkStep.Title}' scheme step closes the GDS connection, while the '{DisplayName}' condition requires GDS usage. Modify the step behavior to keep the GDS connection open.");
            }
        }

        protected static void TraceCheckForSegmentCancellation(TraceCheckData traceCheckData, CheckError error, string conditionName, string[] useStatuses = null)
        {
            // Only cancellation steps whose exit was reached successfully in the trace are
            // considered.
            var s = traceCheckData.Trace.Where(x => x.Step is StepGdsSmartCancelItinerary && x.StepExit?.IsOk == true).ToArray();
            if (s.Length > 0)
            {
                foreach (var x in s)
                {
                    var step = (StepGdsSmartCancelItinerary)x.Step;
                    if (step.Mode == GdsCancelItineraryMode.WholeItinerary)
                    {
                        error.AddWarning($"The \"{x.Title}\" stage of the scheme removes all segments from the reservation, which will result in a negative condition check for \"{conditionName}\".");
                    }
                    else
                    {
                        // Without a status list, any partial cancellation is reported as a
                        // possible cause of a constant negative result.
                        if (useStatuses == null) error.AddWarning($"The \"{x.Title}\" stage of the scheme can remove segments from the reservation, which can result in a constant negative condition check for \"{conditionName}\".");
                        else if (useStatuses.All(x => step.SegmentStatuses.Contains(x))) error.AddWarning($"The \"{x.Title}\" stage of the scheme removes all segments from the reservation, which will result in a negative condition check for \"{conditionName}\".");
                    }
                }
            }
        }
    }
}

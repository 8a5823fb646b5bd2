/*
 * Accepts a booking depending on whether it has been recovered from HX status, with both the
 * booking and the ticket entry points using the same check and the same history record. Two
 * editable settings shape the check: one limits it to the current execution's history session, the
 * other limits how long ago the recovery may have happened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using ConditionsStep = EVDEFEN.Processor.WF.ConditionsStep;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "PnrProperties", Order = 12)]
    public class RecoveredCondition : GdsBookingCondition
    {
        /// <summary>
        /// Both settings start off, so by default any booking with a recovery timestamp passes.
        /// </summary>
        public RecoveredCondition() : base("PNR_Props")
        {
            CurrentExecutionOnly = false;
            LastXHours = null;
        }

        [Display(ResourceType = typeof(I18n.GlobalStrings), Name = "RecoveredCondition_CurrentExecutionOnly")]
        [Similar]
        public bool CurrentExecutionOnly { get; set; } = false; // It is a property that can be changed from the UI

        [Display(ResourceType = typeof(I18n.GlobalStrings), Name = "RecoveredCondition_LastXHours")]
        [Similar]
        public int? LastXHours { get; set; } = null; // It is a property that can be changed from the UI

        /// <summary>
        /// The session is not used; the result depends only on the context, the booking and the
        /// settings.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book,
            GdsSession _,
            DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            bool result = Check(context, book);

            await History.HistoryItemRecoveredCheckResult.RecordAsync(context, this, book, result, ct)
                .ConfigureAwait(false);

            return TrueFalse(result);
        }

        /// <summary>
        /// The ticket itself is ignored, so a ticket is judged by its booking's recovery state.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book,
            GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            bool result = Check(context, book);

            await History.HistoryItemRecoveredCheckResult.RecordAsync(context, this, book, result, ct)
                .ConfigureAwait(false);
            return TrueFalse(result);
        }

        /// <summary>
        /// When CurrentExecutionOnly is set, it overrides everything else: the booking and
        /// LastXHours are not looked at, and a missing history session gives false.
        /// </summary>
        private bool Check(DataContext context, GdsBooking book)
        {
            if (CurrentExecutionOnly)
            {
                return context.HistorySession?.HasHxRecovery == true;
            }

            // A null booking or one without a recovery timestamp is treated as not recovered.
            if (book?.HxRecovered == null)
            {
                return false;
            }

            if (LastXHours.HasValue)
            {
                DateTime now = DateTime.UtcNow;
                TimeSpan? timeDiff = now - book.HxRecovered;
                // The limit is inclusive and fractional: with LastXHours 24, a recovery 24 hours
                // ago passes, while one 30 hours ago fails. A recovery time later than now gives a
                // negative difference and passes.
                if (timeDiff.Value.TotalHours > LastXHours.Value)
                {
                    return false;
                }
            }

            return true;
        }

        public override bool HasProperties => true;

        public override string DisplayName => I18n.GlobalStrings.ConditionTitle_RecoveredCondition;

        public override string Description =>
            "This condition checks if the reservation entering the Start step of the schema with segment status HX has been recovered to status HK.";

        public override string[] Tags => new[] {"recovered", "hx"};

        /// <summary>
        /// Adds nothing to the base check.
        /// </summary>
        protected override async Task OnCheckAsync([NotNull] DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
        }

        public override void TraceCheck(DataContext context, TraceCheckData traceCheckData,
            ConditionsStep tracingStep)
        {
            base.TraceCheck(context, traceCheckData, tracingStep);
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}

/*
 * Task that runs MakeObdeRoInvoiceAction for a GDS booking, carrying the same invoice, email and
 * queue settings as the workflow step, plus a phase counter and message slots. Its history session
 * is tied to the parent work item when there is one.
 */
using System.Collections.Generic;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Transfer.ObdeRo.Tasks
{
    public class MakeObdeRoInvoiceTask : Travel.Tasks.GdsTaskBase
    {
        public MakeObdeRoInvoiceTask(GdsBooking booking, string preferredPcc, bool issueInvoice = false)
            : base(booking, preferredPcc, typeof(Processor.Actions.MakeObdeRoInvoiceAction))
        {
            // Only IssueInvoice can be set through the constructor; it stays false unless the
            // caller passes true. The other settings are set through their properties.
            IssueInvoice = issueInvoice;
        }

        [TaskActionMapping] public bool IssueInvoice { get; set; }

        /// <summary>
        /// Unlike the step, these lists have no initializer and stay null until assigned.
        /// </summary>
        [TaskActionMapping] public List<string> ProblemToEmails { get; set; }
        [TaskActionMapping] public List<string> SuccessToEmails { get; set; }

        [TaskActionMapping] public string SuccessDeleteQueuePcc { get; set; }
        [TaskActionMapping] public string SuccessDeleteQueueNumber { get; set; }
        [TaskActionMapping] public string SuccessDeleteCategoryId { get; set; }

        [TaskActionMapping] public string SuccessPlaceQueuePcc { get; set; }
        [TaskActionMapping] public string SuccessPlaceQueueNumber { get; set; }
        [TaskActionMapping] public string SuccessPlaceCategoryId { get; set; }

        [TaskActionMapping] public string FailDeleteQueuePcc { get; set; }
        [TaskActionMapping] public string FailDeleteQueueNumber { get; set; }
        [TaskActionMapping] public string FailDeleteCategoryId { get; set; }

        [TaskActionMapping] public string FailPlaceQueuePcc { get; set; }
        [TaskActionMapping] public string FailPlaceQueueNumber { get; set; }
        [TaskActionMapping] public string FailPlaceCategoryId { get; set; }

        public override CacheUseHint TaskCacheUseHint => CacheUseHint.Amadeus;

        public override string Description
        {
            get
            {
                return "Make ObdeRo Ticket invoice";
            }
        }

        public byte TaskPhase { get; set; } = 0;
        /// <summary>
        /// Starts as seven null entries.
        /// </summary>
        public string[] Messages { get; set; } = new string[7];

        public override void StartHistorySession(DataContext context, TaskInstance taskInstance)
        {
            var wi = TaskActionBase.GetParentWorkItem(context, taskInstance);
            // With a parent work item, the session is created against it using this task's type,
            // id, description and the last GDS session descriptor; otherwise the base session is
            // used.
            if (wi != null)
                context.SetHistorySession(EVDEFEN.Processor.History.HistorySession.CreateHistorySession(context, wi, this.GetType(), taskInstance.Id, this.Description, context.LastGdsSessionDescriptor, true));
            else
                base.StartHistorySession(context, taskInstance);
        }
    }
}

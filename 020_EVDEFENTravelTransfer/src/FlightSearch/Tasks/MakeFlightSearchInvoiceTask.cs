using System.Collections.Generic;
using BrivoLio;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Tasks
{
    /// <summary>
    /// Carries the settings of MakeFlightSearchInvoiceAction (invoice or not, whom to mail, which
    /// queues to clean up and fill) and remembers how far the invoicing got: the phase reached and a
    /// message per phase, so that a rerun continues where the last run stopped.
    /// </summary>
    public class MakeFlightSearchInvoiceTask : GdsTaskBase
    {
        /// <summary>The phases of the invoicing, in the order they run; the index into Messages.</summary>
        public static class TaskPhaseEnum
        {
            public const byte NotStarted = 0;
            public const byte PrepareOrder = 1;
            public const byte Invoicing = 2;
            public const byte DeleteFromQueue = 3;
            public const byte PlaceToQueue = 4;
            public const byte PlaceToFailDeleteQueue = 5;
            public const byte PlaceToFailQueue = 6;
            public const byte Finish = 7;
        }

        public MakeFlightSearchInvoiceTask()
            : base(typeof(MakeFlightSearchInvoiceAction))
        {
            Messages = new string[TaskPhaseEnum.Finish + 1];
        }

        public MakeFlightSearchInvoiceTask(GdsBooking booking, string prefferedPcc, bool issueInvoice)
            : base(booking, prefferedPcc, typeof(MakeFlightSearchInvoiceAction))
        {
            Messages = new string[TaskPhaseEnum.Finish + 1];
            IssueInvoice = issueInvoice;
        }

        public override string Description => "Make FlightSearch invoice in Transfer";

        /// <summary>The phase reached (a TaskPhaseEnum value).</summary>
        public byte TaskPhase { get; set; }

        /// <summary>The message of each phase, by phase; null where the phase went well.</summary>
        public string[] Messages { get; set; }

        [TaskActionMapping(nameof(IssueInvoice))]
        public bool IssueInvoice { get; set; }

        [TaskActionMapping(nameof(ProblemToEmails))]
        public List<string> ProblemToEmails { get; set; }

        [TaskActionMapping(nameof(SuccessToEmails))]
        public List<string> SuccessToEmails { get; set; }

        [TaskActionMapping(nameof(SuccessDeleteQueuePcc))]
        public string SuccessDeleteQueuePcc { get; set; }

        [TaskActionMapping(nameof(SuccessDeleteQueueNumber))]
        public string SuccessDeleteQueueNumber { get; set; }

        [TaskActionMapping(nameof(SuccessDeleteCategoryId))]
        public string SuccessDeleteCategoryId { get; set; }

        [TaskActionMapping(nameof(SuccessPlaceQueuePcc))]
        public string SuccessPlaceQueuePcc { get; set; }

        [TaskActionMapping(nameof(SuccessPlaceQueueNumber))]
        public string SuccessPlaceQueueNumber { get; set; }

        [TaskActionMapping(nameof(SuccessPlaceCategoryId))]
        public string SuccessPlaceCategoryId { get; set; }

        [TaskActionMapping(nameof(FailDeleteQueuePcc))]
        public string FailDeleteQueuePcc { get; set; }

        [TaskActionMapping(nameof(FailDeleteQueueNumber))]
        public string FailDeleteQueueNumber { get; set; }

        [TaskActionMapping(nameof(FailDeleteCategoryId))]
        public string FailDeleteCategoryId { get; set; }

        [TaskActionMapping(nameof(FailPlaceQueuePcc))]
        public string FailPlaceQueuePcc { get; set; }

        [TaskActionMapping(nameof(FailPlaceQueueNumber))]
        public string FailPlaceQueueNumber { get; set; }

        [TaskActionMapping(nameof(FailPlaceCategoryId))]
        public string FailPlaceCategoryId { get; set; }
    }
}

/*
 * Configures the ticket invoice step: which recipients get problem and success mails, whether to
 * issue the invoice, and which queue entries to delete and place after success or failure. Each
 * queue action is given as a PCC, a queue number and a category id. BuildTitle sets a fixed title,
 * and GetAction turns the settings into the action that does the work.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Tasks;
using BelbeRix.Similar;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Transfer.ObdeRo.Processor.WF
{
    /// <summary>
    /// Workflow step for the ticket invoice. Its settings are serialised, and on each run they are
    /// copied into a new MakeObdeRoInvoiceAction.
    /// </summary>
    public class StepMakeObdeRoInvoiceAction
        : ActionStep
    {
        /// <summary>
        /// Recipients for problem mails. A newly constructed step starts with an empty list rather
        /// than null.
        /// </summary>
        [DataMember]
        [Similar] public List<string> ProblemToEmails { get; set; } = new List<string>();

        [DataMember]
        [Similar] public List<string> SuccessToEmails { get; set; } = new List<string>();

        public StepMakeObdeRoInvoiceAction()
            : base(Serilog.Log.ForContext<StepMakeObdeRoInvoiceAction>())
        {
        }

        public override bool HasProperties
        {
            // True because this step carries the settings below.
            get { return true; }
        }

        /// <summary>
        /// Passed straight to the action; false unless set.
        /// </summary>
        [DataMember]
        [Similar] public bool IssueInvoice { get; set; }

        /// <summary>
        /// The twelve queue settings form four groups of PCC, number and category: delete on
        /// success, place on success, delete on fail and place on fail. The Display names are their
        /// labels.
        /// </summary>
        [DataMember]
        [Similar][Display(Name = "Queue PCC to delete on success")] public string SuccessDeleteQueuePcc { get; set; }

        [DataMember]
        [Similar][Display(Name = "Queue number to delete on success")] public string SuccessDeleteQueueNumber { get; set; }

        [DataMember]
        [Similar][Display(Name = "Queue category to delete on success")] public string SuccessDeleteCategoryId { get; set; }

        [DataMember]
        [Similar][Display(Name = "Queue PCC to place on success")] public string SuccessPlaceQueuePcc { get; set; }

        [DataMember]
        [Similar][Display(Name = "Queue number to place on success")] public string SuccessPlaceQueueNumber { get; set; }

        [DataMember]
        [Similar][Display(Name = "Queue category to place on success")] public string SuccessPlaceCategoryId { get; set; }

        /// <summary>
        /// The fail groups mirror the success groups, for a run that fails.
        /// </summary>
        [DataMember]
        [Similar][Display(Name = "Queue PCC to delete on fail")] public string FailDeleteQueuePcc { get; set; }

        [DataMember]
        [Similar][Display(Name = "Queue number to delete on fail")] public string FailDeleteQueueNumber { get; set; }

        [DataMember]
        [Similar][Display(Name = "Queue category to delete on fail")] public string FailDeleteCategoryId { get; set; }

        [DataMember]
        [Similar][Display(Name = "Queue PCC to place on fail")] public string FailPlaceQueuePcc { get; set; }

        [DataMember]
        [Similar][Display(Name = "Queue number to place on fail")] public string FailPlaceQueueNumber { get; set; }

        [DataMember]
        [Similar][Display(Name = "Queue category to place on fail")] public string FailPlaceCategoryId { get; set; }

        /// <summary>
        /// The title stays the same whatever scheme type name is passed.
        /// </summary>
        public override void BuildTitle(BrivoLio.DataContext context, string schemeTypeName = null)
        {
            Title = "Issue Invoice";
        }

        protected override EVDEFEN.Processor.Actions.ActionBase GetAction(EVDEFEN.Processor.WF.SchemeInstance instance, DataContext context)
        {
            // Every setting is copied one to one. The two email lists are assigned by reference,
            // so the action and the step share the same list objects, and changes made through the
            // action show on the step.
            return new EVDEFEN.Travel.Transfer.ObdeRo.Processor.Actions.MakeObdeRoInvoiceAction
            {
               IssueInvoice = IssueInvoice,
               ProblemToEmails = ProblemToEmails,
               SuccessToEmails = SuccessToEmails,
               SuccessDeleteQueuePcc = SuccessDeleteQueuePcc,
               SuccessDeleteQueueNumber = SuccessDeleteQueueNumber,
               SuccessDeleteCategoryId = SuccessDeleteCategoryId,
               SuccessPlaceQueuePcc = SuccessPlaceQueuePcc,
               SuccessPlaceQueueNumber = SuccessPlaceQueueNumber,
               SuccessPlaceCategoryId = SuccessPlaceCategoryId,
               FailDeleteQueuePcc = FailDeleteQueuePcc,
               FailDeleteQueueNumber = FailDeleteQueueNumber,
               FailDeleteCategoryId = FailDeleteCategoryId,
               FailPlaceQueuePcc = FailPlaceQueuePcc,
               FailPlaceQueueNumber = FailPlaceQueueNumber,
               FailPlaceCategoryId = FailPlaceCategoryId
            };
        }
    }
}

/*
 * Workflow step that issues the ObdeRo agent invoice. It has no settings, and on each run it hands
 * the workflow a new CreateObdeRoInvoiceAction.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Tasks;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Transfer.ObdeRo.Processor.Actions;
using EVDEFEN.Travel.Transfer;

namespace EVDEFEN.Travel.Transfer.ObdeRo.Processor.WF
{
    internal class StepCreateObdeRoInvoiceAction
        : ActionStep
    {
        public StepCreateObdeRoInvoiceAction()
            : base(Serilog.Log.ForContext<StepCreateObdeRoInvoiceAction>())
        {
        }

        /// <summary>
        /// False because the step keeps no configurable values, unlike the make-invoice step.
        /// </summary>
        public override bool HasProperties
        {
            get { return false; }
        }

        public override void BuildTitle(BrivoLio.DataContext context, string schemeTypeName = null)
        {
            Title = "Issue ObdeRo Agent Invoice";
        }

        protected override EVDEFEN.Processor.Actions.ActionBase GetAction(EVDEFEN.Processor.WF.SchemeInstance instance, DataContext context)
        {
            // A fresh action is created per call, so no state carries between runs.
            return new EVDEFEN.Travel.Transfer.ObdeRo.Processor.Actions.CreateObdeRoInvoiceAction();
        }
    }
}

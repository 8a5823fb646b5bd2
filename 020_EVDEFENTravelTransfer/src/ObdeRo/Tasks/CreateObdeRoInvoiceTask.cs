using EVDEFEN.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.Transfer.ObdeRo.Tasks
{
    /// <summary>
    /// Task that runs CreateObdeRoInvoiceAction for a GDS booking, with the preferred PCC passed
    /// to the base task.
    /// </summary>
    public class CreateObdeRoInvoiceTask : Travel.Tasks.GdsTaskBase
    {
        public CreateObdeRoInvoiceTask(EVDEFEN.Travel.DataFabric.GdsBooking booking, string preferredPcc)
            : base(booking, preferredPcc, typeof(Processor.Actions.CreateObdeRoInvoiceAction))
        {
            
        }

        public override string Description
        {
            get
            {
                return "Create ObdeRo Agent invoice";
            }
        }
    }
}

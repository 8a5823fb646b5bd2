using BrivoLio;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Tasks
{
    /// <summary>
    /// Carries the booking and the PCC to work in to CreateFlightSearchInvoiceAction, which creates the
    /// Transfer order for a Flight Search booking.
    /// </summary>
    public class CreateFlightSearchInvoiceTask : GdsTaskBase
    {
        public CreateFlightSearchInvoiceTask()
            : base(typeof(CreateFlightSearchInvoiceAction))
        {
        }

        public CreateFlightSearchInvoiceTask(GdsBooking booking, string prefferedPcc)
            : base(booking, prefferedPcc, typeof(CreateFlightSearchInvoiceAction))
        {
        }

        public override string Description => "Create FlightSearch invoice in Transfer";
    }
}

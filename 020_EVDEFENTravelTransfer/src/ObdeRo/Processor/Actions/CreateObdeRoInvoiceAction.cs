using EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions;

namespace EVDEFEN.Travel.Transfer.ObdeRo.Processor.Actions;

/// <summary>
/// Creates the ObdeRo agent invoice: the agent's back office booking for the PNR, as the
/// FlightSearch agent invoicing does (it uses the ObdeRo connector, helper and invoice lines).
/// The booking is handed on as a CreateFlightSearchInvoiceTask when run outside a task.
/// </summary>
public class CreateObdeRoInvoiceAction : CreateFlightSearchInvoiceAction
{
    protected override string DefaultTitle => "Create ObdeRo Agent invoice";
}

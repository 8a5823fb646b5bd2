using EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions;

namespace EVDEFEN.Travel.Transfer.ObdeRo.Processor.Actions;

/// <summary>
/// Makes the ObdeRo ticket invoice in the Transfer back office with the queue and e-mail
/// settings of StepMakeObdeRoInvoiceAction, as the FlightSearch ticket invoicing does (it builds
/// the lines with ObdeRoExtension). The booking is handed on as a MakeFlightSearchInvoiceTask
/// when run outside a task.
/// </summary>
public class MakeObdeRoInvoiceAction : MakeFlightSearchInvoiceAction
{
    protected override string DefaultTitle => "Make ObdeRo Ticket invoice";
}

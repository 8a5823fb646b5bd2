/*
 * Whether a baggage check must hold for all passengers or for at least one.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum BaggageAllowedPassengersEnum
{
    AllPassengers,
    
    AtLeastOnePassenger
}

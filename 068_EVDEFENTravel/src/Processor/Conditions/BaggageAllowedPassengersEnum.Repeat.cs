/*
 * Whether a baggage condition must hold for every passenger or for at least one.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum BaggageAllowedPassengersEnum
{
    [Description(@"Все пассажиры")]
    AllPassengers,

    [Description("Как минимум один пассажир")]
    AtLeastOnePassenger,
}

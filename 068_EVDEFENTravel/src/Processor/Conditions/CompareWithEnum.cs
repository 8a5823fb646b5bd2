/*
 * Reference moment for a comparison: departure or travel completion.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum CompareWithEnum
{
    Departure,

    TravelCompletion,
}

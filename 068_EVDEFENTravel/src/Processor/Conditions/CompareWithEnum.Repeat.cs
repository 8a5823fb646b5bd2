/*
 * Reference moment for a comparison: the departure, or the completion of travel.
 */
using System.ComponentModel;

using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum CompareWithEnum
{
    [Description("Отправление")]
    Departure,

    [Description("Путешествие выполнено")]
    TravelCompletion
}

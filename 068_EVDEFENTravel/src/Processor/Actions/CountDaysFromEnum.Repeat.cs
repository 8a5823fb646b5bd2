/*
 * Start point for counting days: the processing date or the last travel date.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Actions;

public enum CountDaysFromEnum
{
    [Description("Текущая дата")]
    ProcessingDate,

    [Description("Дата окончания путешествия")]
    LastTravelDate
}

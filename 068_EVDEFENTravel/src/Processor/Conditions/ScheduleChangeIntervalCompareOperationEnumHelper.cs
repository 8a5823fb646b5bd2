/*
 * Turns each schedule-change comparison choice into an English phrase for display. The four
 * Min/Max phrases end in "than" so that a threshold value can follow them.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public static class ScheduleChangeIntervalCompareOperationEnumHelper
{
    public static string ToHumanString(this ScheduleChangeIntervalCompareOperationEnum value)
    {
        // A value with no arm, including an undefined numeric cast, falls back to the enum's own
        // name rather than throwing.
        return value switch
        {
            ScheduleChangeIntervalCompareOperationEnum.MaxLess => $"Maximum schedule change is less than",
            ScheduleChangeIntervalCompareOperationEnum.MaxMore => $"Maximum schedule change is more than",
            ScheduleChangeIntervalCompareOperationEnum.MinLess => $"Minimal schedule change is less than",
            ScheduleChangeIntervalCompareOperationEnum.MinMore => $"Minimal schedule change is more than",
            ScheduleChangeIntervalCompareOperationEnum.HasChange => $"PNR has unprocessed schedule change",
            ScheduleChangeIntervalCompareOperationEnum.Unselected => $"No schedule change check specified",
            _ => value.ToString()
        };
    }
}

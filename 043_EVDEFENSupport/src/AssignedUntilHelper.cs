/*
 * Maps a whole number of hours to the matching AssignedUntil value, and accepts only the hour
 * counts listed in the switch.
 */
using System;

namespace EVDEFEN.Support
{
    public static class AssignedUntilHelper
    {
        public static AssignedUntil ConvertFromHours(int hours)
        {
            switch (hours)
            {
                case 0: return AssignedUntil.None;
                case 1: return AssignedUntil.Hour_1;
                case 2: return AssignedUntil.Hour_2;
                case 3: return AssignedUntil.Hour_3;
                case 6: return AssignedUntil.Hour_6;
                case 8: return AssignedUntil.Hour_8;
                case 12: return AssignedUntil.Hour_12;
                // Days, weeks and months count as 24, 168 and 720 hours, so 48 gives Day_2, 504
                // gives Week_3 and 1440 gives Month_2.
                case 24: return AssignedUntil.Day_1;
                case 48: return AssignedUntil.Day_2;
                case 72: return AssignedUntil.Day_3;
                case 168: return AssignedUntil.Week_1;
                case 336: return AssignedUntil.Week_2;
                case 504: return AssignedUntil.Week_3;
                case 720: return AssignedUntil.Month_1;
                case 1440: return AssignedUntil.Month_2;
                // Any other count, such as 4, 30 or a negative number, throws rather than rounding
                // to a nearby value.
                default:
                    throw new Exception($"Unable to convert {hours} hours to \"{nameof(AssignedUntil)}\" value.");
            }
        }
    }
}

/*
 * Turns a named relative range into the start of a window that ends at the given time, by
 * subtracting a fixed span from it.
 */
using System;

using BelbeRix;

namespace EVDEFEN.Web.Services.Helpers;

public static class DateRangeHelper
{
    public static DateTime GetStartTime(string dateRangeType, DateTime endTime)
    {
        // Names are matched after ToLower, so "LastWeek" works, and a null name throws before the
        // switch; with endTime 12:00, "last3hours" gives 09:00, and any unknown name throws with
        // the name in the message.
        switch (dateRangeType.ToLower())
        {
            case "lasthour":
                return endTime.AddHours(-1);
            case "last3hours":
                return endTime.AddHours(-3);
            case "last12hours":
                return endTime.AddHours(-12);
            case "last24hours":
                return endTime.AddHours(-24);
            case "last3days":
                return endTime.AddDays(-3);
            case "lastweek":
                return endTime.AddDays(-7);
            default:
                throw new Exception("Unknown DateRange type: {0}.".FormatWith(dateRangeType));
        }
    }
}

/*
 * Schedule input whose meaningful fields depend on Type; DaysOfWeek defaults to empty, not null.
 */
using System;

namespace EVDEFEN.Web.Services.ScheduledExport.Data;

public class ScheduleSettingsDto
{
    public ScheduledExportScheduleType? Type { get; set; }
    public TimeSpan? TimeOfDay { get; set; }
    public int[] DaysOfWeek { get; set; } = Array.Empty<int>();
    public int? DayOfMonth { get; set; }
}

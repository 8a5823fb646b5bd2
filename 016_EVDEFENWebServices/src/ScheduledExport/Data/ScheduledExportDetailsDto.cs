/*
 * Full view of one export: audit fields, a readable schedule summary, and schedule, delivery and
 * filter settings rebuilt from stored columns and JSON.
 */
using System;

namespace EVDEFEN.Web.Services.ScheduledExport.Data;

public class ScheduledExportDetailsDto
{
    public long Id { get; set; }
    public string? Name { get; set; }
    public string? ScheduleSummary { get; set; }
    public bool IsActive { get; set; }
    public string? CreatedBy { get; set; }
    public DateTime? Created { get; set; }
    public string? ModifiedBy { get; set; }
    public DateTime? Modified { get; set; }
    public DateTime? LastRunAt { get; set; }

    public ScheduleSettingsDto? Schedule { get; set; }
    public DeliverySettingsDto? Delivery { get; set; }
    public FilterSnapshotDto? Filters { get; set; }
}

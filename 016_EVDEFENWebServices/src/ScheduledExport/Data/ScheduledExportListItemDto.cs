/*
 * Compact list row: the details view without modification audit fields or the nested settings
 * objects.
 */
using System;

namespace EVDEFEN.Web.Services.ScheduledExport.Data;

public class ScheduledExportListItemDto
{
    public long Id { get; set; }
    public string? Name { get; set; }
    public string? ScheduleSummary { get; set; }
    public bool IsActive { get; set; }
    public string? CreatedBy { get; set; }
    public DateTime? Created { get; set; }
    public DateTime? LastRunAt { get; set; }
}

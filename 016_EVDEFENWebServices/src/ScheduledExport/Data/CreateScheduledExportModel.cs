/*
 * Request model for creating a scheduled export. ValidateModel runs the shared name, schedule and
 * delivery checks, while Filters and RunImmediately are not checked.
 */
using EVDEFEN.Web.Services.Data.Models;

namespace EVDEFEN.Web.Services.ScheduledExport.Data;

public class CreateScheduledExportModel : ActionModel
{
    public string? Name { get; set; }
    public ScheduleSettingsDto? Schedule { get; set; }
    public DeliverySettingsDto? Delivery { get; set; }
    public FilterSnapshotDto? Filters { get; set; }
    public bool RunImmediately { get; set; }

    public override void ValidateModel()
    {
        ScheduledExportValidator.ValidateName(Name);
        ScheduledExportValidator.ValidateSchedule(Schedule);
        ScheduledExportValidator.ValidateDelivery(Delivery);
    }
}

/*
 * Request model for editing an export. It carries no filters, so stored filters are kept.
 * Validation requires a positive id, raising ArgumentException if it is not, and then runs the
 * same ClientException-based checks as creation.
 */
using System;
using EVDEFEN.Web.Services.Data.Models;

namespace EVDEFEN.Web.Services.ScheduledExport.Data;

public class UpdateScheduledExportModel : ActionModel
{
    public long Id { get; set; }
    public string? Name { get; set; }
    public ScheduleSettingsDto? Schedule { get; set; }
    public DeliverySettingsDto? Delivery { get; set; }
    public bool IsActive { get; set; }

    public override void ValidateModel()
    {
        if (Id <= 0)
            throw new ArgumentException("Id is required.", nameof(Id));

        ScheduledExportValidator.ValidateName(Name);
        ScheduledExportValidator.ValidateSchedule(Schedule);
        ScheduledExportValidator.ValidateDelivery(Delivery);
    }
}

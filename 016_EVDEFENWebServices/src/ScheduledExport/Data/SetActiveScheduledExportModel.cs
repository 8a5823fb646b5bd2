/*
 * Request model for switching an export on or off; only the id is validated, and it must be
 * positive.
 */
using System;
using EVDEFEN.Web.Services.Data.Models;

namespace EVDEFEN.Web.Services.ScheduledExport.Data;

public class SetActiveScheduledExportModel : ActionModel
{
    public long Id { get; set; }
    public bool IsActive { get; set; }

    public override void ValidateModel()
    {
        if (Id <= 0)
            throw new ArgumentException("Id is required.", nameof(Id));
    }
}

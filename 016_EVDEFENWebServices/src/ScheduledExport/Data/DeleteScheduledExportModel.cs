/*
 * Request model for deleting an export by id; an id of zero or below is rejected.
 */
using System;
using EVDEFEN.Web.Services.Data.Models;

namespace EVDEFEN.Web.Services.ScheduledExport.Data;

public class DeleteScheduledExportModel : ActionModel
{
    public long Id { get; set; }

    public override void ValidateModel()
    {
        if (Id <= 0)
            throw new ArgumentException("Id is required.", nameof(Id));
    }
}

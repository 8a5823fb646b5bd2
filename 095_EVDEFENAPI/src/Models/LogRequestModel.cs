/*
 * Carries a log date range that defaults to the first of the current month through today. FromDate
 * may not be after today, and ToDate may not come before FromDate.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EVDEFEN.API.Models;

public class LogRequestModel
{
    public LogRequestModel()
    {
        // The defaults come from the local clock, while DateMustBeInPast compares against UTC by
        // default.
        FromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        ToDate = DateTime.Now.Date;
    }
    
    [DataType(DataType.Date)]
    [Display(Name = "From date", Description = "UTC time zone is used.")]
    [DisplayFormat(DataFormatString = "{0:yyyy-MM-dd}", ApplyFormatInEditMode = true)]
    [DateMustBeInPast]
    public DateTime FromDate { get; set; }
    
    [DataType(DataType.Date)]
    [Display(Name = "To date", Description = "Include provided date. UTC time zone is used. ")]
    [DisplayFormat(DataFormatString = "{0:yyyy-MM-dd}", ApplyFormatInEditMode = true)]
    [MustBeLaterOrEqual(nameof(FromDate))]
    public DateTime ToDate { get; set; }
}

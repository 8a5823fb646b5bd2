/*
 * Plain data row summarising a group of generated reports: report id, type and name, a count,
 * start and finish times, and creator.
 */
using System;

namespace EVDEFEN.Web.Services.Reports.Data
{
    public class GeneratedReportGroup
    {
        public int ReportId { get; set; }
        public int Count { get; set; }
        public string ReportType { get; set; }
        public DateTime Start { get; set; }
        public DateTime Finish { get; set; }
        public string ReportName { get; set; }
        public string CreatedBy { get; set; }
    }
}

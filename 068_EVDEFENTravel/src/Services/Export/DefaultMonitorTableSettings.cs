/*
 * Builds the default column layout for the monitor table. Each call returns a new TableSettings
 * with fifteen columns in display order, and each column has a code, a title, a width and sort
 * flags. All fifteen columns are visible. Only currency, issuingCarrier and status are not
 * sortable, and the seven columns from created to optimized have ReverseDefaultSortOrder set.
 */
using EVDEFEN.Travel.Services.SchemeInstances.Data;

namespace EVDEFEN.Travel.Services.Export
{
    public static class DefaultMonitorTableSettings
    {
        /// <summary>
        /// Every call builds a new object, so a caller may change the returned columns without
        /// affecting later calls.
        /// </summary>
        public static TableSettings Create()
        {
            // Code and title do not always match, so look up columns by Code: "created" is titled
            // "Started" and "started" is titled "Last attempt". The widths add up to 96.
            var settings = new TableSettings
            {
                Columns =
                [
                    new() { Code = "pnr", Title = "PNR", Sorted = true, Visible = true, ReverseDefaultSortOrder = false, Width = 5 },
                    new() { Code = "gds", Title = "GDS", Sorted = true, Visible = true, ReverseDefaultSortOrder = false, Width = 4 },
                    new() { Code = "created", Title = "Started", Sorted = true, Visible = true, ReverseDefaultSortOrder = true, Width = 7 },
                    new() { Code = "started", Title = "Last attempt", Sorted = true, Visible = true, ReverseDefaultSortOrder = true, Width = 7 },
                    new() { Code = "nextRun", Title = "Next attempt", Sorted = true, Visible = true, ReverseDefaultSortOrder = true, Width = 7 },
                    new() { Code = "departure", Title = "Departure", Sorted = true, Visible = true, ReverseDefaultSortOrder = true, Width = 7 },
                    new() { Code = "ticketingTerm", Title = "Last ticketing", Sorted = true, Visible = true, ReverseDefaultSortOrder = true, Width = 7 },
                    new() { Code = "ticketed", Title = "Ticketed", Sorted = true, Visible = true, ReverseDefaultSortOrder = true, Width = 7 },
                    new() { Code = "optimized", Title = "Optimized", Sorted = true, Visible = true, ReverseDefaultSortOrder = true, Width = 7 },
                    new() { Code = "currency", Title = "Fare currency", Sorted = false, Visible = true, ReverseDefaultSortOrder = false, Width = 6 },
                    new() { Code = "bookingPrice", Title = "PNR value", Sorted = true, Visible = true, ReverseDefaultSortOrder = false, Width = 6 },
                    new() { Code = "profit", Title = "Total PNR Profit", Sorted = true, Visible = true, ReverseDefaultSortOrder = false, Width = 6 },
                    new() { Code = "ideal", Title = "Ideal PNR profit", Sorted = true, Visible = true, ReverseDefaultSortOrder = false, Width = 6 },
                    new() { Code = "issuingCarrier", Title = "Issuing carrier", Sorted = false, Visible = true, ReverseDefaultSortOrder = false, Width = 4 },
                    new() { Code = "status", Title = "Details", Sorted = false, Visible = true, ReverseDefaultSortOrder = false, Width = 10 },
                ],
            };

            return settings;
        }
    }
}

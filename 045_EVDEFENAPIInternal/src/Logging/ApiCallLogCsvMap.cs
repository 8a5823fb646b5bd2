/*
 * Maps the log row to CSV columns named like the database columns, at fixed positions 0 to 13. The
 * dictionaries go out as their JSON text properties. RequestHeaders sits at position 9, before
 * RequestBody, unlike its place at the end of the database column order.
 */
using CsvHelper.Configuration;

namespace EVDEFEN.API.Internal.Logging
{
    public sealed class ApiCallLogCsvMap : ClassMap<ApiCallLog>
    {
        public ApiCallLogCsvMap()
        {
            Map(m => m.Index).Index(0).Name("Id");
            Map(m => m.RequestTimeUtc).Index(1).Name("RequestTime");
            Map(m => m.RemoteIpAddress).Index(2).Name("CallerIp");
            Map(m => m.ProcessingTimeMs).Index(3).Name("ProcessingTime");
            Map(m => m.ProcessingContextId).Index(4).Name("ProcessingContextId");
            Map(m => m.UserName).Index(5).Name("UserName");
            Map(m => m.RequestMethod).Index(6).Name("RequestMethod");
            Map(m => m.RequestPath).Index(7).Name("RequestPath");
            // Uses the JSON string, so reading a CSV back rebuilds QueryValue through its setter.
            Map(m => m.QueryValuesJson).Index(8).Name("RequestParams");
            Map(m => m.RequestHeadersJson).Index(9).Name("RequestHeaders");
            Map(m => m.RequestBody).Index(10).Name("RequestBody");
            Map(m => m.ResponseStatusCode).Index(11).Name("ResponseStatus");
            Map(m => m.ResponseBody).Index(12).Name("ResponseBody");
            Map(m => m.Exception).Index(13).Name("Exception");
        }
    }
}

/*
 * Holds one logged API call as a database row. The middleware builds it from the live request and
 * fills in timing, status and either the response or the exception. It then hands the row to the
 * background queue, which a separate service drains into the database. Rows read back come through
 * the reader constructor. The two dictionary properties are stored as JSON text through their
 * string twins, which the CSV map also uses.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using System;
using System.Data.Common;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Primitives;
using BrivoLio;
using BelbeRix;
using System.Net;

namespace EVDEFEN.API.Internal.Logging
{
    [DbBackendTable("ApiCallLog")]
    [DataContract]
    public class ApiCallLog : PersistentObject
    {
        /// <summary>
        /// Passes the edit-mode flag straight to the base class and leaves every column at its
        /// default.
        /// </summary>
        public ApiCallLog(bool editMode) : base(editMode) { }

        /// <summary>
        /// Captures the request side when the call arrives. The timing, status and response columns
        /// stay at their defaults until AddResponse or AddException fills them.
        /// </summary>
        public ApiCallLog(IPAddress remoteIpAddress, string requestMethod, string requestPath,
            IQueryCollection queryCollection, string requestBody, string userName, string processingContextId, IHeaderDictionary headerDictionary)
            : base(true)
        {
            // Stamped in UTC because the day storage created by the background logger and the
            // cleaner's cut-off both work on UTC dates.
            RequestTimeUtc = DateTime.UtcNow;
            // A missing address is kept as null rather than as an empty string.
            RemoteIpAddress = remoteIpAddress?.ToString();
            RequestMethod = requestMethod;
            RequestPath = requestPath;
            RequestBody = requestBody;

            // With no query collection, QueryValue stays null. A key with several values is stored
            // as one comma-joined string, so ?a=1&a=2 gives a = "1,2".
            if (queryCollection != null)
            {
                QueryValue = new Dictionary<string, string>();
                foreach (var query in queryCollection)
                    QueryValue.Add(query.Key, query.Value.ToString());
            }

            ProcessingContextId = processingContextId;
            UserName = userName;

            // Copies the headers into a new dictionary so the log keeps its own snapshot. The copy
            // uses the default, case-sensitive key comparer.
            RequestHeaders = headerDictionary == null
                ? null
                : new Dictionary<string, StringValues>(headerDictionary);

        }

        /// <summary>
        /// Rebuilds a row from a query result. Every column is looked up by name, so the select's
        /// column order does not matter, but each named column must be present or GetOrdinal
        /// throws.
        /// </summary>
        public ApiCallLog(DbDataReader reader) : base(false)
        {
            Index = reader.GetInt64(reader.GetOrdinal("Id"));
            RequestTimeUtc = reader.GetDateTime(reader.GetOrdinal("RequestTime"));
            RemoteIpAddress = reader.IsDBNull(reader.GetOrdinal("CallerIp"))
                ? null : reader.GetString(reader.GetOrdinal("CallerIp"));
            // Id, RequestTime, ProcessingTime and ResponseStatus are read without null checks, so
            // these columns must never hold NULL.
            ProcessingTimeMs = reader.GetInt64(reader.GetOrdinal("ProcessingTime"));
            // A NULL context id becomes an empty string, matching what the middleware stores when
            // there is no data context. The other text columns come back as null.
            ProcessingContextId = reader.IsDBNull(reader.GetOrdinal("ProcessingContextId"))
                ? string.Empty
                : reader.GetString(reader.GetOrdinal("ProcessingContextId"));
            UserName = reader.IsDBNull(reader.GetOrdinal("UserName"))
                ? null : reader.GetString(reader.GetOrdinal("UserName"));
            RequestMethod = reader.IsDBNull(reader.GetOrdinal("RequestMethod"))
                ? null : reader.GetString(reader.GetOrdinal("RequestMethod"));
            RequestPath = reader.IsDBNull(reader.GetOrdinal("RequestPath"))
                ? null : reader.GetString(reader.GetOrdinal("RequestPath"));
            // Goes through the JSON setter, so QueryValue is rebuilt as a dictionary here.
            QueryValuesJson = reader.IsDBNull(reader.GetOrdinal("RequestParams"))
                ? null : reader.GetString(reader.GetOrdinal("RequestParams"));
            RequestBody = reader.IsDBNull(reader.GetOrdinal("RequestBody"))
                ? null : reader.GetString(reader.GetOrdinal("RequestBody"));
            ResponseStatusCode = reader.GetInt32(reader.GetOrdinal("ResponseStatus"));
            ResponseBody = reader.IsDBNull(reader.GetOrdinal("ResponseBody"))
                ? null : reader.GetString(reader.GetOrdinal("ResponseBody"));
            Exception = reader.IsDBNull(reader.GetOrdinal("Exception"))
                ? null : reader.GetString(reader.GetOrdinal("Exception"));
            RequestHeadersJson = reader.IsDBNull(reader.GetOrdinal("RequestHeaders"))
                ? null : reader.GetString(reader.GetOrdinal("RequestHeaders"));
        }

        /// <summary>
        /// Selects a row by Id alone, even though RequestTime is also a key column.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter> {
                new BackendParameter("Id", Index, BackendParameterCompareEnum.EQ) };
        }

        /// <summary>
        /// String view of Index. The setter throws if the value is not a whole number in long
        /// range.
        /// </summary>
        public override string Id
        {
            get { return Index.ToString(); }
            protected set { Index = long.Parse(value); }
        }

        /// <summary>
        /// Filled by the database on insert. With Order 2 it follows RequestTime in the key.
        /// </summary>
        [DbBackendColumn("Id", Order = 2, IsDbAutogenerate = true, IsKey = true, IsNullable = false)]
        [DataMember]
        public long Index { get; set; }

        /// <summary>
        /// First key column and the partitioning column, split by day. This is why the background
        /// logger creates storage per day before saving.
        /// </summary>
        [DbBackendColumn("RequestTime", Order = 1, IsKey = true)]
        [DbDateRangePartitioning(1, DbDateRangePartitioningTypeEnum.Day)]
        [DbIndex("_1", 1, false, true)]
        [DataMember]
        public DateTime RequestTimeUtc { get; set; }

        [DbBackendColumn("CallerIp", Order = 3, MaxLength = 150)]
        [DbIndex("_3", 1, false, false)]
        [DataMember]
        public string RemoteIpAddress { get; set; }

        [DbBackendColumn("ProcessingTime", Order = 4)]
        [DataMember]
        public long ProcessingTimeMs { get; set; }

        [DbBackendColumn("ProcessingContextId", Order = 5)]
        [DbIndex("_4", 1, false, false)]
        [DataMember]
        public string ProcessingContextId { get; set; }

        [DbBackendColumn("UserName", Order = 6, MaxLength = 150)]
        [DataMember]
        public string UserName { get; set; }

        [DbBackendColumn("RequestMethod", Order = 10, MaxLength = 10)]
        [DataMember]
        public string RequestMethod { get; set; }

        [DbBackendColumn("RequestPath", Order = 11)]
        [DbIndex("_2", 1, false, false)]
        [DataMember]
        public string RequestPath { get; set; }

        /// <summary>
        /// Not a data member, so serialized contracts carry QueryValue itself. This property only
        /// converts it to and from JSON text for the database column and the CSV.
        /// </summary>
        [DbBackendColumn("RequestParams", Order = 12)]
        public string QueryValuesJson
        {
            get { return JsonHelper.ObjectToJson(QueryValue, JsonHelperSettings.DbSaveSettings); }
            set { QueryValue = JsonHelper.JsonToObject<Dictionary<string, string>>(value); }
        }

        [DataMember]
        public Dictionary<string, string> QueryValue { get; set; }

        [DbBackendColumn("RequestBody", Order = 13)]
        [DataMember]
        public string RequestBody { get; set; }

        [DbBackendColumn("ResponseStatus", Order = 20)]
        [DataMember]
        public int ResponseStatusCode { get; set; }

        [DbBackendColumn("ResponseBody", Order = 21)]
        [DataMember]
        public string ResponseBody { get; set; }

        [DbBackendColumn("Exception", Order = 22)]
        [DataMember]
        public string Exception { get; set; }

        /// <summary>
        /// Same pattern as QueryValuesJson, applied to the header snapshot.
        /// </summary>
        [DbBackendColumn("RequestHeaders", Order = 30)]
        public string RequestHeadersJson
        {
            get { return JsonHelper.ObjectToJson(RequestHeaders, JsonHelperSettings.DbSaveSettings); }
            set { RequestHeaders = JsonHelper.JsonToObject<Dictionary<string, StringValues>>(value); }
        }

        [DataMember]
        public Dictionary<string, StringValues> RequestHeaders { get; set; }

        /// <summary>
        /// Finishes the row for a failed call and enqueues this same instance. After this the
        /// background logger owns it and may save it at any moment, so it should not be changed
        /// further.
        /// </summary>
        public void AddException(IBackgroundApiLogQueue logQueue, long elapsedMilliseconds,
            int responseStatusCode, Exception exception)
        {
            ProcessingTimeMs = elapsedMilliseconds;
            ResponseStatusCode = responseStatusCode;
            // The exception is stored as typed JSON rather than as its message text.
            Exception = JsonHelper.ObjectToJson(exception, JsonHelper.TypedSettings);
            logQueue.Enqueue(this);
        }

        /// <summary>
        /// Finishes the row for a completed call. responseBody is null when the middleware does not
        /// capture the response.
        /// </summary>
        public void AddResponse(IBackgroundApiLogQueue logQueue, long elapsedMilliseconds,
            int responseStatusCode, string responseBody)
        {
            ProcessingTimeMs = elapsedMilliseconds;
            ResponseStatusCode = responseStatusCode;
            ResponseBody = responseBody;
            logQueue.Enqueue(this);
        }

    }
}

/*
 * Carries one logged web service call for display. It holds identity and timing fields, success
 * flags, the endpoint and SOAP action, separate call, serialization and deserialization durations,
 * error and exception text, and raw headers. It has no logic, so every value is set by whoever
 * fills it.
 */
using System;
using System.Collections.Generic;

namespace EVDEFEN.Web.Services.SchemeInstanceHistory.Data
{
    public class WebServiceCallLogItemDto
    {
        public string Index { get; set; }
        public string SessionId { get; set; }
        public string MessageId { get; set; }
        public DateTime RequestTime { get; set; }
        public string FunctionName { get; set; }

        public bool IsSuccess { get; set; }

        public bool HasRequest { get; set; }
        public bool HasResponse { get; set; }

        public string Duration { get; set; }
        public int? Sequence { get; set; }
        public WebServiceCallLogSearchLocation SearchLocation { get; set; }
        public string Url { get; set; }
        public string SoapAction { get; set; }
        public long CallDuration { get; set; }
        public long SerializationDuration { get; set; }
        public long DeserializationDuration { get; set; }
        public bool IsOk { get; set; }
        public string Error { get; set; }
        public string ExceptionMessage { get; set; }
        public string ExceptionStackTrace { get; set; }
        public string Host { get; set; }
        public string RequestHeaders { get; set; }
        public string ResponseHeaders { get; set; }
        /// <summary>
        /// Maps a key to a list of pairs, so one key can group several values, including repeated
        /// names; it is null unless set.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> OptionalValues { get; set; }
    }
}

/*
 * Exception for a report build failure that carries a Description; the JSON constructor lets it be
 * deserialized from that value.
 */
using System;
using Newtonsoft.Json;

namespace EVDEFEN.Reports.V2
{
    public class ReportBuildException : ApplicationException
    {
        [JsonConstructor]
        public ReportBuildException(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }
}

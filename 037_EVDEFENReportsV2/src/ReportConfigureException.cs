/*
 * Exception for a report configuration problem, carrying a name and a description, both restored
 * by the JSON constructor.
 */
using System;
using Newtonsoft.Json;

namespace EVDEFEN.Reports.V2
{
    public class ReportConfigureException : ApplicationException
    {
        [JsonConstructor]
        public ReportConfigureException(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public string Description { get; }
        public string Name { get; }
    }
}

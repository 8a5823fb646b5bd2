/*
 * Exception for a failed report delivery, carrying a message and, when it is known, the rendered
 * report; the message-only constructor leaves RenderedReport null.
 */
using System;
using Newtonsoft.Json;

namespace EVDEFEN.Reports.V2
{
    using DataFabric;

    public class ReportDeliveryException : ApplicationException
    {
        [JsonConstructor ]
        public ReportDeliveryException(string message, RenderedReport rendRep) 
        {
            Message = message;
            RenderedReport = rendRep;
        }

        public ReportDeliveryException(string message)
        {
            Message = message;
        }

        public string Message { get; }
        public RenderedReport RenderedReport { get; }
    }
}

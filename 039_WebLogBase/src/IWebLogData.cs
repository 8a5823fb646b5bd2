using System;

namespace WebLogBase
{
    /// <summary>
    /// Web log data, serializable to share on network.
    /// </summary>
    public interface IWebLogData
    {
        /// <summary>
        /// Gets the name of application.
        /// </summary>
        string Application { get; }

        /// <summary>
        /// Gets the process id.
        /// </summary>
        int ProcessId { get; }

        /// <summary>
        /// The request identifier on which the operation was processed.
        /// This property returns a nullable value, which is a TraceIdentifier converted to a Guid.
        /// Can be used to trace logs for a particular request.
        /// </summary>
        Guid? RequestId { get; set; }

        /// <summary>
        /// The identifier which uniquely identifies a request.
        /// </summary>
        string TraceIdentifier { get; set; }

        /// <summary>
        /// Gets or sets web service URL.
        /// </summary>
        string Url { get; set; }

        /// <summary>
        /// Gets or sets a SOAPAction header.
        /// </summary>
        string SoapAction { get; set; }

        /// <summary>
        /// Gets web service function name.
        /// </summary>
        string FunctionName { get; }

        /// <summary>
        /// Gets the correlation on which the operation was processed.
        /// It can be used to trace logs for a particular external call.
        /// </summary>
        string CallContextId { get; }

        /// <summary>
        /// Gets or sets the session identifier on which the operation was processed.
        /// </summary>
        string SessionId { get; }

        /// <summary>
        /// Gets the call number.
        /// </summary>
        int Sequence { get; }

        /// <summary>
        /// Gets or sets web service message id.
        /// </summary>
        string MessageId { get; set; }

        /// <summary>
        /// Gets or sets access time.
        /// </summary>
        DateTime AccessTime { get; set; }

        /// <summary>
        /// Gets or sets serialization duration in ticks.
        /// </summary>
        long SerializationDuration { get; set; }

        /// <summary>
        /// Gets or sets call duration in ticks.
        /// </summary>
        long CallDuration { get; set; }

        /// <summary>
        /// Gets or sets deserialization duration in ticks.
        /// </summary>
        long DeserializationDuration { get; set; }

        /// <summary>
        /// Gets or sets the operation status.
        /// </summary>
        bool IsOk { get; set; }

        /// <summary>
        /// Gets or sets the error message if the operation did not succeeded.
        /// </summary>
        string Error { get; set; }

        /// <summary>
        /// Gets or sets the exception if the operation did not succeeded.
        /// </summary>
        Exception Exception { get; set; }
    }
}

namespace WebLogBase
{
	using System;

	/// <summary>
	/// Web logger data. Only the Application has to be set.
	/// <remarks>
	/// You can derive a new class from this interface, and add web service specific parameters.
	/// </remarks>
	/// </summary>
	public interface IWebLogData
	{
		/// <summary>
		/// Name of the current application. MANDATORY
		/// </summary>
		string Application { get; }

		/// <summary>
		/// Id of the process that handles current application. Logger sets this automatically.
		/// </summary>
		int ProcessId { get; }

		/// <summary>
		/// Request identifier.
		/// </summary>
		Guid? RequestId { get; set; }

		/// <summary>
		/// The TraceIdentifier of the current web http request.
		/// </summary>
		string TraceIdentifier { get; set; }

		/// <summary>
		/// Called url or endpoint address.
		/// </summary>
		string Url { get; set; }

		/// <summary>
		/// SoapAction of the service if any.
		/// </summary>
		string SoapAction { get; set; }

		/// <summary>
		/// This is mostly used in web service calls, internal class method, service method or api controller name can be used. etc.
		/// </summary>
		string FunctionName { get; }

		/// <summary>
		/// This is mostly used in web service calls, the SOAP message identifier.
		/// </summary>
		string CallContextId { get; }

		/// <summary>
		/// For grouping requests/services of the same transaction.
		/// </summary>
		string SessionId { get; }

		/// <summary>
		/// Used together with the sessionid.
		/// </summary>
		int Sequence { get; }

		/// <summary>
		/// Can be used for logging the request and response.
		/// </summary>
		string MessageId { get; set; }

		/// <summary>
		/// The start time of the service call.
		/// </summary>
		DateTime AccessTime { get; set; }

		/// <summary>
		/// Request or response message serialization duration.
		/// </summary>
		long SerializationDuration { get; set; }

		/// <summary>
		/// The duration of the service call.
		/// </summary>
		long CallDuration { get; set; }

		/// <summary>
		/// Response deserialization duration.
		/// </summary>
		long DeserializationDuration { get; set; }

		/// <summary>
		/// There can be expected or accepted errors. FALSE return value shows the error
		/// </summary>
		bool IsOk { get; set; }

		/// <summary>
		/// The error message, if an error occurs in the web procedure
		/// </summary>
		string Error { get; set; }

		/// <summary>
		/// The exception contains all data of an error.
		/// </summary>
		Exception Exception { get; set; }
	}
}

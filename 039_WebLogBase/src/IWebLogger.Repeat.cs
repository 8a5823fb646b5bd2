namespace WebLogBase
{
	using System.Net.Http;
	using System.ServiceModel.Channels;
	using System.Threading.Tasks;

	/// <summary>
	/// Implement your data access object inherits this interface. We call DAO in short.
	/// </summary>
	public interface IWebLogger : System.IDisposable
	{
		/// <summary>
		/// Initializes the logger. Also for asynchronous logger workers.
		/// </summary>
		Task<bool> InitAsync();

		/// <summary>
		/// Logging before request is sent.
		/// </summary>
		/// <param name="logItem"></param>
		/// <param name="request"></param>
		/// <param name="requestContent"></param>
		/// <returns></returns>
		Task BeforeRequestAsync(IWebLoggingItem logItem, HttpRequestMessage request, string requestContent);

		/// <summary>
		/// Logging before request is sent.
		/// </summary>
		/// <param name="logItem"></param>
		/// <param name="request"></param>
		/// <param name="requestContent"></param>
		/// <returns></returns>
		Task BeforeRequestAsync(IWebLoggingItem logItem, Message request, string requestContent);

		/// <summary>
		/// Logging when response is received.
		/// </summary>
		/// <param name="logItem"></param>
		/// <param name="response"></param>
		/// <param name="responseContent"></param>
		/// <returns></returns>
		Task ResponseReceivedAsync(IWebLoggingItem logItem, HttpResponseMessage response, string responseContent);

		/// <summary>
		/// Logging when response is received.
		/// </summary>
		/// <param name="logItem"></param>
		/// <param name="response"></param>
		/// <param name="responseContent"></param>
		/// <returns></returns>
		Task ResponseReceivedAsync(IWebLoggingItem logItem, Message response, string responseContent);

		/// <summary>
		/// Process the request after the request and response process is done.
		/// </summary>
		/// <param name="logItem"></param>
		/// <returns></returns>
		Task ProcessedAsync(IWebLoggingItem logItem);

		/// <summary>
		/// Process the error that occurs during log process.
		/// </summary>
		/// <param name="logItem"></param>
		/// <returns></returns>
		Task ErrorAsync(IWebLoggingItem logItem);

		/// <summary>
		/// Via this toggle you can enable or disable the logging. You can also select the logging in/out direction.
		/// <para>This value is initially true. To disable the logging you will toggle it to false.</para>
		/// </summary>
		bool Enabled { get; set; }
	}
}

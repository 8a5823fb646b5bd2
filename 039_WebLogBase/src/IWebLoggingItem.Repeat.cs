namespace WebLogBase
{
	using System.Collections.Generic;

	/// <summary>
	/// Current web logging item. Must be inherited from the WebLoggingItem.
	/// </summary>
	public interface IWebLoggingItem : IWebLogData
	{
		/// <summary>
		/// This is the temporary cache of used loggers.
		/// <para>Do not use this variable if you are not sure!</para>
		/// </summary>
		Dictionary<string, object> LoggersBucket { get; }

		/// <summary>
		/// You should call Log.OptionalValue(...) method in order to have data first time.
		/// <para>The table below is created to store these values and the "..." are the column names.</para>
		/// </summary>
		Dictionary<string, List<KeyValuePair<string, string>>> OptionalValues { get; set; }
	}
}

namespace WebLogBase
{
	/// <summary>
	/// Some constants to reach vairables in the WebLoggingItem
	/// </summary>
	public static class WebLogBucketNames
	{
		/// <summary>
		/// This value is set when the response content will be logged.
		/// </summary>
		public const string LogResponseBodyKeyName = "LogResponse";
	}
}

namespace WebLogBase
{
	/// <summary>
	/// An external session
	/// </summary>
	public interface IExternalSessionDescriptor
	{
		/// <summary>
		/// Session identifier
		/// </summary>
		string SessionId { get; }

		/// <summary>
		/// Call number
		/// </summary>
		int CallNumber { get; }

		/// <summary>
		/// Increments the call number, and returns it.
		/// </summary>
		/// <returns></returns>
		int BeforeNextCall();
	}
}

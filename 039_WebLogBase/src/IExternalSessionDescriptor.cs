namespace WebLogBase
{
    /// <summary>
    /// A descriptor of a web log session
    /// </summary>
    public interface IExternalSessionDescriptor
    {
        /// <summary>
        /// Gets the session Id. 
        /// </summary>
        string SessionId { get; }

        /// <summary>
        /// Gets the current call number. 
        /// </summary>
        int CallNumber { get; }

        /// <summary>
        /// Increment CallNumber and return the current one.
        /// </summary>
        int BeforeNextCall();
    }
}

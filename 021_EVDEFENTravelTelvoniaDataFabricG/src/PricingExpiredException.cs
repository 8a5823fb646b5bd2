namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

/// <summary>
/// Exception thrown when the pricing has expired.
/// </summary>
public sealed class PricingExpiredException : ApplicationException
{
    /// <summary>
    /// Initializes a new instance of the PricingExpiredException class.
    /// </summary>
    public PricingExpiredException()
    {
    }

    /// <summary>
    /// Initializes a new instance of the PricingExpiredException class with a specified error message.
    /// </summary>
    /// <param name="message">The error message that explains the reason for the exception.</param>
    public PricingExpiredException(string message)
        : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the PricingExpiredException class with a specified error message and a reference to the inner exception that is the cause of this exception.
    /// </summary>
    /// <param name="message">The error message that explains the reason for the exception.</param>
    /// <param name="innerException">The exception that is the cause of the current exception, or a null reference if no inner exception is specified.</param>
    public PricingExpiredException(string message, Exception innerException)
        : base(message, innerException)
    {
    }
}

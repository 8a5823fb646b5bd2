using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

/// <summary>
/// Exception thrown when operation actions on a booking with unconfirmed payment ancillaries
/// </summary>
public sealed class UnconfirmedAncillariesException : ApplicationException
{
    /// <summary>
    /// Initializes a new instance of the UnconfirmedAncillariesException class.
    /// </summary>
    public UnconfirmedAncillariesException(GdsBooking? book = null)
    {
        // The booking is stored even though no message is given.
        Booking = book;
    }

    /// <summary>
    /// Initializes a new instance of the UnconfirmedAncillariesException class with a specified error message.
    /// </summary>
    /// <param name="message">The error message that explains the reason for the exception.</param>
    public UnconfirmedAncillariesException(string message, GdsBooking? book = null)
        : base(message)
    {
        Booking = book;
    }

    /// <summary>
    /// Initializes a new instance of the UnconfirmedAncillariesException class with a specified error message and a reference to the inner exception that is the cause of this exception.
    /// </summary>
    /// <param name="message">The error message that explains the reason for the exception.</param>
    /// <param name="innerException">The exception that is the cause of the current exception, or a null reference if no inner exception is specified.</param>
    public UnconfirmedAncillariesException(string message, Exception innerException, GdsBooking? book = null)
        : base(message, innerException)
    {
        Booking = book;
    }

    /// <summary>
    /// This is the booking the failing operation worked on, so a handler can act on it. It is null
    /// when the thrower passed none, and only the constructors set it.
    /// </summary>
    public GdsBooking? Booking { get; private set; }
}

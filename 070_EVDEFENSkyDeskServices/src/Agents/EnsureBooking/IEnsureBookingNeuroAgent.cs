namespace EVDEFEN.SkyDesk.Services.Agents.EnsureBooking
{
    /// <summary>
    /// The assistant that makes sure a booking is identified before the booking assistant answers.
    /// </summary>
    public interface IEnsureBookingNeuroAgent : IBookingNeuroAgent
    {
    }
}

/*
 * Holds the verified ticket groups that a refund works on, as passed in.
 */
namespace EVDEFEN.API.Internal
{
    public class RefundParameters
    {
        public RefundParameters(VerifiedTickets[] tickets)
        {
            Tickets = tickets;
        }

        public VerifiedTickets[] Tickets { get; set; }
    }
}

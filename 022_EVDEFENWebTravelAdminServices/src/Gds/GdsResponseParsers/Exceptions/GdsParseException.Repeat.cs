/*
 * Signals GDS text a parser cannot read; the universal parser catches it and tries the next
 * format.
 */
namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Exceptions
{
    public class GdsParseException : ApplicationException
    {
        public GdsParseException()
        {
        }

        public GdsParseException(string message) : base(message)
        {
        }
    }
}

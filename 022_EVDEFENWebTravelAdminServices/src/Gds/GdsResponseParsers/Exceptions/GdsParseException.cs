/*
 * Signals GDS text a parser cannot read; the universal parser catches this type alone and moves on
 * to the next format.
 */
namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Exceptions
{
    public class GdsParseException : ApplicationException
    {
        public GdsParseException()
            : base()
        {
        }

        public GdsParseException(string message)
            : base(message)
        {
        }
    }
}

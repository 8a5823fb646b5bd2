using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    /// <summary>
    /// The answer to a ticket retrieve: the document reply (null when the call failed) and whether
    /// the GDS reported that it has no such ticket.
    /// </summary>
    public class AirRetrieveDocumentRsp_GetTicketReply
    {
        public AirRetrieveDocumentRsp Reply { get; init; }

        public bool NoTicketInGds { get; init; }
    }
}

/*
 * Decodes an IATA aircraft type code through the Amadeus Info_EncodeDecodeAircraft service. Decode
 * and DecodeAsync first store the request in _request and then hand off to the base class's Call
 * or CallAsync. CallServiceAsync sends whatever that field holds with the session's headers, so
 * the field must be set before the service call runs. GetErrorText turns the reply's error group
 * into a message.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Info_EncodeDecodeAircraftFunction : AmadeusFunctionBase<Info_EncodeDecodeAircraftReply>
    {
        /// <summary>
        /// Holds the request between a Decode call and the service call; each Decode replaces it,
        /// and it stays null until the first one.
        /// </summary>
        private Info_EncodeDecodeAircraft _request;

        public Info_EncodeDecodeAircraftFunction(AmadeusSession session)
            : base("Info_EncodeDecodeAircraft", GdsFunctionTypeEnum.Read, session)
        {
        }

        protected override Task<Info_EncodeDecodeAircraftReply> CallServiceAsync(DataContext context)
        {
            if (ASession is not AmadeusSession session) throw new ApplicationException("_session is not AmadeusSession");

            AmadeusWebServicesBinding _port = new()
            {
                Url = $"{AmadeusSession.Backend.BaseUrl}{AmadeusSession.Backend.WSAP}"
            };
            session.PrepareHeaders(context, out var h_Session, out var h_TransactionFlowLink, out var h_AMA_SecurityHostedUser);

            return _port.Info_EncodeDecodeAircraftAsync(session.SessionSoapClient, _request, h_Session, h_TransactionFlowLink, 
                h_AMA_SecurityHostedUser, GetLogItem(context));
        }

        protected override string? GetErrorText(DataContext context, Info_EncodeDecodeAircraftReply reply)
        {
            if (reply?.errorGroup != null)
            {
                string? ret = reply.errorGroup.errorOrWarningCodeDetails?.errorDetails?.errorCode;
                // Free-text lines are appended after a colon and joined with CRLF. A null code
                // makes the result start with the colon, as in ":text". An error group with
                // neither code nor text yields null.
                if (reply.errorGroup?.errorWarningDescription?.freeText != null)
                    ret += ":" + String.Join("\r\n", reply.errorGroup.errorWarningDescription.freeText);
                return ret;
            }
            return null;
        }

        public Info_EncodeDecodeAircraftReply Decode(DataContext context, string code)
        {
            _request = new()
            {
                aircraftInformation = [ new()
                {
                    // The request carries exactly one aircraft entry, holding the code to decode.
                    iataAircraftTypeCode = code
                } ]
            };
            return base.Call(context);
        }

        public Task<Info_EncodeDecodeAircraftReply> DecodeAsync(DataContext context, string code, CancellationToken ct)
        {
            _request = new()
            {
                aircraftInformation = [ new()
                {
                    iataAircraftTypeCode = code
                } ]
            };
            return base.CallAsync(context, ct);
        }
    }
}

/*
 * Looks up a location code through the Amadeus Info_EncodeDecodeCity service. Decode and
 * DecodeAsync store a one-item request in _request and then hand off to the base class's Call or
 * CallAsync. CallServiceAsync sends whatever _request holds at that moment over a freshly built
 * binding. GetErrorText turns the reply's error block into text, and ToString names the code being
 * looked up.
 */
namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    #region Usings

    using System;

    using System.Threading;
    using System.Threading.Tasks;
    using webservices.amadeus;
    using BrivoLio;
    using EVDEFEN.Travel.DataFabric.Gds;

    #endregion

    public class Info_EncodeDecodeCityFunction : AmadeusFunctionBase<Info_EncodeDecodeCityReply>
    {

        /// <summary>
        /// Set by Decode or DecodeAsync and replaced on each of their calls; it stays null until
        /// one of them runs, and ToString checks for that.
        /// </summary>
        private Info_EncodeDecodeCity _request;

        public Info_EncodeDecodeCityFunction(AmadeusSession session)
            : base("Info_EncodeDecodeCity", GdsFunctionTypeEnum.Pnr, session)
        {
        }

        protected override Task<Info_EncodeDecodeCityReply> CallServiceAsync(DataContext context)
        {
            // Throws an ApplicationException when ASession is null, so nothing is sent without a
            // session.
            if (ASession == null)
                throw new ApplicationException($"_session is not AmadeusSession");

            // The endpoint is rebuilt on every call from the backend's base URL joined with its
            // WSAP part.
            var ws = new AmadeusWebServicesBinding { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };
            // The three headers from PrepareHeaders are passed to the service call in the order
            // they are produced.
            ASession.PrepareHeaders(context, out var h1, out var h2, out var h3);
            return ws.Info_EncodeDecodeCityAsync(ASession.SessionSoapClient, _request, h1, h2, h3, GetLogItem(context));
        }

        protected override string GetErrorText(DataContext context, Info_EncodeDecodeCityReply reply)
        {
            if (reply?.errorDescription != null)
            {
                // Each freeText entry becomes one line, so ["A", "B"] yields "A\r\nB".
                var text = string.Join("\r\n", reply.errorDescription.freeTextInfo.freeText);
                return text;
            }

            // Null means the reply carried no error description.
            return null;
        }

        public override string ToString()
        {
            if (_request == null)
                return base.ToString();

            // Missing location parts print as empty parentheses, e.g.
            // "Info_EncodeDecodeCityFunction()".
            return $"Info_EncodeDecodeCityFunction({_request.locationInformation?.locationDescription?.code})";
        }

        public Info_EncodeDecodeCityReply Decode(DataContext context, string code)
        {
            _request = new Info_EncodeDecodeCity
            {
                locationInformation = new Info_EncodeDecodeCityLocationInformation
                {
                    locationType = "L",
                    locationDescription = new Info_EncodeDecodeCityLocationInformationLocationDescription
                    {
                        code = code
                    }
                }
            };

            return Call(context);
        }

        /// <summary>
        /// Builds the same request as Decode but passes the cancellation token on to CallAsync.
        /// </summary>
        public Task<Info_EncodeDecodeCityReply> DecodeAsync(DataContext context, string code, CancellationToken ct)
        {
            _request = new Info_EncodeDecodeCity
            {
                locationInformation = new Info_EncodeDecodeCityLocationInformation
                {
                    locationType = "L",
                    locationDescription = new Info_EncodeDecodeCityLocationInformationLocationDescription
                    {
                        code = code
                    }
                }
            };

            return CallAsync(context, ct);
        }
    }
}

/*
 * Checks that the Sabre session answers by sending OTA_PingRQ and treating any non-null reply as
 * success. CallServiceAsync builds the fixed request and sends it with the session's headers.
 * GetErrorText gathers ErrorsType items from the reply into one text. Ping and PingAsync differ
 * only in running Call or CallAsync.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class OTA_PingFunction : SabreFunctionBase<OTA_PingRS>
    {
        /// <summary>
        /// The ping is declared as a non-booking function, although it lists segments, passengers,
        /// fare, fees and queues as its booking parts.
        /// </summary>
        public OTA_PingFunction(SabreSession session)
            : base("OTA_PingRQ", "OTA_PingRQ", GdsFunctionTypeEnum.None, 
                session, GdsBookingPartEnum.Segments | GdsBookingPartEnum.Passengers | 
                    GdsBookingPartEnum.Fare | GdsBookingPartEnum.Fees | GdsBookingPartEnum.Queues)
        {
        }

        protected override Task<OTA_PingRS> CallServiceAsync(BrivoLio.DataContext context)
        {
            OTA_PingRQ rq = new OTA_PingRQ
            {
                Version = "1.0.0"
            };

            if (SabreGdsSession == null)
                throw new System.ApplicationException("_session is not SabreSession");

            OTA_PingSoapBinding binder = new OTA_PingSoapBinding();
            binder.Url = SabreSession.Backend.BaseUrl;
            return binder.OTA_PingRQAsync(SabreGdsSession.SessionSoapClient, rq, GetMessageHeader(), 
                SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
        }

        protected override string GetErrorText(BrivoLio.DataContext context, OTA_PingRS reply)
        {
            // Each ErrorsType item is reported by its first Error only, as the short text, a line
            // break, a tab and the value. Items are joined with CRLF; with no ErrorsType items the
            // result is null.
            var allErrors = reply.Items.OfType<ErrorsType>().ToArray();
            if (allErrors.Any())
            {
                return string.Join("\r\n",
                    allErrors.Select(e => string.Format("{0}\r\n\t{1}", e.Error[0].ShortText, e.Error[0].Value)));
            }
            return null;
        }

        public async Task<bool> PingAsync(BrivoLio.DataContext context, CancellationToken ct)
        {
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // True whenever any reply object comes back; the content of the reply is not examined
            // here.
            return answer != null;
        }
        public bool Ping(BrivoLio.DataContext context)
        {
            var answer = Call(context, CancellationToken.None);
            return answer != null;
        }
    }
}

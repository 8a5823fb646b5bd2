using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    /// <summary>
    /// Signs in to the host (SessionCreateRQ) with a user of the backend in its home PCC; the
    /// security token of the new session comes back in the reply's security header, which the
    /// session's SOAP client stores.
    /// </summary>
    public class SessionCreateFunction : SabreFunctionBase<SessionCreateRS>
    {
        private SabreUserCredentials _credentials;

        public SessionCreateFunction(SabreSession session)
            : base("SessionCreateRQ", "SessionCreateRQ", GdsFunctionTypeEnum.None, session, GdsBookingPartEnum.Nothing)
        {
        }

        protected override Task<SessionCreateRS> CallServiceAsync(DataContext context)
        {
            if (SabreGdsSession == null)
                throw new ApplicationException("_session is not SabreSession");

            var pcc = SabreSession.Backend.IPCC;
            var rq = new SessionCreateRQ
            {
                Version = "1.0.0",
                POS = new SessionCreateRQPOS { Source = new SessionCreateRQPOSSource { PseudoCityCode = pcc } }
            };
            // The sign-in carries the user's name and password instead of a session token.
            var security = new Security4
            {
                UsernameToken = new Security4UsernameToken
                {
                    Username = _credentials.Name,
                    Password = _credentials.Password,
                    Organization = pcc,
                    Domain = "DEFAULT"
                }
            };

            var binder = new SessionCreateSoapBinding { Url = SabreSession.Backend.BaseUrl };
            return binder.SessionCreateRQAsync(SabreGdsSession.SessionSoapClient, rq, GetMessageHeader(), security, GetLogItem(context));
        }

        /// <summary>
        /// Only an "Approved" reply opens a session.
        /// </summary>
        protected override string GetErrorText(DataContext context, SessionCreateRS reply)
        {
            if (reply == null) return "No reply to SessionCreateRQ";
            return string.Equals(reply.status, "Approved", StringComparison.OrdinalIgnoreCase)
                ? null
                : $"Session is not created, status: {reply.status}";
        }

        /// <summary>
        /// True when the host approved the sign-in and gave a security token.
        /// </summary>
        public async Task<bool> CreateAsync(DataContext context, SabreUserCredentials credentials, CancellationToken ct)
        {
            _credentials = credentials ?? throw new ArgumentNullException(nameof(credentials));
            SabreGdsSession.BinarySecurityToken = null;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer != null && !string.IsNullOrEmpty(SabreGdsSession.BinarySecurityToken);
        }
    }
}

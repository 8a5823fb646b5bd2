/*
 * Sends a SessionCloseRQ carrying the pseudo city code from SabreSession.Backend.IPCC, posts it
 * through the session's SOAP client with the session's security header, and then clears the
 * session's BinarySecurityToken. CloseAsync is the entry point: it runs the base CallAsync and
 * drops the token whatever that call returns.
 */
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
    /// Signs out of the host (SessionCloseRQ), so the session's security token is no longer valid.
    /// </summary>
    public class SessionCloseFunction : SabreFunctionBase<SessionCloseRS>
    {
        public SessionCloseFunction(SabreSession session)
            : base("SessionCloseRQ", "SessionCloseRQ", GdsFunctionTypeEnum.None, session, GdsBookingPartEnum.Nothing)
        {
        }

        protected override Task<SessionCloseRS> CallServiceAsync(DataContext context)
        {
            // This check comes before the request is built, so a session that is not a Sabre
            // session never produces a request.
            if (SabreGdsSession == null)
                throw new ApplicationException("_session is not SabreSession");

            var rq = new SessionCloseRQ
            {
                Version = "1.0.0",
                POS = new SessionCloseRQPOS { Source = new SessionCloseRQPOSSource { PseudoCityCode = SabreSession.Backend.IPCC } }
            };
            var binder = new SessionCloseSoapBinding { Url = SabreSession.Backend.BaseUrl };
            return binder.SessionCloseRQAsync(SabreGdsSession.SessionSoapClient, rq, GetMessageHeader(),
                SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
        }

        protected override string GetErrorText(DataContext context, SessionCloseRS reply)
        {
            if (reply == null) return "No reply to SessionCloseRQ";
            // Only a status of "Approved", in any letter case, counts as success. Null means no
            // error; any other status, null included, is quoted in the error text.
            return string.Equals(reply.status, "Approved", StringComparison.OrdinalIgnoreCase)
                ? null
                : $"Session is not closed, status: {reply.status}";
        }

        /// <summary>
        /// True when the host confirmed the sign-out; the token is dropped either way.
        /// </summary>
        public async Task<bool> CloseAsync(DataContext context, CancellationToken ct)
        {
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // The token is cleared even when no answer came back, so the session is not reused
            // with a token the host may already have ended.
            SabreGdsSession.BinarySecurityToken = null;
            // A null answer from CallAsync gives false, but the token is gone in both cases.
            return answer != null;
        }
    }
}

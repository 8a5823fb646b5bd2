/*
 * Carries the GDS, office code, optional PNR and the session and license tokens that a locked
 * session hands back to the caller. A non-blank session token marks the session as active.
 */
using BrivoLio;

namespace EVDEFEN.Web.Services.GdsSessions.Data
{
    public class GdsSessionContext
    {
        public GdsSessionContext(GdsEnum gds, string pcc)
        {
            Gds = gds;
            Pcc = pcc;
        }

        public GdsSessionContext(GdsEnum gds, string pnr, string pcc) : this(gds, pcc)
        {
            Pnr = pnr;
        }

        public GdsSessionContext(GdsEnum gds, string pnr, string pcc, string sessionToken, string licenseToken) : this(gds, pnr, pcc)
        {
            SessionToken = sessionToken;
            LicenseToken = licenseToken;
        }

        public GdsEnum Gds { get; set; }
        public string Pnr { get; set; }
        public string Pcc { get; set; }
        public string SessionToken { get; set; }
        public string LicenseToken { get; set; }

        /// <summary>
        /// Only SessionToken decides this. LicenseToken is not checked, though restoring a session
        /// uses both.
        /// </summary>
        public bool IsSessionActive => !string.IsNullOrWhiteSpace(SessionToken);
    }
}

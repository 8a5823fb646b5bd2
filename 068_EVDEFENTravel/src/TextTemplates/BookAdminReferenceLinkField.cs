using System.Linq;
using System.Net;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates
{
    /// <summary>
    /// Link to the booking in the admin site's monitor ("{admin address}en-GB/monitor?pnr=PNR"),
    /// for messages to agents. Without a booking in the data there is no link.
    /// </summary>
    public class BookAdminReferenceLinkField : LinkVariable
    {
        public BookAdminReferenceLinkField() :
            base("URLs", "BookingAdminReferenceLink", "Booking reference (admin)",
                "Link to the booking in the monitor of the admin site", true, "3.02")
        {
        }

        public override VariableScope Scope => VariableScope.InsideCleanup;

        protected override LinkVariableUrl[] OnGetUrl(DataContext context, object[] data, ref string innerText)
        {
            if (Variable.FindObject(typeof(GdsBooking), data) is not GdsBooking book)
                return null;

            var url = GlobalSettings.AdminWebSiteAddress ?? "";
            // The trailing slash is added so the path appends cleanly.
            if (url.LastOrDefault() != '/') url += '/';
            url += "en-GB/monitor?pnr=" + WebUtility.UrlEncode(book.PNR);

            // A template that gives no link text shows the PNR.
            if (string.IsNullOrWhiteSpace(innerText)) innerText = book.PNR;

            return new[] { new LinkVariableUrl(url, innerText) };
        }
    }
}

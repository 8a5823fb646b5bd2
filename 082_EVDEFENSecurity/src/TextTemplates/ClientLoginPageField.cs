/*
 * Link template variable that turns an ApplicationUser found in the template data into a sign-in
 * link. It appends "login" to the client root URL and saves an enabled MagicUrl for the user's
 * email that expires after MagicUrlLifeHours. It returns that link's path as the only URL, or null
 * if there is no user or no path.
 */
using System;
using System.Linq;
using BrivoLio;
using BrivoLio.MagicUrl;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;

namespace EVDEFEN.Security.TextTemplates
{
    public class ClientLoginPageField : LinkVariable
    {
        public ClientLoginPageField() : base("Support", "ClientLoginPage", "Client Login page", "Client Login page", true, "1.04")
        {
        }

        protected override LinkVariableUrl[] OnGetUrl(DataContext context, object[] data, ref string innerText)
        {
            ApplicationUser user = FindObject(typeof(ApplicationUser), data) as ApplicationUser;
            if(user != null)
            {
                string clientLoginPageUrl = GlobalSettings.ClientRootUrl;
                // A root of ".../app" or ".../app/" both end up as ".../app/login".
                if ( clientLoginPageUrl.Last() != '/' )
                {
                    clientLoginPageUrl += "/";
                }
                clientLoginPageUrl = clientLoginPageUrl + "login";

                MagicUrl magicUrl = new MagicUrl(MagicUrlTypeEnum.EnterAsClient, clientLoginPageUrl, user.Email);
                magicUrl.IsEnabled = true;
                magicUrl.ExpireDate = DateTime.UtcNow.AddHours(SupportSettings.MagicUrlLifeHours);
                // Each call saves a new MagicUrl, so rendering the template twice creates two
                // links.
                magicUrl.Save(context, false);

                clientLoginPageUrl = magicUrl.GetMagicUrlPath();
                if(clientLoginPageUrl == null)
                    return null;

                // With no inner text supplied, the link text becomes the URL itself.
                if(string.IsNullOrWhiteSpace(innerText))
                    innerText = clientLoginPageUrl;

                return new LinkVariableUrl[] { new LinkVariableUrl(clientLoginPageUrl, innerText) };
            }

            return null;
        }
    }
}

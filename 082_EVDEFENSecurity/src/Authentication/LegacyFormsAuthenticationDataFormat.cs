/*
 * Reads legacy forms-authentication cookies into ASP.NET Core authentication tickets; it never
 * writes them. Unprotect decrypts the cookie with the ticket encryptor made from the two keys.
 * ConvertTicket then looks the ticket's user name up in the user store and builds a "Cookies"
 * principal. That principal carries name, optional email, given name and surname claims, plus one
 * role claim per role flag set on the user. A ticket whose user is not found yields null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.DependencyInjection;
using BrivoLio;
using BelbeRix.Authentication;

namespace EVDEFEN.Security.Authentication
{
    public class LegacyFormsAuthenticationDataFormat : ISecureDataFormat<AuthenticationTicket>
    {
        private readonly IServiceCollection _services;
        private readonly TGUserStore _userStore;
        private readonly LegacyFormsAuthenticationTicketEncryptor _legacyFormsAuthenticationTicketEncryptor;

        public LegacyFormsAuthenticationDataFormat(string decryptionKey, string validationKey, IServiceCollection services)
        {
            _services = services;

            // The store is resolved once, from a provider built over the collection at
            // construction, and is kept for every later Unprotect call.
            _userStore = _services.BuildServiceProvider().GetService<TGUserStore>();
            _legacyFormsAuthenticationTicketEncryptor = new LegacyFormsAuthenticationTicketEncryptor(decryptionKey, validationKey);
        }
        /// <summary>
        /// Both Protect overloads throw, so this format can read old cookies but can never issue
        /// one.
        /// </summary>
        public string Protect(AuthenticationTicket data)
        {
            throw new System.NotSupportedException();
        }

        public string Protect(AuthenticationTicket data, string purpose)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The purpose is not used by the other overload, so passing null changes nothing.
        /// </summary>
        public AuthenticationTicket Unprotect(string protectedText)
        {
            return Unprotect(protectedText, null);
        }

        public AuthenticationTicket Unprotect(string protectedText, string purpose)
        {
            FormsAuthenticationTicket ticket = _legacyFormsAuthenticationTicketEncryptor.DecryptCookie(protectedText);

            // The FastReadDataContext lives only while ConvertTicket runs and is disposed when the
            // ticket has been built.
            using (var dataContext = _services.BuildServiceProvider().GetService<FastReadDataContext>())
            {
                return ConvertTicket(ticket, dataContext);
            }
        }

        private AuthenticationTicket ConvertTicket(FormsAuthenticationTicket legacyTicket, DataContext dataContext)
        {
            // With a null legacy ticket the ?. chains leave both times null and IsPersistent
            // false; AllowRefresh is always true.
            var authenticationProperties = new AuthenticationProperties()
            {
                ExpiresUtc = legacyTicket?.Expiration.ToUniversalTime(),
                IsPersistent = legacyTicket?.IsPersistent ?? false,
                IssuedUtc = legacyTicket?.IssueDate.ToUniversalTime(),
                AllowRefresh = true
            };

            // A null store or a lookup that finds nothing leaves user null, which leads to the
            // null return below.
            var user = _userStore?.FindByUsername(legacyTicket?.Name);
            ClaimsIdentity claimsIdentity;

            // An unknown user gets no ticket, so the cookie is treated as unreadable.
            if (user == null)
            {
                return null;
            }
            else
            {
                // Naming ClaimTypes.Name and ClaimTypes.Role here makes Identity.Name and IsInRole
                // read the claims added below.
                claimsIdentity = new ClaimsIdentity("Cookies", ClaimTypes.Name, ClaimTypes.Role);
                claimsIdentity.AddClaim(new Claim(ClaimTypes.Name, user.UserName));

                if (!string.IsNullOrEmpty(user.Email))
                    claimsIdentity.AddClaim(new Claim(ClaimTypes.Email, user.Email));

                if (!string.IsNullOrEmpty(user.FirstName))
                    claimsIdentity.AddClaim(new Claim(ClaimTypes.GivenName, user.FirstName));

                if (!string.IsNullOrEmpty(user.LastName))
                    claimsIdentity.AddClaim(new Claim(ClaimTypes.Surname, user.LastName));

                // GetFlags yields every declared enum member whose bits are all set in the user's
                // value, composite members included. A zero-valued member always passes HasFlag,
                // so a member named None would show up; the string check below drops it.
                var roleEnums = GetFlags(user.ApplicationUserRole);

                foreach (var r in roleEnums)
                    if (r.ToString() != "None")
                    claimsIdentity.AddClaim(new Claim(ClaimTypes.Role, r.ToString()));
            }

            var claimsPrincipal = new ClaimsPrincipal(claimsIdentity);

            // The scheme name matches the identity's authentication type above.
            return new AuthenticationTicket(claimsPrincipal, authenticationProperties, "Cookies");
        }

        private static IEnumerable<System.Enum> GetFlags(System.Enum input)
        {
            return System.Enum.GetValues(input.GetType()).Cast<System.Enum>().Where(input.HasFlag);
        }
    }
}

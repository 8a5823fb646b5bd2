/*
 * Reads identity values from a ClaimsPrincipal: each public method passes one standard claim type
 * to the shared private lookup, and the full-name method makes two lookups and joins them with a
 * space.
 */
using System.Security.Claims;
using BelbeRix;

namespace EVDEFEN.Web.TravelAdmin.Services.Extensions
{
    public static class ClaimsPrincipalExtensions
    {
        public static string GetName(this ClaimsPrincipal claimsPrincipal)
        {
            return GetClaim(claimsPrincipal, ClaimTypes.Name);
        }

        public static string GetEmail(this ClaimsPrincipal claimsPrincipal)
        {
            return GetClaim(claimsPrincipal, ClaimTypes.Email);
        }

        public static string GetFullName(this ClaimsPrincipal claimsPrincipal)
        {
            var givenName = GetClaim(claimsPrincipal, ClaimTypes.GivenName);
            var surname = GetClaim(claimsPrincipal, ClaimTypes.Surname);
            // Null parts join as empty strings, so with only a given name of "Ann" this builds
            // "Ann " and the trim drops the trailing space.
            var result = (givenName + " " + surname).SafeTrim();
            return result;
        }

        private static string GetClaim(ClaimsPrincipal claimsPrincipal, string claimType)
        {
            if (claimsPrincipal == null)
                return null;

            // Identities are scanned in order and the first claim of the type wins; the type match
            // is an exact, case-sensitive string comparison.
            foreach (var identity in claimsPrincipal.Identities)
            {
                foreach (var claim in identity.Claims)
                {
                    if (claim.Type == claimType)
                        return claim.Value;
                }
            }
            return null;
        }
    }
}

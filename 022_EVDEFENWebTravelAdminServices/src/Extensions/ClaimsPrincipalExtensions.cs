/*
 * Reads identity values from a ClaimsPrincipal: each public method passes one standard claim type
 * to the shared private lookup, and the full-name method joins the given name and surname with a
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
            string firstName = GetClaim(claimsPrincipal, ClaimTypes.GivenName);
            string lastName = GetClaim(claimsPrincipal, ClaimTypes.Surname);

            // A missing part joins as an empty string, so a surname of "Lee" alone gives " Lee",
            // which the trim reduces to "Lee".
            return (firstName + " " + lastName).SafeTrim();
        }

        private static string GetClaim(ClaimsPrincipal claimsPrincipal, string claimType)
        {
            // Null is returned both for a null principal and when no identity carries the type, so
            // callers cannot tell the two apart.
            if (claimsPrincipal == null)
                return null;

            foreach (var claimsIdentity in claimsPrincipal.Identities)
            {
                foreach (Claim claim in claimsIdentity.Claims)
                {
                    if (claim.Type == claimType)
                        return claim.Value;
                }
            }

            return null;
        }
    }
}

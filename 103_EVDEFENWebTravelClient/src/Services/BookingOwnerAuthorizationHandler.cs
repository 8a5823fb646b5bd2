/*
 * Decides the resource-based "BookingOwner" policy for one GdsBooking. It only ever calls Succeed
 * and never Fail, so the user is refused unless some handler succeeds.
 */
using System;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Web.TravelClient.Models;

namespace EVDEFEN.Web.TravelClient.Services
{
    public class BookingOwnerAuthorizationHandler : AuthorizationHandler<BookingOwnerRequirement, GdsBooking>
    {
        protected async override Task HandleRequirementAsync(
            AuthorizationHandlerContext context,
            BookingOwnerRequirement requirement,
            GdsBooking booking)
        {
            await Task.CompletedTask;

            var emailClaim = context.User?.Claims.FirstOrDefault(x => x.Type == "tg_email");
            var pnrClaim = context.User?.Claims.FirstOrDefault(x => x.Type == "tg_pnr");

            if (context.User != null
                && (booking == null
                    || (context.User.HasClaim(x => x.Type == "tg_email_confirmed") && booking.EmailAddress.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries).Any(x => string.Equals(x.Trim(), emailClaim.Value.Trim(), StringComparison.OrdinalIgnoreCase)))
                    || context.User.HasClaim(x => x.Type == "tg_customer_service_admin")
                    || (pnrClaim != null && (booking.PNR == pnrClaim.Value || pnrClaim.Value == "*"))))
            {
                context.Succeed(requirement);
            }
        }
    }
}

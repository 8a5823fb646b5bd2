/*
 * Decides the resource-based "IssueOwner" policy for one Issue. It only succeeds and never fails,
 * so the user is refused unless a rule matches.
 */
using System;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Web.TravelClient.Models;

namespace EVDEFEN.Web.TravelClient.Services
{
    public class IssueOwnerAuthorizationHandler : AuthorizationHandler<IssueOwnerRequirement, Issue>
    {
        protected async override Task HandleRequirementAsync(
            AuthorizationHandlerContext context,
            IssueOwnerRequirement requirement,
            Issue issue)
        {
            await Task.CompletedTask;

            var emailClaim = context.User?.Claims.FirstOrDefault(x => x.Type == "tg_email");
            var pnrClaim = context.User?.Claims.FirstOrDefault(x => x.Type == "tg_pnr");

            // Unlike the booking check, the email rule here needs no confirmed-email claim.
            // tg_email is compared with ClientUserName, trimmed and case-insensitively, and a null
            // ClientUserName never matches. A tg_pnr matches when GdsBookingId contains it, or
            // when it is "*".
            if (context.User != null
                && (issue == null
                    || context.User.HasClaim(x => x.Type == "tg_customer_service_admin")
                    || (pnrClaim != null && (issue.GdsBookingId.Contains(pnrClaim.Value) || pnrClaim.Value == "*"))
                    || (emailClaim != null && string.Equals(issue.ClientUserName?.Trim(), emailClaim.Value.Trim(), StringComparison.OrdinalIgnoreCase))))
            {
                context.Succeed(requirement);
            }
        }
    }
}

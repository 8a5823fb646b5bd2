/*
 * Lets users create an issue without a booking when SupportSettings does not demand a confirmed
 * email.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using BrivoLio.Settings;

namespace EVDEFEN.Web.TravelClient.Services
{
    public class IssueWithoutBookingAuthorizationHandler : AuthorizationHandler<IssueWithoutBookingRequirement>
    {
        protected override Task HandleRequirementAsync(
            AuthorizationHandlerContext context,
            IssueWithoutBookingRequirement requirement)
        {
            if (!SupportSettings.NeedConfirmEmailForCreateIssueWithoutBooking)
            {
                // Succeeds every requirement still pending, not just its own. The list is copied
                // first because Succeed removes items from the pending set.
                foreach (var req in context.PendingRequirements.ToList())
                    context.Succeed(req);
            }

            return Task.CompletedTask;
        }
    }
}

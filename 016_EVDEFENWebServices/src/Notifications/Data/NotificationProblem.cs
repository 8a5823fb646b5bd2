/*
 * Builds the detailed view of a single problem, which is the list-item fields plus an HTML
 * description. The base Create produces the shared fields and CloneTo carries them onto the new
 * instance. The description is then fetched asynchronously from the problem's data, if that data
 * exists.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Diagnostic;
using EVDEFEN.Guard.Base;
using BelbeRix;

// ReSharper disable CheckNamespace

namespace EVDEFEN.Web.Services.Notifications.Data
{
    public class NotificationProblem : NotificationProblemListItem
    {
        private NotificationProblem()
        {
        }

        public string? Description { get; set; }

        public static async Task<NotificationProblem> CreateAsync(DiscoveredProblem problem, DataContext context, CancellationToken ct)
        {
            var notificationProblem = new NotificationProblem();
            NotificationProblemListItem listItem = Create(problem);

            listItem.CloneTo(notificationProblem);

            // A problem with no data is left without a description.
            IProblemData? problemData = problem.GetProblemData();

            if (problemData != null)
            {
                notificationProblem.Description = await problemData.GetProblemDescriptionHtml(context, NotificationTypeEnum.HTML, ct).ConfigureAwait(false);
            }

            return notificationProblem;
        }
    }
}

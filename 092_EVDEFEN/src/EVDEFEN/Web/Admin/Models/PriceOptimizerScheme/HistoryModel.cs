/*
 * View model for a scheme's version history: the versions, the selected one, and whether the whole
 * scheme is deleted. It maps each version to a display state and picks one timestamped action with
 * its user per version. It can also replace ArchivedBy logins with display names fetched in one
 * batch from a scoped user service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Travel.Services.Schemes.Data;
using EVDEFEN.Web.TravelAdmin.Services.Users;
using EVDEFEN.Processor.WF;
using Microsoft.Extensions.DependencyInjection;

namespace EVDEFEN.Web.Admin.Models.PriceOptimizerScheme
{
    public class HistoryModel
    {
        public IList<Scheme> Versions { get; set; }

        public Int32 SelectedVersion { get; set; }

        public Boolean IsSchemeDeleted { get; set; }

        /// <summary>
        /// Deleted versions report Deleted when the whole scheme is deleted and Old otherwise.
        /// Any unknown state throws.
        /// </summary>
        public SchemeVersionState GetVersionState(Scheme scheme)
        {
            // IsDeleted takes precedence over State, so a deleted version never reaches the
            // switch.
            if (scheme.IsDeleted)
                return IsSchemeDeleted ? SchemeVersionState.Deleted : SchemeVersionState.Old;

            // Any state outside the three listed throws, so a new enum member must be added here.
            return scheme.State switch
            {
                SchemeStateEnum.Draft => SchemeVersionState.Draft,
                SchemeStateEnum.Enabled => SchemeVersionState.Active,
                SchemeStateEnum.Activated => SchemeVersionState.Disabled,
                _ => throw new Exception("Unknown scheme state: {0}.".FormatWith(scheme.State))
            };
        }

        public Tuple<DateTime, String, String> GetLastAction(Scheme scheme)
        {
            // Creation is the baseline. The first later event in the fixed order below replaces
            // it, which is not necessarily the newest: a version created at 09:00, activated at
            // 10:00 and disabled at 11:00 reports Activated at 10:00.
            Tuple<DateTime, String, String> lastAction = new Tuple<DateTime, String, String>(scheme.Created, scheme.CreatedBy, "Created");

            if (scheme.Deleted.HasValue && scheme.Deleted >= lastAction.Item1)
                lastAction = new Tuple<DateTime, String, String>(scheme.Deleted.Value, scheme.DeletedBy, "Deleted");
            else if (GetVersionState(scheme) == SchemeVersionState.Draft && scheme.LastSave >= lastAction.Item1)
                lastAction = new Tuple<DateTime, String, String>(scheme.LastSave, scheme.Author, "Last saved");
            else if (scheme.Activated.HasValue && scheme.Activated >= lastAction.Item1)
                lastAction = new Tuple<DateTime, String, String>(scheme.Activated.Value, scheme.ActivatedBy, "Activated");
            else if (scheme.Enabled.HasValue && scheme.Enabled >= lastAction.Item1)
                lastAction = new Tuple<DateTime, String, String>(scheme.Enabled.Value, scheme.EnabledBy, "Last enabled");
            else if (scheme.Disabled.HasValue && scheme.Disabled >= lastAction.Item1)
                lastAction = new Tuple<DateTime, String, String>(scheme.Disabled.Value, scheme.DisabledBy, "Last disabled");

            return lastAction;
        }

        public void PreprocessUserNames(DataContext context)
        {
            // Only non-empty ArchivedBy values are looked up, each once; if there are none, no
            // service scope is created.
            var names = Versions
                .Where(n => n.ArchivedBy.IsNotEmpty())
                .Select(n => n.ArchivedBy)
                .Distinct()
                .ToList();

            if (names.Count > 0)
            {
                using var scope = ServiceActivator.GetScope();
                IUserService userService = scope.ServiceProvider.GetService<IUserService>();
                var userNames = userService.GetUserNames(names, context);

                foreach (var version in Versions)
                {
                    // Logins the service did not return keep their original value.
                    if (version.ArchivedBy.IsNotEmpty() && userNames.TryGetValue(version.ArchivedBy, out var userName))
                    {
                        version.ArchivedBy = userName;
                    }
                }
            }
        }
    }
}

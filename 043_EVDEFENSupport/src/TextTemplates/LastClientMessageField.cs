/*
 * Yields the body of the most recent client-sourced message, looking across one or more issues.
 * The issues are chosen in priority order: the Issue in the data; otherwise every issue whose
 * ClientUserName equals the ApplicationUser's email; otherwise every issue of the GdsBooking. Line
 * breaks in the body are replaced with spaces. The result is null when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;

using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Support.TextTemplates
{
    /// <summary>
    /// The field for getting last issue client message
    /// </summary>
    internal class LastClientMessageField : SpotVariable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LastClientMessageField"/> object.
        /// </summary>
        public LastClientMessageField() : base(Groups.Support, "LastClientMessage",
            "Last client message", true, "1.06")
        { }


        /// <summary>
        /// Gets scope of the variable
        /// </summary>
        public override VariableScope Scope => VariableScope.User;

        /// <summary>
        /// Event <see cref="OnGetValue(DataContext, object[], OutputTypeEnum)" />
        /// </summary>
        public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            // Starts as an empty list, so when the data holds no issue, user or booking, the query
            // below finds nothing and the result is null.
            var issues = new List<Issue>();

            var issue = FindObject(typeof(Issue), data) as Issue;
            // An issue in the data takes priority: only its history is searched, even if a user or
            // booking is also present.
            if (issue != null)
                issues.Add(issue);
            else
            {
                var user = FindObject(typeof(ApplicationUser), data) as ApplicationUser;
                if (user != null)
                {
                    // Matches issues by exact equality of ClientUserName with the user's email.
                    issues =
                        ObjectFabric.SearchObjects<Issue>(
                            new List<BackendParameter>
                                { new BackendParameter(nameof(Issue.ClientUserName), user.Email, BackendParameterCompareEnum.EQ) }, context);
                }
                else
                {
                    // The booking is consulted only when neither an issue nor a user was found.
                    var booking = FindObject(typeof(GdsBooking), data) as GdsBooking;
                    if (booking != null)
                    {
                        issues =
                            ObjectFabric.SearchObjects<Issue>(
                                new List<BackendParameter>
                                    { new BackendParameter("gdsbookingid", booking.Id, BackendParameterCompareEnum.EQ) }, context);
                    }
                }
            }

            // Messages from every selected issue are merged, filtered to SourceEnum.Client and
            // ordered newest first. If two messages share the latest Created value, the one met
            // first in history order wins.
            if (issues != null)
                return issues.SelectMany(x => x.GetHistory(context))
                    .OfType<Message>()
                    .Where(x => x.Source == SourceEnum.Client)
                    .OrderByDescending(x => x.Created).FirstOrDefault()?.Body.ReplaceAll(new[] { '\n', '\r' }, ' ');

            return null;
        }
    }
}

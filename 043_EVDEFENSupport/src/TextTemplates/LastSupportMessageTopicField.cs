/*
 * Returns the name of the support topic (IssueCategory) belonging to the issue that received the
 * most recent support message. Candidate issues come from the Issue in the data, otherwise from
 * the ApplicationUser's email, otherwise from the GdsBooking id. The newest support message gives
 * an IssueId; that issue is reloaded and its category's Name is returned. The result is null when
 * no message or issue is found.
 */
using System.Collections.Generic;
using System.Linq;

using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Security;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Support.TextTemplates
{
    /// <summary>
    /// The field for getting last issue support message topic
    /// </summary>
    public class LastSupportMessageTopicField : SpotVariable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LastSupportMessageTopicField"/> object.
        /// </summary>
        public LastSupportMessageTopicField() : base(Groups.Support, "LastSupportMessageTopic", 
            "Last support topic", true, "1.08")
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
            // An empty list means that, without an issue, user or booking in the data, no message
            // is found and the result is null.
            var issues = new List<Issue>();

            var issue = FindObject(typeof(Issue), data) as Issue;
            // A supplied issue takes precedence, so the topic is always that issue's own category
            // when it has a support message.
            if (issue != null)
                issues.Add(issue);
            else
            {
                var user = FindObject(typeof(ApplicationUser), data) as ApplicationUser;
                if (user != null)
                {
                    // Collects every issue whose ClientUserName equals the user's email.
                    issues = ObjectFabric.SearchObjects<Issue>(new List<BackendParameter> { new BackendParameter(nameof(Issue.ClientUserName), user.Email, BackendParameterCompareEnum.EQ) }, context);
                }
                else
                {
                    var booking = FindObject(typeof(GdsBooking), data) as GdsBooking;
                    // The booking is used only when neither an issue nor a user is in the data.
                    if (booking != null)
                    {
                        issues = ObjectFabric.SearchObjects<Issue>(new List<BackendParameter> { new BackendParameter("gdsbookingid", booking.Id, BackendParameterCompareEnum.EQ) }, context);
                    }
                }
            }

            if (issues != null)
            {
                // Only the IssueId of the newest support message is kept. It stays null when no
                // support message exists, which skips the lookups below.
                long? issueId = issues.SelectMany(x => x.GetHistory(context))
                    .OfType<Message>()
                    .Where(x => x.Source == SourceEnum.Support)
                    .OrderByDescending(x => x.Created).FirstOrDefault()?.IssueId;
                
                if (issueId.HasValue)
                {
                    // The issue is reloaded by id because the message only carries IssueId; its
                    // IssueCategoryId then selects the category.
                    var lastSupportIssue = ObjectFabric.GetObject<Issue>(issueId.ToString(), context);
                    if (null != lastSupportIssue)
                    {
                        // The stored category Name is returned as it is, without translation.
                        return ObjectFabric.GetObject<IssueCategory>(lastSupportIssue.IssueCategoryId.ToString(), context).Name;
                    }
                }
                    
            }

            return null;
        }
    }
}

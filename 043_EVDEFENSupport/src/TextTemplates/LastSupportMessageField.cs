/*
 * Works like the client-message variable but returns the body of the most recent message whose
 * Source is SourceEnum.Support. Issues come from the Issue in the data, otherwise from the
 * ApplicationUser's email, otherwise from the GdsBooking id. Line breaks in the body become
 * spaces, and the result is null when no support message is found.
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
    /// The field for getting last issue support message
    /// </summary>
    public class LastSupportMessageField : SpotVariable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LastSupportMessageField"/> object.
        /// </summary>
        public LastSupportMessageField() : base(Groups.Support, "LastSupportMessage", 
            "Last support message", true, "1.07")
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
            // Stays empty when no issue, user or booking is in the data, which leads to a null
            // result.
            var issues = new List<Issue>();

            var issue = FindObject(typeof(Issue), data) as Issue;
            // A directly supplied issue wins, and only its history is considered.
            if (issue != null)
                issues.Add(issue);
            else
            {
                var user = FindObject(typeof(ApplicationUser), data) as ApplicationUser;
                if (user != null)
                {
                    // Looks up every issue whose ClientUserName equals the user's email exactly.
                    issues = ObjectFabric.SearchObjects<Issue>(new List<BackendParameter> { new BackendParameter(nameof(Issue.ClientUserName), user.Email, BackendParameterCompareEnum.EQ) }, context);
                }
                else
                {
                    // The booking lookup is reached only when there is neither an issue nor a
                    // user.
                    var booking = FindObject(typeof(GdsBooking), data) as GdsBooking;
                    if (booking != null)
                    {
                        issues = ObjectFabric.SearchObjects<Issue>(new List<BackendParameter> { new BackendParameter("gdsbookingid", booking.Id, BackendParameterCompareEnum.EQ) }, context);
                    }
                }
            }
			
			// Histories of all selected issues are merged, so the newest support reply across
			// every matching issue is chosen, not the newest per issue.
			if( issues != null )
                return issues.SelectMany(x => x.GetHistory(context))
                    .OfType<Message>()
                    .Where(x => x.Source == SourceEnum.Support)
                    .OrderByDescending(x => x.Created).FirstOrDefault()?.Body.ReplaceAll(new[] { '\n', '\r' }, ' ');
			
			return null;
        }
	}
	
}

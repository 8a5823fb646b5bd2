/*
 * Records who started a report run: either a plain named source such as the manual or scheduler
 * initiators, or an application user whose id, email, user name and full name are copied. ToString
 * renders it for display.
 */
using System.Text.Json.Serialization;

using EVDEFEN.Security;

namespace EVDEFEN.Reports.V2.DataFabric
{
    public class ReportRunInitiator
    {
        /// <summary>
        /// Parameterless constructor used by System.Text.Json; properties are then filled from the
        /// JSON through their public setters.
        /// </summary>
        [JsonConstructor]
        public ReportRunInitiator()
        {
        }

        public ReportRunInitiator(string name)
        {
            Name = name;
            Type = ReportRunInitiatorEnum.Simple;
        }

        /// <summary>
        /// The user must be non-null. Name joins first and last name with a space, so "Ann" and
        /// "Lee" give "Ann Lee"; a null part becomes empty text.
        /// </summary>
        public ReportRunInitiator(ApplicationUser user)
        {
            ApplicationUserId = user.Id;
            Email = user.Email;
            UserName = user.UserName;
            Name = user.FirstName + " " + user.LastName;
            Type = ReportRunInitiatorEnum.ApplicationUser;
        }

        public string Name { get; set; }
        public string ApplicationUserId { get; set; }
        public string Email { get; set; }
        public string UserName { get; set; }

        public ReportRunInitiatorEnum Type { get; set; }

        /// <summary>
        /// Only user initiators add the user name and email in parentheses, as "Ann Lee (alee -
        /// address)"; any other Type returns Name alone.
        /// </summary>
        public override string ToString()
        {
            if (Type == ReportRunInitiatorEnum.ApplicationUser)
                return $"{Name} ({UserName} - {Email})";

            return Name;
        }


        /// <summary>
        /// Each read builds a new instance, so a caller changing the result does not affect later
        /// reads.
        /// </summary>
        static public ReportRunInitiator ManualInitiator
        {
            get { return new ReportRunInitiator("Manual"); }
        }

        static public ReportRunInitiator BuildServerInitiator
        {
            get { return new ReportRunInitiator("Ixtarel Scheduler"); }
        }
    }
}

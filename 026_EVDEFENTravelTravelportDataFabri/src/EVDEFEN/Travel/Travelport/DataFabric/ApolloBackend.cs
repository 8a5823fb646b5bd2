/*
 * Connects the Apollo backend to UapiBackendBase. It copies an ApolloBackendConfiguration into the
 * inherited fields, fixing up the user name and the base URL as it goes, and OnGetConfiguration
 * turns those fields into an ApolloConfiguration. The error lists for repeating ticket retrieval
 * come from the Apollo settings.
 */
using System;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric
{
    public class ApolloBackend : UapiBackendBase
    {

        public ApolloBackend()
            : base(BrivoLio.GdsEnum.Apollo)
        {
            
        }

        protected override void OnInitSettings(BrivoLio.Configuration.BackendConfiguration configuration)
        {
            var apolloConfiguration = configuration as ApolloBackendConfiguration;
            // The object cast makes this a plain reference check, and a configuration of any other
            // type throws here.
            if ((object)apolloConfiguration == null) throw new ApplicationException("ApolloBackend is not configured");

            Username = apolloConfiguration.User;
            // A null user stays null.
            if ((object)Username != null)
            {
                // For example, "agent" becomes "Universal API/agent", while "Universal API/agent"
                // is kept as it is.
                if (!Username.StartsWith("Universal API/"))
                {
                    Username = "Universal API/" + apolloConfiguration.User;
                }
            }

            Password = apolloConfiguration.Password;
            OriginApplication = apolloConfiguration.OriginApplication;
            TargetBranch = apolloConfiguration.TargetBranch;
            BaseUrl = apolloConfiguration.BaseUrl;
            // For example, "…/uAPI" becomes "…/uAPI/", and a value that already ends in a slash is
            // left alone.
            if (!BaseUrl.EndsWith("/", StringComparison.Ordinal))
                BaseUrl += "/";
            IPCC = apolloConfiguration.PCC;
        }

        protected override GdsConfiguration OnGetConfiguration()
        {
            // Reads the fields as they were left by the latest OnInitSettings call.
            return new ApolloConfiguration(IPCC, BaseUrl, Username, Password, OriginApplication, TargetBranch);
        }

        /// <summary>
        /// These lists come from BrivoLio.Settings and not from the configuration object.
        /// </summary>
        protected override string[] RepeatGetTicketInAnotherPccErrors => BrivoLio.Settings.ApolloSettings.RepeatGetTicketInAnotherPccErrors;

        protected override string[] RepeatGetTicketFromSplittedBookingErrors => BrivoLio.Settings.ApolloSettings.RepeatGetTicketFromSplittedBookingErrors;
    }
}

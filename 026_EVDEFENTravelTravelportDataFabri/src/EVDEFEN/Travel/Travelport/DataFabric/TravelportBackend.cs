/*
 * Connects the Worldspan-tagged Travelport backend to UapiBackendBase. It copies a
 * TravelportBackendConfiguration into the inherited fields, adding the "Universal API/" user
 * prefix and a trailing slash on the base URL. OnGetConfiguration then builds a
 * TravelportConfiguration from those fields, and the error lists for repeating ticket retrieval
 * come from the Worldspan settings.
 */
using System;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric
{
    public class TravelportBackend : UapiBackendBase
    {
        public TravelportBackend()
            : base(BrivoLio.GdsEnum.Worldspan)
        {
        }

        protected override void OnInitSettings(BrivoLio.Configuration.BackendConfiguration configuration)
        {
            var worldspanConfiguration = configuration as TravelportBackendConfiguration;
            // The object cast makes this a plain reference check, and an Apollo or any other
            // configuration type throws here.
            if ((object)worldspanConfiguration == null) throw new ApplicationException("TravelportBackend is not configured");

            Username = worldspanConfiguration.User;
            // A null user stays null, and any other user without the prefix gets "Universal API/"
            // added, for example "agent" becomes "Universal API/agent".
            if ((object)Username != null)
            {
                if (!Username.StartsWith("Universal API/"))
                {
                    Username = "Universal API/" + worldspanConfiguration.User;
                }
            }

            Password = worldspanConfiguration.Password;
            OriginApplication = worldspanConfiguration.OriginApplication;
            TargetBranch = worldspanConfiguration.TargetBranch;
            BaseUrl = worldspanConfiguration.BaseUrl;
            // The slash is added only when it is missing, so a URL that already ends in one is not
            // doubled.
            if (!BaseUrl.EndsWith("/", StringComparison.Ordinal))
                BaseUrl += "/";
            IPCC = worldspanConfiguration.PCC;
        }

        protected override GdsConfiguration OnGetConfiguration()
        {
            // Uses the values stored by the latest OnInitSettings call.
            return new TravelportConfiguration(IPCC, BaseUrl, Username, Password, OriginApplication, TargetBranch);
        }

        /// <summary>
        /// These lists come from WorldspanSettings, matching the GdsEnum.Worldspan passed to the
        /// base class.
        /// </summary>
        protected override string[] RepeatGetTicketInAnotherPccErrors => BrivoLio.Settings.WorldspanSettings.RepeatGetTicketInAnotherPccErrors;

        protected override string[] RepeatGetTicketFromSplittedBookingErrors => BrivoLio.Settings.WorldspanSettings.RepeatGetTicketFromSplittedBookingErrors;
    }
}

/*
 * Holds the settings for Amadeus sessions. The constructor passes the session type, ipcc and fixed
 * 15- and 12-minute intervals to the base configuration, and keeps the other arguments in
 * read-only properties.
 */
using System;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public class AmadeusConfiguration : GdsConfiguration
    {
        public AmadeusConfiguration(string ipcc, string baseUrl, string organizationId, string userName, string userPassword, string wsap)
            : base(typeof(AmadeusSession), ipcc, TimeSpan.FromMinutes(15), TimeSpan.FromMinutes(12), null)
        {
            BaseUrl = baseUrl;
            OrganizationId = organizationId;
            Username = userName;
            Password = userPassword;
            WSAP = wsap;
        }

        public string BaseUrl { get; private set; }
        public string OrganizationId { get; private set; }
        public string Username { get; private set; }
        public string Password { get; private set; }
        public string WSAP { get; private set; }

        protected override string OnGenerateConversationId()
        {
            // Seven fractional digits match DateTime's 100-nanosecond tick. Invariant formatting
            // keeps the digits and separators the same under any culture.
            return FormattableString.Invariant($"{DateTime.UtcNow:yyyyMMdd-HHmmss-fffffff}");
        }
    }
}

/*
 * Bundles the connection settings an Apollo session needs and hands ApolloSession as the session
 * type, the IPCC, five minutes and TimeSpan.MaxValue to GdsConfiguration. ApolloBackend builds it
 * from its own fields, and the class also builds conversation ids.
 */
using System;
using System.Threading;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public class ApolloConfiguration : GdsConfiguration
    {
        public ApolloConfiguration(string ipcc, string baseUrl, string username, string password, string originApplication, string targetBranch)
            : base(typeof(ApolloSession), ipcc, TimeSpan.FromMinutes(5), TimeSpan.MaxValue)
        {
            BaseUrl = baseUrl;
            Username = username;
            Password = password;
            OriginApplication = originApplication;
            TargetBranch = targetBranch;
        }

        public string BaseUrl { get; private set; }
        public string Username { get; private set; }
        public string Password { get; private set; }
        public string OriginApplication { get; private set; }
        public string TargetBranch { get; private set; }

        protected override string OnGenerateConversationId()
        {
            // The id is the UTC time down to ticks, with the managed thread id in brackets, so
            // calls in the same tick on different threads still get different ids.
            return string.Format("{0:yyyyMMdd-HHmmss-fffffff}[{1}]", DateTime.UtcNow, Thread.CurrentThread.ManagedThreadId);
        }
    }
}

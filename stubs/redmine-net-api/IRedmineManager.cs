// Stand-in for redmine-net-api's IRedmineManager: the calls its callers make through the interface.
using System.Collections.Specialized;
using Redmine.Net.Api.Types;

namespace Redmine.Net.Api
{
    public interface IRedmineManager
    {
        string Host { get; }

        User GetCurrentUser(NameValueCollection parameters = null);

        T GetObject<T>(string id, NameValueCollection parameters) where T : class, new();

        void UpdateObject<T>(string id, T obj) where T : class, new();

        RedmineWebClient CreateWebClient(NameValueCollection parameters, bool uploadFile = false);
    }
}

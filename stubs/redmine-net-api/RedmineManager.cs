// Stand-in for redmine-net-api's RedmineManager: reads and writes issues and users through
// Redmine's REST API in JSON.
using System;
using System.Collections.Specialized;
using Newtonsoft.Json.Linq;
using Redmine.Net.Api.Serialization;
using Redmine.Net.Api.Types;

namespace Redmine.Net.Api
{
    public class RedmineManager : IRedmineManager
    {
        public RedmineManager(string host, string apiKey, MimeFormat mimeFormat = MimeFormat.Xml, bool verifyServerCert = true)
        {
            if (string.IsNullOrWhiteSpace(host))
                throw new ArgumentException("Redmine host is empty.", nameof(host));
            // A host without a scheme is taken as http, as Redmine sites usually are given.
            Host = (host.Contains("://") ? host : "http://" + host).TrimEnd('/') + "/";
            ApiKey = apiKey;
            MimeFormat = mimeFormat;
            VerifyServerCert = verifyServerCert;
        }

        public string Host { get; }

        public string ApiKey { get; }

        public MimeFormat MimeFormat { get; }

        public bool VerifyServerCert { get; }

        public RedmineWebClient CreateWebClient(NameValueCollection parameters, bool uploadFile = false)
        {
            return new RedmineWebClient(ApiKey, parameters, VerifyServerCert);
        }

        /// <summary>
        /// The user the API key belongs to.
        /// </summary>
        public User GetCurrentUser(NameValueCollection parameters = null)
        {
            using var client = CreateWebClient(parameters);
            var json = JObject.Parse(client.DownloadString(Host + "users/current.json"));
            return RedmineSerializer.FromJson<User>(json["user"]);
        }

        /// <summary>
        /// One object by id, e.g. GET issues/12.json; null when the answer holds none.
        /// </summary>
        public T GetObject<T>(string id, NameValueCollection parameters) where T : class, new()
        {
            using var client = CreateWebClient(parameters);
            var json = JObject.Parse(client.DownloadString($"{Host}{RedmineSerializer.GetResourceName(typeof(T))}/{Uri.EscapeDataString(id)}.json"));
            return RedmineSerializer.FromJson<T>(json[RedmineSerializer.GetElementName(typeof(T))]);
        }

        /// <summary>
        /// Writes the object's set fields over the stored one (PUT issues/12.json).
        /// </summary>
        public void UpdateObject<T>(string id, T obj) where T : class, new()
        {
            using var client = CreateWebClient(null);
            client.UploadStringAsync($"{Host}{RedmineSerializer.GetResourceName(typeof(T))}/{Uri.EscapeDataString(id)}.json", "PUT", RedmineSerializer.ToJson(obj))
                .GetAwaiter().GetResult();
        }
    }
}

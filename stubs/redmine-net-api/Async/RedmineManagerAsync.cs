// Stand-in for redmine-net-api's async extensions of RedmineManager: creating objects, reading a
// page of a list and uploading a file.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Redmine.Net.Api.Serialization;
using Redmine.Net.Api.Types;

namespace Redmine.Net.Api.Async
{
    public static class RedmineManagerAsync
    {
        /// <summary>
        /// Creates the object (POST issues.json) and gives it back as Redmine stored it, with its id.
        /// </summary>
        public static async Task<T> CreateObjectAsync<T>(this RedmineManager redmineManager, T obj) where T : class, new()
        {
            using var client = redmineManager.CreateWebClient(null);
            var response = await client.UploadStringAsync($"{redmineManager.Host}{RedmineSerializer.GetResourceName(typeof(T))}.json", "POST", RedmineSerializer.ToJson(obj)).ConfigureAwait(false);
            return RedmineSerializer.FromJson<T>(JObject.Parse(response)[RedmineSerializer.GetElementName(typeof(T))]);
        }

        /// <summary>
        /// One page of a list (offset and limit among the parameters) with the list's total count.
        /// </summary>
        public static async Task<PagedResults<T>> GetPaginatedObjectsAsync<T>(this RedmineManager redmineManager, NameValueCollection parameters) where T : class, new()
        {
            var resource = RedmineSerializer.GetResourceName(typeof(T));
            using var client = redmineManager.CreateWebClient(parameters);
            var json = JObject.Parse(await client.DownloadStringAsync($"{redmineManager.Host}{resource}.json").ConfigureAwait(false));
            var items = (json[resource] as JArray)?.Select(RedmineSerializer.FromJson<T>).ToList() ?? new List<T>();
            return new PagedResults<T>(items, (int?)json["total_count"] ?? items.Count, (int?)json["offset"] ?? 0, (int?)json["limit"] ?? items.Count);
        }

        /// <summary>
        /// Sends the file's bytes to uploads.json and gives the upload with its token, to be
        /// attached to an issue.
        /// </summary>
        public static async Task<Upload> UploadFileAsync(this RedmineManager redmineManager, byte[] data)
        {
            using var client = redmineManager.CreateWebClient(null, true);
            var response = await client.UploadDataAsync($"{redmineManager.Host}uploads.json", data).ConfigureAwait(false);
            return RedmineSerializer.ReadUpload((JObject)JObject.Parse(response)["upload"]);
        }
    }
}

// Stand-in for redmine-net-api's serialization: reads and writes the JSON of Redmine's REST API
// for issues, users and uploads.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Redmine.Net.Api.Types;

namespace Redmine.Net.Api.Serialization
{
    /// <summary>
    /// Converts between Newtonsoft JSON tokens and this stub's Issue and User types, and reads an
    /// upload token; any other type throws NotSupportedException, and only Issue can be written.
    /// The element name is the resource name without its last letter. Reading gives 0 for a missing
    /// id and null for other missing fields, and a custom field's value may be a string, an array
    /// or null. Writing an issue includes only its non-null fields and gives references as ids. It
    /// writes watcher ids only when Id is 0.
    /// </summary>
    public static class RedmineSerializer
    {
        /// <summary>
        /// The resource path of a type: "issues" for Issue and "users" for User.
        /// </summary>
        public static string GetResourceName(Type type)
        {
            if (type == typeof(Issue)) return "issues";
            if (type == typeof(User)) return "users";
            throw new NotSupportedException($"Redmine type \"{type.Name}\" is not supported.");
        }

        /// <summary>
        /// The JSON element name of one object: "issue" or "user".
        /// </summary>
        public static string GetElementName(Type type)
        {
            var resource = GetResourceName(type);
            return resource.Substring(0, resource.Length - 1);
        }

        public static T FromJson<T>(JToken token) where T : class
        {
            if (token == null || token.Type == JTokenType.Null) return null;
            if (typeof(T) == typeof(Issue)) return ReadIssue((JObject)token) as T;
            if (typeof(T) == typeof(User)) return ReadUser((JObject)token) as T;
            throw new NotSupportedException($"Redmine type \"{typeof(T).Name}\" is not supported.");
        }

        /// <summary>
        /// The body of a create or update call: {"issue": {...}} with ids for the references.
        /// </summary>
        public static string ToJson<T>(T obj)
        {
            if (obj is Issue issue)
                return new JObject { ["issue"] = WriteIssue(issue) }.ToString(Newtonsoft.Json.Formatting.None);
            throw new NotSupportedException($"Redmine type \"{typeof(T).Name}\" cannot be written.");
        }

        public static Issue ReadIssue(JObject o)
        {
            return new Issue
            {
                Id = (int?)o["id"] ?? 0,
                Project = ReadName(o["project"]),
                Tracker = ReadName(o["tracker"]),
                Status = ReadName(o["status"]),
                Priority = ReadName(o["priority"]),
                Author = ReadName(o["author"]),
                Category = ReadName(o["category"]),
                Subject = (string)o["subject"],
                Description = (string)o["description"],
                CreatedOn = (DateTime?)o["created_on"],
                UpdatedOn = (DateTime?)o["updated_on"],
                CustomFields = (o["custom_fields"] as JArray)?.OfType<JObject>().Select(ReadCustomField).ToList(),
                Watchers = (o["watchers"] as JArray)?.OfType<JObject>().Select(w => new Watcher { Id = (int?)w["id"] ?? 0, Name = (string)w["name"] }).ToList()
            };
        }

        public static User ReadUser(JObject o)
        {
            return new User
            {
                Id = (int?)o["id"] ?? 0,
                Login = (string)o["login"],
                FirstName = (string)o["firstname"],
                LastName = (string)o["lastname"],
                Email = (string)o["mail"]
            };
        }

        public static Upload ReadUpload(JObject o)
        {
            return new Upload { Token = (string)o["token"] };
        }

        private static IdentifiableName ReadName(JToken token)
        {
            if (token is not JObject o) return null;
            return new IdentifiableName { Id = (int?)o["id"] ?? 0, Name = (string)o["name"] };
        }

        /// <summary>
        /// A field's "value" is a string, or an array of strings for a multiple-value field.
        /// </summary>
        private static IssueCustomField ReadCustomField(JObject o)
        {
            var value = o["value"];
            var multiple = value is JArray;
            IEnumerable<string> values = value switch
            {
                JArray array => array.Select(v => (string)v),
                null => Array.Empty<string>(),
                _ when value.Type == JTokenType.Null => Array.Empty<string>(),
                _ => new[] { (string)value }
            };
            return new IssueCustomField
            {
                Id = (int?)o["id"] ?? 0,
                Name = (string)o["name"],
                Multiple = multiple,
                Values = values.Select(v => new CustomFieldValue(v)).ToList()
            };
        }

        /// <summary>
        /// Only fields that are set are written, so an update leaves the others as they are.
        /// </summary>
        private static JObject WriteIssue(Issue issue)
        {
            var o = new JObject();
            if (issue.Project != null) o["project_id"] = issue.Project.Id;
            if (issue.Tracker != null) o["tracker_id"] = issue.Tracker.Id;
            if (issue.Status != null) o["status_id"] = issue.Status.Id;
            if (issue.Priority != null) o["priority_id"] = issue.Priority.Id;
            if (issue.Category != null) o["category_id"] = issue.Category.Id;
            if (issue.Subject != null) o["subject"] = issue.Subject;
            if (issue.Description != null) o["description"] = issue.Description;
            if (issue.CustomFields != null)
            {
                o["custom_fields"] = new JArray(issue.CustomFields.Select(f => new JObject
                {
                    ["id"] = f.Id,
                    ["value"] = f.Multiple
                        ? new JArray((f.Values ?? new List<CustomFieldValue>()).Select(v => v.Info))
                        : (JToken)(f.Values?.FirstOrDefault()?.Info ?? "")
                }));
            }
            // Watchers can be given only when an issue is created.
            if (issue.Id == 0 && issue.Watchers != null)
                o["watcher_user_ids"] = new JArray(issue.Watchers.Select(w => w.Id));
            if (issue.Uploads != null)
            {
                o["uploads"] = new JArray(issue.Uploads.Select(u => new JObject
                {
                    ["token"] = u.Token,
                    ["filename"] = u.FileName,
                    ["description"] = u.Description,
                    ["content_type"] = u.ContentType
                }));
            }
            return o;
        }
    }
}

/*
 * Strips named properties from a JSON object tree in place, searching nested objects and objects
 * inside arrays depth-first before checking each property at the current level. It also resolves a
 * login to a display name through a user service taken from a new DI scope.
 */
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Security.Extensions;
using EVDEFEN.Web.TravelAdmin.Services.Users;

namespace EVDEFEN.Web.Services.Journal
{
    public static class JournalEntityService
    {
        /// <summary>
        /// Removes an array of properties.
        /// Nested properties are allowed, but others that match nested names still can't be removed.
        /// </summary>
        public static JToken RemoveProperties(JToken sourceObject, string[] propertiesToRemove)
        {
            if (sourceObject is not JObject jobj)
                throw new Exception("JObject is expected: " + sourceObject.ToString());

            // Matches are collected and removed only after the loop, because removing a property
            // while enumerating Children() would change the collection being walked.
            var remList = new List<JToken>();
            foreach (var child in sourceObject.Children())
            {
                if (child is not JProperty prop) continue;

                var propValue = prop.Value;
                if (propValue is JArray jArr)
                {
                    // array
                    foreach (var item in jArr)
                    {
                        // Only objects inside an array are searched; scalars and nested arrays are
                        // left as they are.
                        if (item is not JObject ji) continue;

                        _ = RemoveProperties(ji, propertiesToRemove);
                    }
                }
                else switch (propValue)
                    {
                        case JObject jo:
                            _ = RemoveProperties(jo, propertiesToRemove);
                            break;
                    default:
                        break;
                }

                // The name is lowercased before lookup, so entries in propertiesToRemove must be
                // lowercase. With ["password"], both "Password" and "password" are removed, but an
                // entry "Password" matches nothing.
                if (propertiesToRemove.Contains(prop.Name.ToLowerInvariant()))
                    remList.Add(child);
            }

            remList.ForEach(x => x.Remove());

            var result = sourceObject;
            return result;
        }

        /// <summary>
        /// Returns a human-readable user name
        /// </summary>
        public static string GetUserFullName(string userName, DataContext context)
        {
            using var scope = ServiceActivator.GetScope();
            var userSvc = scope.ServiceProvider.GetService<IUserService>();
            var userFound = userSvc.FindUserByLogin(userName, context);

            // Falls back to the raw login when no user is found or the full name is null.
            return userFound?.GetFullName() ?? userName;
        }
    }
}

/*
 * Prunes properties by name from a JSON object tree in place, and resolves a login to a user's
 * full name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Extensions.DependencyInjection;

using Newtonsoft.Json.Linq;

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
    /// Removes all properties from the <paramref name="sourceObject"/> matching <paramref name="propertiesToRemove"/>.
    /// </summary>
    public static JToken RemoveProperties(JToken sourceObject, String[] propertiesToRemove)
    {
      if (!(sourceObject is JObject))
        throw new Exception($"JObject is expected: {sourceObject}");

      var propertiesToRemoveSource = new List<JToken> ();
      // The children are copied to a list first so the loop works on a snapshot; matches are still
      // removed only afterwards.
      var childrenList = sourceObject.Children (). ToList (); 

      // Every child of a JObject is a JProperty, so this cast holds for all items.
      foreach (JProperty childObject in childrenList)
      {
        switch (childObject.Value)
        {
          // Only objects within an array are recursed into, so a property nested in an array of
          // arrays is never reached.
          case JArray:
            foreach (JToken childToken in (JArray) childObject.Value)
            {
              if (!(childToken is JObject))
                continue;

              RemoveProperties (childToken, propertiesToRemove);
            }
            break;

          case JObject:
            RemoveProperties (childObject.Value, propertiesToRemove);
            break;
        }

        // Child values are pruned before this check, so a matched property is dropped whole after
        // its contents were already processed.
        if (propertiesToRemove.Contains(childObject.Name.ToLowerInvariant()))
          propertiesToRemoveSource.Add (childObject);
      }

      propertiesToRemoveSource.ForEach(n => n.Remove());

      return sourceObject;
    }


    /// <summary>
    /// Gets the full name of the user with the specified login, or the login itself when no such user is found.
    /// </summary>
    public static String GetUserFullName(String userName, DataContext context)
    {
      // The scope, and any services resolved from it, are disposed once the name is returned.
      using (var scope = ServiceActivator.GetScope())
      {
        var userService = scope.ServiceProvider.GetService<IUserService>();

        var user = userService.FindUserByLogin(userName, context);
        return user?.GetFullName() ?? userName;
      }
    }
  }
}

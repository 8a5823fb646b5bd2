/*
 * Converts between user suggestions and report delivery targets, and sorts suggestion lists for
 * display. GetDelivery turns a suggestion into a subscription delivery when it carries a user Id,
 * or into a single-email delivery when it has only an e-mail. GetUserSuggestion goes the other way
 * and looks up the delivery's recipients through the user service and data context. A registered
 * user is flagged when its user name matches the current user's, ignoring case, and
 * ReorderToMoveCurrentOnTop uses the same comparison to put that user first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Reports.V2.Delivery;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.TravelAdmin.Services.Users;
using EVDEFEN.Web.TravelAdmin.Services.Users.Data;

namespace EVDEFEN.Web.Services.Reports
{
  public static class ReportDeliveryService
  {
    public static DeliveryBase GetDelivery(UserSuggestion userSuggestion)
    {
      // Id takes priority over Email, so a suggestion with both becomes a subscription keyed by
      // Id, and the e-mail is copied onto it.
      if (userSuggestion.Id.IsNotEmpty())
      {
        // A non-empty Id that is not a valid Guid throws instead of falling back to the e-mail.
        if (!Guid.TryParse(userSuggestion.Id, out var id))
          throw new Exception($"Incorrect user Id \"{userSuggestion.Id}\".");

        return new SubscriptionDelivery(id) { Email = userSuggestion.Email };
      }
      else if (userSuggestion.Email.IsNotEmpty())
        return new SingleEmailDelivery(userSuggestion.Email);
      else
        throw new Exception($"Unable to create delivery for user suggestion (Id={userSuggestion.Id}, e-mail={userSuggestion.Email}).");
    }

    public static IEnumerable<UserSuggestion> GetUserSuggestion(DeliveryBase delivery, IUserService userService, DataContext context)
    {
      // The first matching case wins, so a delivery that matches several patterns is handled by
      // the earliest one, and the case order is part of the behaviour.
      switch (delivery)
      {
        case SubscriptionEmailDelivery sed:
          return GetUsersByEmail(sed.Emails ?? Array.Empty<string>(), userService, context);
        case SubscriptionDelivery d:
          // An empty ApplicationUserId means the subscription names no account, so its e-mail
          // becomes an unregistered suggestion.
          if (d.ApplicationUserId != Guid.Empty)
          {
            var user = userService.GetUser(d.ApplicationUserId, context);
            var isCurrentUser = UserContext.Current.UserName.EqualsIgnoreCase(user.UserName);

            return new List<UserSuggestion> { new UserSuggestion(user, isCurrentUser) };
          }
          else if (d.Email.IsNotEmpty())
            return new List<UserSuggestion> { new UserSuggestion(d.Email) };
          else
            throw new Exception("Unable to create user suggestion for empty SubscriptionDelivery delivery.");
        case SingleEmailDelivery sed:
          return new List<UserSuggestion> { new UserSuggestion(sed.Email) };
        case EmailDelivery ed:
          return GetUsersByEmail(ed.Emails ?? Array.Empty<string>(), userService, context);
        default:
          throw new Exception("Unsupported delivery type: {nameof(delivery)}.");
      }
    }

    public static IEnumerable<UserSuggestion> GetUsersByEmail(IEnumerable<string> emails, IUserService userService, DataContext context)
    {
      var users = new List<UserSuggestion>();

      if (emails != null)
        foreach (var email in emails)
        {
          // E-mails with no matching user still give an unregistered suggestion, so the result has
          // one entry per input e-mail, in input order.
          var user = userService.FindUserByEmail(email, context);
          var userSuggestion = user != null
            ? new UserSuggestion(user, UserContext.Current.UserName.EqualsIgnoreCase(user.UserName))
            : new UserSuggestion(email);
          users.Add(userSuggestion);
        }

      return users;
    }

    private static UserSuggestion GetUserById(Guid userId, IUserService userService, DataContext context)
    {
      var user = userService.FindUserById(userId.ToString(), context);
      return user != null ? new UserSuggestion(user, UserContext.Current.UserName.EqualsIgnoreCase(user.UserName)) : null;
    }

    private static IList<UserSuggestion> GetUsersByUserName(IEnumerable<string> userNames, IUserService userService, DataContext context)
    {
      // Logins with no matching user are dropped, unlike in GetUsersByEmail.
      return userNames
        .Select(n => userService.FindUserByLogin(n, context))
        .Where(n => n != null)
        .Select(n => new UserSuggestion(n, UserContext.Current.UserName.EqualsIgnoreCase(n.UserName)))
        .ToList();
    }

    public static IList<UserSuggestion> ReorderToMoveCurrentOnTop(IList<UserSuggestion> users)
    {
      var currenUserName = UserContext.Current.UserName;
      var user = users.FirstOrDefault(n => n.UserName.EqualsIgnoreCase(currenUserName));

      // Registered users other than the current one are sorted by FullName, then unregistered ones
      // by Email, and Union drops repeated entries. For example, Bob, x@y, Me and Ann with Me as
      // the current user give Me, Ann, Bob, x@y.
      users = users.Where(n => n.IsRegistered && !n.UserName.EqualsIgnoreCase(UserContext.Current.UserName))
        .OrderBy(n => n.FullName)
        .Union(users.Where(n => !n.IsRegistered).OrderBy(n => n.Email))
        .ToList();

      // The current user, found before filtering, goes back in at index 0; if no entry matches,
      // the list simply stays sorted.
      if (user != null)
        users.Insert(0, user);

      return users;
    }
  }
}

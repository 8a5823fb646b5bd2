/*
 * JSON endpoints for account self-service: requesting a password-reset email, setting a new
 * password with a magicGuid, reading and updating the signed-in user's settings and password,
 * listing and toggling report subscriptions, resending a report, and returning the current user.
 * Most actions open a DataContext through GetDataContext with a descriptive message, resolve
 * IUserService from a scope created by ServiceActivator, and dispose the context in a finally
 * block. The two subscription actions load the caller by login and compare the caller with the
 * target userId; a mismatch is allowed only for the UserManager role.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.Extensions.DependencyInjection;
using Serilog;
using BrivoLio;
using BrivoLio.Services.EmailTemplates;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Reports.V2;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Reports.V2.Renders;
using EVDEFEN.Security;
using EVDEFEN.Security.Extensions;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Admin.Models;
using EVDEFEN.Web.Admin.Models.Grid;
using EVDEFEN.Web.Admin.Services.Administration;
using EVDEFEN.Web.Services.Administration.Data;
using EVDEFEN.Web.Services.Code;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.TravelAdmin.Services.Users;

namespace EVDEFEN.Web.Admin.Controllers
{
  public class AccountApiController : BaseApiController
  {
    [HttpPost]
    public ActionResult ResetPassword([FromBody]ResetPasswordModel model)
    {
      // A missing JSON body throws here instead of returning a validation error, so the client
      // gets a server error.
      if (model == null) throw new ArgumentNullException(nameof(model));

      using (var serviceScope = ServiceActivator.GetScope())
      {
        DataContext dc = null;
        try
        {
          // The context is assigned inside try so that the finally block disposes it on every exit
          // path, including the validation returns below; the null check there covers
          // GetDataContext itself throwing.
          dc = GetDataContext($"Reset of password for \"{model.email}\" email is requesting. ", false);
          var userService = serviceScope.ServiceProvider.GetService<IUserService>();

          // The format is checked before the lookup, so a malformed address never reaches the user
          // query.
          if (!Utils.IsValidEmail(model.email))
            return JsonValidationError("Email", "Incorrect e-mail format.");

          var user = userService.FindUserByEmail(model.email, dc);
          if (user == null)
            return JsonValidationError("Email", "Unable to find user with this email.");

          // When no restore template is configured, templateId stays null and is passed on as
          // null.
          Guid? templateId = null;
          if (GlobalSettings.PasswordRestoreTemplate.IsNotEmpty())
          {
            var emailTemplate = EmailTemplateService.Find(GlobalSettings.PasswordRestoreTemplate, dc);
            // A template name that is configured but not found is thrown as an error; the code
            // does not fall back to null.
            if (emailTemplate == null) throw new ApplicationException($"Unable to find \"{GlobalSettings.PasswordRestoreTemplate}\" e-mail template.");
            // The template Id is a string, so a value that is not a GUID makes Guid.Parse throw a
            // FormatException.
            templateId = Guid.Parse(((EmailTemplate)emailTemplate).Id);
          }

          // The link expiry is one day from now in server local time. For example, a request at
          // 10:00 gets an expiry of 10:00 the next day, which AccountController.ResetPassword
          // compares against DateTime.Now.
          var email = userService.SendEmailForClientPasswordReset(dc, user.UserName, user.GetFullName(), Url.ResetPassword(), templateId, DateTime.Now.AddDays(1));
          // A log entry is written only when an email object comes back; the response below is the
          // same either way.
          if (email != null) Log.ForContext(global::Serilog.Core.Constants.SourceContextPropertyName, "WebAccount").Information("Successful password reset request for user {0} from {1}. Email created for {2}", user.UserName, Request.Host, email.To);
        }
        finally
        {
          dc?.Dispose();
        }
        return Json(new { });
      }
    }

    public class ResetPasswordModel
    {
      public string email { get; set; }
    }

    [HttpPost]
    public ActionResult AssignPassword([FromBody]AssignPasswordModel model)
    {
      if (model == null) throw new ArgumentNullException(nameof(model));
      // Each of the three fields must be non-empty or an ArgumentNullException is thrown before
      // any data access.
      if (model.magicGuid.IsEmpty()) throw new ArgumentNullException(nameof(model.magicGuid));
      if (model.password.IsEmpty()) throw new ArgumentNullException(nameof(model.password));
      if (model.confirmPassword.IsEmpty()) throw new ArgumentNullException(nameof(model.confirmPassword));
      using (var dc = GetDataContext($"Assigning of password is requesting (magicUrl=\"{model.magicGuid}\").", false))
      using (var serviceScope = ServiceActivator.GetScope())
      {
        var userService = serviceScope.ServiceProvider.GetService<IUserService>();


        // On a false result, the value placed in the email out parameter is sent back to the
        // client as the error text.
        if (!userService.ChangePasswordByClientPasswordResetEmail(dc, model.magicGuid, model.password, Url.Login(), out var email, out var userName))
          return Json(new { success = false, error = email });

        Log.ForContext(global::Serilog.Core.Constants.SourceContextPropertyName, "WebAccount").Information("Successful password reset from emailed link for user {UserName} from {Address}.", userName, Request.Host);
        // On success the login URL is returned for the client to navigate to.
        return Json(new { success = true, loginUrl = Url.Login() });
      }
    }

    public class AssignPasswordModel
    {
      public string magicGuid { get; set; }
      public string password { get; set; }
      public string confirmPassword { get; set; }
    }

    [HttpPost]
    [AjaxRolesAuthorize]
    public ActionResult MySettings()
    {
      // The settings are always those of the signed-in login; no user id is taken from the
      // request.
      var userLogin = UserContext.Current.UserName;
      var user = AdministrationService.GetUserDtoByLogin(userLogin);
      var cultures = AdministrationService.GetAllCultures();
      return Json(new { user, cultures });
    }


    [HttpPost]
    [ValidateJson]
    [AjaxRolesAuthorize]
    public ActionResult MySettings_Update([FromBody]UserDto user)
    {
      // The Id in the posted DTO is checked against the caller, so another user's record can be
      // changed only when Utils.IsCurrentUserOrUserManager allows it.
      if (!Utils.IsCurrentUserOrUserManager(user.Id))
        throw new Exception($"User \"{UserContext.Current.UserName}\" can change only own details");
      AdministrationService.UpdateUser(user, false, out var validationErrorKeys, out var validationErrorMessages);
      return Json(new { });
    }

    [HttpPost]
    [ValidateJson]
    [AjaxRolesAuthorize]
    public ActionResult MySettings_ChangePassword([FromBody]NewPassword newPassword)
    {
      // The same gate applies here, using the UserId in the posted NewPassword.
      if (!Utils.IsCurrentUserOrUserManager(newPassword.UserId))
        throw new Exception($"User \"{UserContext.Current.UserName}\" can change only own password");
      AdministrationService.ChangePassword(newPassword.UserId, newPassword.OldVersion, newPassword.NewVersion,
        out var newPass);
      Log.ForContext(global::Serilog.Core.Constants.SourceContextPropertyName, "WebAccount").Information("User {AdminName} from {Address} successfully changed password for {UserName}.", UserContext.Current.UserName, Request.Host, newPass);
      return Json(new { });
    }

    [HttpPost]
    [AjaxRolesAuthorize]
    public async Task<ActionResult> MySettings_Subscriptions([FromBody]MySettings_SubscriptionsModel model, CancellationToken ct)
    {
      // The context is created before try, so the finally block disposes it asynchronously once
      // the action finishes, whether the result is success or an exception.
      var context = GetDataContext($@"Subscriptions of ""{model.userId}"" user are requesting.", false);
      try
      {
        using (var serviceScope = ServiceActivator.GetScope())
        {
          var userService = serviceScope.ServiceProvider.GetService<IUserService>();

          // All reports are loaded, and only those with a BuildCron are kept, ordered by name.
          // Each one offers only the Email subscription type, and resendEnabled mirrors the
          // report's IsActive flag.
          var savedReportConfigs = await ReportManager.GetAllReportsAsync(context, ct).ConfigureAwait(false);
          var reports = savedReportConfigs.Where(n => n.BuildCron.IsNotEmpty()).OrderBy(n => n.Name)
                                          .Select(n => new
                                          {
                                            reportId = n.Id,
                                            name = n.Name,
                                            subscriptionTypes = new List<RenderTypeEnum> { RenderTypeEnum.Email },
                                            resendEnabled = n.IsActive
                                          }).ToArray();
          // A userId that is not a GUID throws a FormatException here, before the rights check
          // runs.
          var userIdAsGuid = Guid.Parse(model.userId);

          var currentUser = userService.GetUserByLogin(UserContext.Current.UserName, context);

          // The rights check runs after the report list is built but before any subscriptions are
          // read.
          if (currentUser.UserId != userIdAsGuid && !UserContext.Current.IsInRole(ApplicationUserRoleEnum.UserManager))
            throw new Exception($@"Insufficiently rights to get subscriptions of ""{model.userId}"" user.");


          // The subscriptions returned are those of the target user, which may differ from the
          // caller when the caller is a UserManager.
          var userSubscriptions = await ReportSubscriber.GetUserSubscriptionsAsync(context, userIdAsGuid, ct).ConfigureAwait(false);


          return Json(new { reports, userSubscriptions });
        }
      }
      finally
      {
        if (context != null) await context.DisposeAsync();
      }
    }

    public class MySettings_SubscriptionsModel
    {
      public string userId { get; set; }
    }


    [HttpPost]
    [AjaxRolesAuthorize]
    public async Task<ActionResult> MySettings_Subscription([FromBody]MySettings_SubscriptionModel model, CancellationToken ct)
    {
      var context = GetDataContext($@"Assigning of subscriptions for ""{model.userId}"" user is requesting (reportAlias=""{model.reportId}"", renderType=""{model.renderType}"", isSubscribed={model.isSubscribed}).", false);
      try
      {
        using (var serviceScope = ServiceActivator.GetScope())
        {
          var userService = serviceScope.ServiceProvider.GetService<IUserService>();

          // The parse and rights check mirror MySettings_Subscriptions and run before any
          // subscription change.
          var userIdAsGuid = Guid.Parse(model.userId);
          var currentUser = userService.GetUserByLogin(UserContext.Current.UserName, context);

          if (currentUser.UserId != userIdAsGuid && !UserContext.Current.IsInRole(ApplicationUserRoleEnum.UserManager))
            throw new Exception($@"Insufficiently rights to change subscriptions of ""{model.userId}"" user.");

          // The isSubscribed flag chooses between subscribing and unsubscribing the target user
          // for this reportId and renderType pair.
          if (model.isSubscribed)
          {
            await ReportSubscriber.SubscribeUserAsync(context, model.reportId, userIdAsGuid, model.renderType, ct).ConfigureAwait(false);
          }
          else
          {
            await ReportSubscriber.UnsubscribeUserAsync(context, model.reportId, userIdAsGuid, model.renderType, ct).ConfigureAwait(false);
          }
          return Json(new { });
        }
      }
      finally
      {
        if (context != null) await context.DisposeAsync();
      }
    }

    public class MySettings_SubscriptionModel
    {
      public string userId { get; set; }
      public long reportId { get; set; }
      public RenderTypeEnum renderType { get; set; }
      public bool isSubscribed { get; set; }
    }


    [HttpPost]
    [AjaxRolesAuthorize]
    public async Task<ActionResult> Reports_Resend([FromBody]Reports_ResendModel model, CancellationToken ct)
    {
      DataContext context = GetDataContext($@"Resend of ""{model.reportId}"" report is requesting", false);
      try
      {
        using (var serviceScope = ServiceActivator.GetScope())
        {
          var userService = serviceScope.ServiceProvider.GetService<IUserService>();

          // No target user comes from the request; the resend is always for the signed-in caller.
          var currentUser = userService.GetUserByLogin(UserContext.Current.UserName, context);
          await ReportManager.ResendReportAsync(context, currentUser.UserId, model.reportId, ct).ConfigureAwait(false);

          // The caller's email address is returned with the response.
          return Json(new { email = currentUser.Email });
        }
      }
      finally
      {
        if (context != null) await context.DisposeAsync();
      }
    }

    public class Reports_ResendModel
    {
      public int reportId { get; set; }
    }

    [HttpGet]
    [AjaxRolesAuthorize]
    public ActionResult Me()
    {
      // This returns the same user DTO as MySettings, through GET and without the culture list.
      var userLogin = UserContext.Current.UserName;
      var user = AdministrationService.GetUserDtoByLogin(userLogin);
      return Json(user);
    }
  }
}

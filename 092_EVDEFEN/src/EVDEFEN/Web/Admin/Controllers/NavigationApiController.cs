/*
 * Returns navigation data as JSON for the admin front end and answers cross-site requests. Query
 * gives one of three answers. Anonymous callers get empty menus. Users who are not back-office
 * users get empty menus flagged as authenticated. Back-office users get the main, settings and
 * user menus, which NavigationService builds from the controller's URL helper. Booking returns the
 * booking URLs from the same service.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Services.Navigation;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.TravelAdmin.Services.Users;

namespace EVDEFEN.Web.Admin.Controllers;

[AllowCrossSiteJson]
public class NavigationApiController : BaseApiController
{
    private readonly IUserService _userService;
    private readonly DiDataContext _dataContext;

    public NavigationApiController(IUserService userService, DiDataContext dataContext)
    {
        _userService = userService;
        _dataContext = dataContext;
    }
		
    [HttpGet]
    public ActionResult Query()
    {
        // All three answers keep the same five fields, so the client can read them without
        // checking which case it got.
        if (!UserContext.Current.IsAuthenticated)
            return Json(new
            {
                MainMenu = Array.Empty<object>(),
                SettingsMenu = Array.Empty<object>(),
                UserMenu = Array.Empty<object>(),
                IsAuthenticated = false,
                IsBackOfficeUser = false
            });

        // The user is looked up by login name in the injected data context, and only its
        // IsBackofficeUser flag is used.
        var user = _userService.GetUserByLogin(UserContext.Current.UserName, _dataContext);
        var isBackOfficeUser = user.IsBackofficeUser;

        if(!isBackOfficeUser)
            return Json(new
            {
                MainMenu = Array.Empty<object>(),
                SettingsMenu = Array.Empty<object>(),
                UserMenu = Array.Empty<object>(),
                IsAuthenticated = true,
                IsBackOfficeUser = isBackOfficeUser
            });

        var navigationService = new NavigationService();

        var mainMenu = navigationService.GetMainMenu(Url);
        var settingsMenu = navigationService.GetSettingsMenuGrouped(Url);
        var userMenu = navigationService.GetUserMenu(Url);
        return Json(new
        {
            MainMenu = mainMenu,
            SettingsMenu = settingsMenu,
            UserMenu = userMenu,
            IsAuthenticated = true,
            IsBackOfficeUser = true
        });
    }

    [HttpGet]
    [AjaxRolesAuthorize]
    public ActionResult Booking()
    {
        var navigationService = new NavigationService();
        var urls = navigationService.GetBookingUrls();

        return Json(new
        {
            Urls = urls
        });
    }
}

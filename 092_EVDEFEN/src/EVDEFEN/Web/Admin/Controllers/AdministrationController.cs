/*
 * Serves the administration pages for application settings, report settings, the log, log details
 * and countries. Each action only renders its view once the caller passes that action's role
 * check.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using BrivoLio.Services.Concrete;
using BelbeRix;
using EVDEFEN.Entities.Support;
using EVDEFEN.Transfer;
using EVDEFEN.Travel;
using EVDEFEN.Travel.Data.Abstract;
using EVDEFEN.Transfer.Data.Abstract;
using EVDEFEN.Travel.Data.Concrete;
using EVDEFEN.Transfer.Data.Concrete;
using EVDEFEN.Travel.Model.Common;
using BrivoLio.Services.AdminApp.Data;
using BrivoLio.Services.AdminApp;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.Admin.Data;
using BelbeRix.DependencyInjection;
using EVDEFEN.Web.TravelAdmin.Services;
using BelbeRix.Web;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Filters;
using EVDEFEN.Processor.Cache;

namespace EVDEFEN.Web.Admin.Controllers
{
	/// <summary>
	/// Every action needs an authenticated user and then its own role: APP_SETTINGS__VIEW for the
	/// settings and countries pages, LOG__VIEW for the two log pages.
	/// </summary>
	[Authorize]
	[PreferredCulture]
	[FileDownloadResultFilter]
	public class AdministrationController : BaseController
	{
		#region App Settings

		[RolesAuthorize(ApplicationUserRoleEnum.APP_SETTINGS__VIEW)]
		public ActionResult Settings()
		{
			return View();
		}

		[RolesAuthorize(ApplicationUserRoleEnum.APP_SETTINGS__VIEW)]
		public ActionResult ReportSettings()
		{
			return View();
		}

		[RolesAuthorize(ApplicationUserRoleEnum.LOG__VIEW)]
		public ActionResult Log()
		{
			return View();
		}

		[RolesAuthorize(ApplicationUserRoleEnum.LOG__VIEW)]
		public ActionResult Log_Details()
		{
			// The view name LogDetails is passed explicitly because it differs from the action
			// name Log_Details, which would otherwise be the view looked up.
			return View("LogDetails");
		}

		[RolesAuthorize(ApplicationUserRoleEnum.APP_SETTINGS__VIEW)]
		public ActionResult Countries()
		{
			return View();
		}
		#endregion
	}
}

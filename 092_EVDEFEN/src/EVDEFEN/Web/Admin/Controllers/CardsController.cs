/*
 * Serves the card pages to users in the Agent role: a list page, and one Details view that is used
 * both for a new card and for an existing one. New passes the string form of Guid.Empty as the
 * view model, where Details passes the route id, so the view always receives a string id.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Code;
using EVDEFEN.Web.Admin.Membership;
using EVDEFEN.Web.Admin.Extensions;
using BelbeRix;
using BrivoLio;
using BrivoLio.Tags;
using BrivoLio.Settings;
using EVDEFEN.Travel.Services.Offices;
using EVDEFEN.Travel.Services.Offices.Data;
using EVDEFEN.Travel.Services.Carriers;
using EVDEFEN.Travel.Services.Carriers.Data;
using EVDEFEN.Travel.Services.Commissions.Data;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Commissions;
using EVDEFEN.Processor.Rules;
using BrivoLio.BusinessObjects.Security;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.Services.Processor;
using EVDEFEN.Web.Services.Processor.Data;
using EVDEFEN.Processor;
using Newtonsoft.Json;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Web.Admin.Controllers
{
	public class CardsController : BaseController
	{
		#region Actions

		/// <summary>
		/// Each action carries its own Agent-role attribute, because the class has none.
		/// </summary>
		[RolesAuthorize(ApplicationUserRoleEnum.Agent)]
		public ActionResult Index()
		{
			return View();
		}

		[RolesAuthorize(ApplicationUserRoleEnum.Agent)]
		public ActionResult New()
		{
			return View("Details", Guid.Empty.ToString());
		}

		[RolesAuthorize(ApplicationUserRoleEnum.Agent)]
		public ActionResult Details([FromRoute]string id)
		{
			return View("Details", id.ToString());
		}

		#endregion
	}
}

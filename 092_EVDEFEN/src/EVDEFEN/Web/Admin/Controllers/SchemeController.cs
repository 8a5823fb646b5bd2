/*
 * Serves the admin pages and dialogs for schemes, each action guarded by a role check. Most
 * actions only return a view or partial view, and those that take a scheme id check it first and
 * pass the id string on as the view model. Details and Edit open a DataContext, resolve a scheme
 * and redirect to the URL of the scheme they found. VersionEdit may swap the id for that of a
 * draft. History builds a model listing every version. EditCondition creates a condition model
 * from a type name by reflection.
 */
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Admin.Models.PriceOptimizerScheme;
using EVDEFEN.Web.Services;
using EVDEFEN.Web.Services.Code;
using EVDEFEN.Web.Services.Service;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Controllers
{
	[PreferredCulture]
	public class SchemeController : BaseController
	{
		[RolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read, ApplicationUserRoleEnum.Scheme_EditOnly)]
		public ActionResult Index()
		{
			return View();
		}

		[RolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read)]
		public ActionResult NewScheme()
		{
			return PartialView("~/Views/Scheme/Dialogs/NewScheme.cshtml");
		}

		[RolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read)]
		public ActionResult Properties()
		{
			return View();
		}

		[RolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read)]
		public ActionResult New()
		{
			return PartialView("~/Views/Scheme/New.cshtml");
		}

		[RolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read, ApplicationUserRoleEnum.Scheme_EditOnly, ApplicationUserRoleEnum.Scheme_View)]
		public async Task<ActionResult> Details([FromRoute] string schemeId, CancellationToken ct)
		{
			// The id is checked here before Guid.Parse is applied to it below.
			Utils.CheckGuid(schemeId);

			await using (DataContext context = GetDataContext($"Last enabled or activated scheme \"{schemeId}\" is requesting.")) {
				Scheme scheme = await SchemeService.GetEnabledOrLastActivatedAsync(Guid.Parse(schemeId), context, ct).ConfigureAwait(false);
				// If no enabled or last-activated scheme is found, this goes to the scheme list
				// instead. Otherwise it goes to the details URL of the scheme found, whose Id may
				// differ from the requested schemeId.
				return Redirect(scheme == null ? Url.Schemes() : Url.SchemeDetails(scheme.Id));
			}
		}

		[RolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read, ApplicationUserRoleEnum.Scheme_EditOnly, ApplicationUserRoleEnum.Scheme_View)]
		public ActionResult Version([FromRoute] string schemeId)
		{
			SchemeHelper.CheckSchemeId(schemeId);
			// The cast to object makes the string the view model, so the View(string) overload
			// does not treat it as a view name.
			return View((object)schemeId);
		}

		[RolesAuthorize(ApplicationUserRoleEnum.Integration_NavitaireApiAccess)]
		public ActionResult Explore([FromRoute] string schemeId)
		{
			SchemeHelper.CheckSchemeId(schemeId);
			return View((object)schemeId);
		}

		[RolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read, ApplicationUserRoleEnum.Scheme_EditOnly, ApplicationUserRoleEnum.Scheme_View)]
		public ActionResult Processing([FromRoute] string schemeId)
		{
			SchemeHelper.CheckSchemeId(schemeId);
			return View((object)schemeId);
		}

		[RolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read, ApplicationUserRoleEnum.Scheme_EditOnly, ApplicationUserRoleEnum.Scheme_View)]
		public ActionResult ViewProperties()
		{
			return View();
		}

		[RolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read)]
		public ActionResult Edit([FromRoute] string id)
		{
			Utils.CheckGuid(id);

			using (DataContext context = GetDataContext($"Last version of \"{id}\" scheme is requesting.")) {
				Scheme scheme = SchemeService.LoadLast(Guid.Parse(id), context);
				// Redirects to the edit URL of the scheme LoadLast returns, not to the id in the
				// route.
				return Redirect(Url.SchemeEdit(scheme.Id));
			}
		}

		[RolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read)]
		public ActionResult VersionEdit([FromRoute] string schemeId, [FromQuery] bool forceVersion = false)
		{
			SchemeHelper.CheckSchemeId(schemeId);

			// With forceVersion, the rendered id becomes that of the draft GetDraft returns for
			// the current user's full name. Without it, the requested id is shown unchanged.
			if (forceVersion) {
				using (DataContext context = GetDataContext($"Draft of \"{schemeId}\" scheme is requesting (forceVersion={forceVersion}).")) {
					Scheme scheme = SchemeService.GetScheme(context, schemeId);
					Scheme draft = scheme.GetDraft(UserContext.Current.GetFullName(), context);
					schemeId = draft.Id;
				}
			}

			return View((object)schemeId);
		}

		[RolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read, ApplicationUserRoleEnum.Scheme_EditOnly, ApplicationUserRoleEnum.Scheme_EditOnly, ApplicationUserRoleEnum.Scheme_View)]
		public ActionResult Conditions()
		{
			return View();
		}

		[RolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read, ApplicationUserRoleEnum.Scheme_EditOnly, ApplicationUserRoleEnum.Scheme_View, ApplicationUserRoleEnum.SchemeSetting_PriceOptimizer)]
		public ActionResult History([FromRoute] string schemeId)
		{
			try {
				// Splits the route id into the versionable object id and, through the out
				// parameter, the selected version number.
				Guid versionableObjectId = SchemeHelper.ParseSchemeId(schemeId, out int selectedVersion);

				using (DataContext db = GetDataContext($"History of scheme \"{schemeId}\" is requesting.")) {
					// Loads all versions stored for that object id and keeps only Scheme
					// instances, newest version number first.
					List<Scheme> versions = VersionableObject.LoadAllVersions(typeof(Scheme), versionableObjectId.ToString(), null, null, db, false).OfType<Scheme>()
						.OrderByDescending(n => n.VersionNumber)
						.ToList();
					HistoryModel model = new HistoryModel() {
						Versions = versions,
						SelectedVersion = selectedVersion,
						IsSchemeDeleted = versions.All(n => n.IsDeleted),
					};
					// User names are resolved while the context is still open, before the using
					// block disposes it.
					model.PreprocessUserNames(db);

					return PartialView(model);
				}
			}
			catch (Exception exception) {
				Log.ForContext<SchemeController>().Error(exception, "Unable to get versions for Scheme {SchemeId}", schemeId);
				return new ContentResult() { Content = "<i>History of versions is unavailable</i>" };
			}
		}

		[RolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read)]
		public ActionResult GoogleMap()
		{
			return PartialView("~/Views/Scheme/Dialogs/GoogleMap.cshtml");
		}

		[RolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read, ApplicationUserRoleEnum.Scheme_EditOnly, ApplicationUserRoleEnum.Scheme_View)]
		public ActionResult Session()
		{
			return View();
		}

		[HttpGet, RolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read, ApplicationUserRoleEnum.Scheme_EditOnly, ApplicationUserRoleEnum.Scheme_View)]
		public ActionResult EditCondition(string type)
		{
			// Empty names throw at once. Otherwise the name is resolved with Type.GetType, and
			// only types implementing ICondition pass the next check.
			if (type.IsEmpty())
				throw new ArgumentNullException(nameof(type));

			Type t = Type.GetType(type);
			if (t == null || !typeof(EVDEFEN.Processor.ICondition).IsAssignableFrom(t))
				throw new Exception($"Unable to get type \"{type}\".");

			// Activator.CreateInstance needs a public parameterless constructor. The default
			// instance it builds becomes the dialog's model.
			object model = Activator.CreateInstance(t);
			if (model == null)
				throw new Exception($"Unable to instanciate object \"{type}\".");

			return PartialView("~/Views/Scheme/Dialogs/EditCondition.cshtml", model);
		}

		[RolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read, ApplicationUserRoleEnum.Scheme_EditOnly, ApplicationUserRoleEnum.Scheme_View, ApplicationUserRoleEnum.SchemeSetting_PriceOptimizer)]
		public ActionResult Sources_History()
		{
			return PartialView("~/Views/Scheme/Dialogs/SourceHistory.cshtml");
		}

		[RolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read, ApplicationUserRoleEnum.Scheme_EditOnly, ApplicationUserRoleEnum.Scheme_View, ApplicationUserRoleEnum.SchemeSetting_PriceOptimizer)]
		public ActionResult Sources_HistoryGroup()
		{
			return PartialView("~/Views/Scheme/Dialogs/SourceHistoryGroup.cshtml");
		}

		[RolesAuthorize(ApplicationUserRoleEnum.SchemeSetting_Read, ApplicationUserRoleEnum.Scheme_EditOnly, ApplicationUserRoleEnum.Scheme_View, ApplicationUserRoleEnum.SchemeSetting_PriceOptimizer)]
		public ActionResult Sources_HistoryItem()
		{
			return PartialView("~/Views/Scheme/Dialogs/SourceHistoryItem.cshtml");
		}
	}
}

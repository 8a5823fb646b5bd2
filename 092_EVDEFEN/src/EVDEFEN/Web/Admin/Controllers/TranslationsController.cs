/*
 * Renders the Translations page view, which only Admin-role users may open.
 */
using Microsoft.AspNetCore.Mvc;
using BelbeRix;
using EVDEFEN.Web.Admin.Attributes;

namespace EVDEFEN.Web.Admin.Controllers
{
	public class TranslationsController : BaseController
	{
		[RolesAuthorize(ApplicationUserRoleEnum.Admin)]
		public ActionResult Translations()
		{
			return View();
		}
	}
}

/*
 * Keeps older support admin addresses working by answering each with a permanent redirect to the
 * URL a Url helper builds for the matching page. Templates_Reply_Details is the only action that
 * reads data. It loads the template to choose between the booking and common reply lists before
 * appending the id.
 */
namespace EVDEFEN.Web.Admin.Controllers
{
	using System;
	using Microsoft.AspNetCore.Mvc;
	using BrivoLio.AccountGroups;
	using BrivoLio.AccountTypes;
	using BelbeRix;
	using EVDEFEN.Processor.WF;
	using EVDEFEN.Travel.Services.TopicTemplates;
	using EVDEFEN.Web.Admin.Attributes;
	using EVDEFEN.Web.Admin.Extensions;
	using EVDEFEN.Web.Services.Helpers;

	[RolesAuthorize(ApplicationUserRoleEnum.TgAdmin)]
	public class SupportController : BaseController
	{
		#region Action methods

		public ActionResult Settings()
		{
			return RedirectPermanent(Url.SupportSettings());
		}

		#endregion

		#region Action methods (Templates)

		public ActionResult CommonReplyTemplates()
		{
			return RedirectPermanent(Url.SupportCommonReplyTemplates());
		}

		public ActionResult BookingReplyTemplates()
		{
			return RedirectPermanent(Url.SupportBookingReplyTemplates());
		}

		public ActionResult Templates_New(bool bookingRelated)
		{
			return RedirectPermanent(Url.SupportTemplatesNew(bookingRelated));
		}

		public ActionResult Templates_Reply_Details([FromRoute] string id)
		{
			if (id.IsEmpty())
				throw new ArgumentNullException("id");

			using (var dataContext = GetDataContext($"\"Reply\" template \"{id}\" is requesting."))
			{
				var template = TopicTemplateService.GetDetails(dataContext, id);
				// BookingRelated true picks the booking reply list and false the common one. The
				// id is then appended after a slash to form the detail address.
				var conrollerUrl = template.BookingRelated ? Url.SupportBookingReplyTemplates() : Url.SupportCommonReplyTemplates();

				return RedirectPermanent(conrollerUrl + "/" + id);
			}
		}

		public ActionResult SystemTemplates()
		{
			return RedirectPermanent(Url.SupportSystemTemplates());
		}

		public ActionResult Templates_System_Details([FromRoute] string id)
		{
			return RedirectPermanent(Url.SupportSystemTemplates() + "/" + id);
		}

		#endregion

		#region Action methods (Topics)

		public ActionResult Topics()
		{
			return RedirectPermanent(Url.SupportTopics());
		}

		public ActionResult Topics_New()
		{
			return RedirectPermanent(Url.SupportTopicsNew());
		}

		public ActionResult Topics_Details([FromRoute]string id)
		{
			return RedirectPermanent(Url.SupportTopics() + '/' + id);
		}
		#endregion
	}
}

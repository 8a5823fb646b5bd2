using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Web.Admin.Attributes;

namespace EVDEFEN.Web.Admin.Controllers
{
	/// <summary>
	/// The monitor's pages: the templates that its front end opens (a booking, a ticket, an e-mail and
	/// the history), whose data it reads from the monitor's API, and the e-mail attachments that the
	/// e-mail template links to. StatisticsController also logs its export errors under this type.
	/// </summary>
	public class PriceOptimizerMonitorController : BaseController
	{
		public ActionResult Booking() => View();

		public ActionResult Ticket() => View();

		public ActionResult Email() => View();

		public ActionResult History() => View();

		public ActionResult HistoryGroup() => View();

		public ActionResult HistoryItem() => View();

		/// <summary>
		/// One attachment of the e-mail, among those that monitor-api's Emails_Details lists: the
		/// document of the e-mail row itself (id 0) and its EmailAttachment rows.
		/// </summary>
		[RolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin, ApplicationUserRoleEnum.TicketIssuer, ApplicationUserRoleEnum.OperationDepartmentHead)]
		public ActionResult DownloadEmailAttachment([FromRoute] string emailId, [FromRoute] long attachmentId)
		{
			using var context = GetDataContext($"Attachment \"{attachmentId}\" of email \"{emailId}\" is requesting.");

			var email = ObjectFabric.GetObject(typeof(Email), emailId, context) as Email;
			if (email == null)
				throw new Exception($"Unable to load email with Id \"{emailId}\".");

			var attachment = email.GetMainAttachments().Concat(email.GetAttachments(context)).FirstOrDefault(n => n.EmailAttachId == attachmentId);
			if (attachment == null)
				throw new Exception($"Unable to find attachment \"{attachmentId}\" of email \"{emailId}\".");

			return Download(attachment.Body ?? [], attachment.Name);
		}
	}
}

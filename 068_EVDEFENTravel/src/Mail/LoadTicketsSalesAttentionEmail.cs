/*
 * Builds a high-importance system email about a loaded GDS ticket. The subject carries the
 * ticket's display number and PNR, and the caller's message text is passed under the "[Message]"
 * key.
 */
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using Serilog;

namespace EVDEFEN.Travel.Mail
{
	public class LoadTicketsSalesAttentionEmail : SystemEmail
	{
		private LoadTicketsSalesAttentionEmail() : base(Log.ForContext<LoadTicketsSalesAttentionEmail>())
		{
		}

		public static Email Send(DataContext dataContext, (EVDEFEN.Travel.DataFabric.GdsTicket ticket, Boolean onlyAttention, String message) tktData)
		{
			string eml_subj = "Attention for loaded ticket " + tktData.ticket.DisplayTicketNo + " and PNR " + tktData.ticket.PNR;
			var email = new LoadTicketsSalesAttentionEmail();
			// This is the only key handed to the base Send, so the message text is the only value
			// supplied for substitution.
			var dic = new Dictionary<string, string> { { "[Message]", tktData.message } };

			return email.Send(dataContext,
				eml_subj,
				dic,
				"System",
				"first.contact@company.example", "second.contact@company.example", "",
				300000,
				null,
				MimeKit.MessageImportance.High,
				EmailSettings.SendEmailNameFrom,
				EmailSettings.SendEmailFrom,
				null,
				null,
				EmailTypeEnum.LoadTicketsSalesAttention);
		}
	}
}

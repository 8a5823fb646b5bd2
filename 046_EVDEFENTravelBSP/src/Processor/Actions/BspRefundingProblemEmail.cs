/*
 * Sends a system HTML email about a BSPLink refunding problem. It fills bracketed placeholders
 * with the message, GDS, PNR and ticket numbers, then sends to the configured system To, Cc and
 * Bcc addresses.
 */
using System;
using System.Collections.Generic;
using BrivoLio;
using BrivoLio.MetaData;
using BrivoLio.PublicSettings;
using BrivoLio.RequestArguments;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using BrivoLio.Templates;
using System.Linq;
using EVDEFEN.Processor;
using BrivoLio.Settings;
using Serilog;
using BelbeRix;

namespace EVDEFEN.Travel.BSP.Processor.Actions;
/// <summary>
/// Email about a problem with ticket refunding
/// </summary>
public class BspRefundingProblemEmail : SystemEmail
{
	#region Construction
	private BspRefundingProblemEmail() : base(Log.ForContext<BspRefundingProblemEmail>()) { }
	#endregion

	#region Methods
	public static Email Send(DataContext dataContext, string pnr, GdsEnum? gds, string[] tickets, DateTime found, string message)
	{
		// For a null gds, gds.ToString() gives an empty string in the subject, while the [GDS] and
		// [PNR] values below fall back to the name of default(GdsEnum).
		var emailName = "Problem with BSPLink tickets refunding for " + GdsPnrHelper.DisplayPnr(gds.ToString(), pnr);
		BspRefundingProblemEmail instance = new();
		Dictionary<string, string> args = new()
		{
			{ "[Message]", message},
			{ "[GDS]", gds?.ToString() ?? default(GdsEnum).ToString() },
			{ "[PNR]", GdsPnrHelper.DisplayPnr(gds?.ToString() ?? default(GdsEnum).ToString(), pnr) ?? "" },
			{ "[TicketNumbers]", string.Join("<br /> ", tickets) },
			{ "[Subject]", emailName }
		};

		return instance.Send(dataContext, emailName, args, "System",
			EmailSettings.SystemEmailAddressTo, EmailSettings.SystemEmailAddressCc, EmailSettings.SystemEmailAddressBcc, 0, null, emailType: EmailTypeEnum.BackendSystemWithHtmlResult);
	}
	#endregion
}

/*
 * Sends a high-importance system email that reports a failed start-scheme magic URL request. Send
 * fills the subject, scheme name, PNR and error placeholders, joins the recipients with "; " and
 * passes everything to the base SystemEmail send with the configured sender name and address.
 */
using MimeKit;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Variables;

public class StartSchemeMagicUrlHandlerErrorEmail:SystemEmail {
	/// <summary>
	/// The constructor is private, so instances are only created inside Send.
	/// </summary>
	StartSchemeMagicUrlHandlerErrorEmail() : base(Log.ForContext<StartSchemeMagicUrlHandlerErrorEmail>()) {
	}

	public static Email Send(DataContext context, string error, string[] emails, string pnr, string schemeName) {
		var instance = new StartSchemeMagicUrlHandlerErrorEmail();
		var subject = "Error when processing email request from the customer for " + pnr;
		// These keys are the placeholders the email text is filled from; the subject also names
		// the PNR.
		var variables = new Dictionary<string, string?> {
			{ "[Subject]", subject },
			{ "[SchemeName]", schemeName },
			{ "[PNR]", pnr },
			{ "[Error]", error }
		};

		return instance.Send(context, subject, variables, "System", string.Join("; ", emails), null, null, 60, null, MessageImportance.High, EmailSettings.SendEmailNameFrom, EmailSettings.SendEmailFrom, null, null, EmailTypeEnum.System);
	}
}

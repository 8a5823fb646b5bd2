/*
 * Builds and sends the expiry warning for one corporate card to every non-deleted application user
 * who passes the role bit test. The subject and macros are chosen from the remaining day count.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Security;
using VCard;

namespace EVDEFEN.Tasks.Common;

public class CorporateCardExpirationWarningEmail : SystemEmail
{
	private CorporateCardExpirationWarningEmail() : base(Log.ForContext<CorporateCardExpirationWarningEmail>())
	{
	}

	public static Email Send(DataContext dataContext, CorporateCard card, int days)
	{
		using (new CultureDomain(GlobalSettings.BackofficeCulture))
		{
			CorporateCardExpirationWarningEmail email = new CorporateCardExpirationWarningEmail();

			var macros = new Dictionary<string, string>();
			// With days 3 the subject reads "will expire in 3 days". Days -2 is rewritten below to
			// "has expired 2 days ago", and days 0 or 1 keep the singular "day".
			var subject = $"Credit card \"{card.Name}\" will expire in {days} {(days > 1 ? "days" : "day")}.";
			if (days < 0)
			{
				subject = $"Credit card \"{card.Name}\" has expired {-days} {(-days > 1 ? "days" : "day")} ago.";
			}
			

			macros.Add("[CardName]", card.Name);
			// Any day count below 1 fills the macro with the expired wording instead of a number.
			macros.Add("[ExpiredText]", days < 1 ? " has expired": ", will expire in "+ days +" days" );
			var toEmail =
				string.Join(",",
					GetSchemeManagers(dataContext).Select(x => x.Email)
					);

			return email.Send(dataContext, subject, macros, DiagnosticHelper.AppName, toEmail, "", "", safe_interval: 30,
				"CorporateCardExpirationWarningEmail", null,
				emailType: EmailTypeEnum.Attention);
		}
	}

	private static List<ApplicationUser> GetSchemeManagers(DataContext context)
	{
		// The role is matched with a bit-exists test on 8, so users who also hold other role bits
		// still qualify.
		var bp = new List<BackendParameter>
					{
						new BackendParameter("ApplicationUserRole", 8, BackendParameterCompareEnum.BitExists),
						new BackendParameter("IsDeleted", false)
					};
		
		var managers = ObjectFabric.SearchObjects(typeof(ApplicationUser), bp, context, false).OfType<ApplicationUser>();
		return managers.ToList();
	}
}

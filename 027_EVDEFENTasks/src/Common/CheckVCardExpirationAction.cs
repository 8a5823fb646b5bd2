/*
 * Scans every corporate card on each run and emails a warning when a card is close to or past
 * expiry, sending more often as expiry nears. OnDoActionAsync works out each card's remaining days
 * and picks a band. SendWarningEmail sends the mail and stamps ExpirationEmailSent on the card,
 * and the next run reads that stamp to limit repeats. The business context pushed at the start is
 * popped in finally on every path.
 */
using System;
using VCard;
using Serilog;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Processor;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using BelbeRix;
using EVDEFEN.Mail;

namespace EVDEFEN.Tasks.Common;

/// <summary>
/// Check Virtual Cards Expiration date.
/// </summary>
public class CheckVCardExpirationAction : ActionBase
{
	public CheckVCardExpirationAction() : base(typeof(TaskActionResultAnswer))
	{
	}

	protected override string DefaultTitle => "Check VCard Expiration";
	public override bool HasProperties => false;

	public override Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
	{
		context.PushBusinessContext($"Check VCard expiration. Instance type=\"{result.WorkItem.GetType().Name}\"; InstranceId=\"{result.WorkItem.Id}\"");
		try
		{
			CorporateCard[] cards = CorporateCard.GetAllCards(context);
			var now = DateTimeHelper.BackOfficeNow;
			foreach (var card in cards)
			{
				// Cards with no number, or with a zero year or month, are skipped because no
				// expiry date can be built for them.
				if (string.IsNullOrWhiteSpace(card.CardNumber) || card.ExpYear == 0 || card.ExpMonth == 0)
					continue;

				// Expiry is midnight on the first day after the expiry month, and AddMonths rolls
				// month 12 into month 1 of the next year. A month outside 1–12 throws, which ends
				// the whole run in Error.
				var cardExpireDate = new DateTime(card.ExpYear, (int)card.ExpMonth, 1).AddMonths(1);
				var expiredDays = cardExpireDate - now;
				// There are three bands. At most one day left, including cards already expired,
				// repeats once a day has passed since the last email. One to seven days left
				// repeats weekly. Seven to fourteen days left sends only if no warning was ever
				// sent. For example, 5.5 days left with the last email 3 days ago sends nothing;
				// had one been due, Ceiling would report 6 days.
				if (expiredDays.TotalDays <= 1 && (card.ExpirationEmailSent == null || (now - card.ExpirationEmailSent.ToBackOfficeTime())!.Value.TotalDays > 1))
				{
					var emailId = SendWarningEmail(context, card, Convert.ToInt32(Math.Ceiling(expiredDays.TotalDays)));
					Serilog.Log.ForContext<CheckVCardExpirationAction>().Debug("Email with id {EmailId} sent. Expire due {Days} days. Card name - {CardName}. Last Warning email - {ExpirationEmailSent}", emailId, expiredDays.TotalDays, card.Name, card.ExpirationEmailSent);
				}
				else if (expiredDays.TotalDays <= 7 && expiredDays.TotalDays > 1 && (card.ExpirationEmailSent == null || (now - card.ExpirationEmailSent.ToBackOfficeTime())!.Value.TotalDays > 7))
				{
					var emailId = SendWarningEmail(context, card, Convert.ToInt32(Math.Ceiling(expiredDays.TotalDays)));
					Serilog.Log.ForContext<CheckVCardExpirationAction>().Debug("Email with id {EmailId} sent. Expire due {Days} days. Card name - {CardName}. Last Warning email - {ExpirationEmailSent}", emailId, expiredDays.TotalDays, card.Name, card.ExpirationEmailSent);
				}
				else if (expiredDays.TotalDays <= 14 && expiredDays.TotalDays > 7
				                                     && card.ExpirationEmailSent == null)
				{
					var emailId = SendWarningEmail(context, card, Convert.ToInt32(Math.Ceiling(expiredDays.TotalDays)));
					Serilog.Log.ForContext<CheckVCardExpirationAction>().Debug("Email with id {EmailId} sent. Expire due {Days} days. Card name - {CardName}. Last Warning email - {ExpirationEmailSent}", emailId, expiredDays.TotalDays, card.Name, card.ExpirationEmailSent);
				}
			}

			return Task.FromResult(ActionStateEnum.Complete);
		}
		catch (Exception exception)
		{
			Serilog.Log.ForContext<CheckVCardExpirationAction>().Error(exception, "CheckVCardExpirationAction Exception!");
		}
		finally
		{
			context.PopBusinessContext();
		}

		return Task.FromResult(ActionStateEnum.Error);
	}

	private string SendWarningEmail(DataContext context, CorporateCard card, int days)
	{
		var email = CorporateCardExpirationWarningEmail.Send(context, card, days);
		// The stamp is set only after Send returns, so a failed send leaves the card eligible on
		// the next run.
		card.ExpirationEmailSent = DateTime.UtcNow;
		card.Save(context, false);
		return email.Id;
	}
}

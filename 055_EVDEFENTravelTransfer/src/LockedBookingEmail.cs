/*
 * Builds and sends a system email telling that a booking must be closed. The mail goes to the lock
 * holder's email when one is set, otherwise to the default address, with the system CC and BCC
 * addresses. The [BookingId], [LockUserName] and [LockMinutes] placeholders are filled from the
 * arguments, and the work runs under the backoffice culture. The private constructor leaves Send
 * as the only way to create and send one.
 */
using BrivoLio;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using System.Collections.Generic;
using BelbeRix;
using BrivoLio.Settings;
using Serilog;

namespace EVDEFEN.Travel.Transfer
{
	public class LockedBookingEmail : SystemEmail
	{
		private LockedBookingEmail()
			: base(Log.ForContext<LockedBookingEmail>())
		{
		}

		public static void Send(DataContext context, string defaultAddressTo, int bookingId, ExtUser user, string sender, int lockMinutes, int safeEmailInterval)
		{
			using (new CultureDomain(GlobalSettings.BackofficeCulture))
			{
				var subject = $"Booking {bookingId} needs to be closed in Travelwire";
				var emailSenderName = DiagnosticHelper.AppName;
                var lockUserName = (string)null;
                // With a null user, or one whose Email is blank, the mail goes to defaultAddressTo
                // and the lock user name stays null.
                var addressTo = defaultAddressTo;
				if (user != null)
				{
					if (!string.IsNullOrWhiteSpace(user.Email)) addressTo = user.Email;
                    lockUserName = user.Name;
				}

				LockedBookingEmail email = new LockedBookingEmail();

				Dictionary<string, string> parameters = new Dictionary<string, string>
				{
					{"[BookingId]", bookingId.ToString()},
                    {"[LockUserName]", lockUserName.Capitalize()??""},
                    {"[LockMinutes]", lockMinutes.ToString()}
				};

				var addressCc = EmailSettings.SystemEmailAddressCc;
				var addressBcc = EmailSettings.SystemEmailAddressBcc;
				// safeEmailInterval and the template key "LockedBookingEmail" are passed through
				// to the base SystemEmail send.
				email.Send(
					context,
					subject,
					parameters,
					emailSenderName,
					addressTo,
					addressCc,
					addressBcc,
					safeEmailInterval,
					"LockedBookingEmail",
					null,
					EmailTypeEnum.System
				);
			}
		}
	}
}

/*
 * Reports an email whose recipient address is faulty by sending a system message through the
 * WrongToAddressEmail type. One Send describes an existing Email and refuses to report a problem
 * with one of the configured system addresses. The other describes a message that was never
 * created and sends to the error addresses it is given. Both build their template values under the
 * back-office culture.
 */
using MimeKit;
using Serilog;
using System.Collections.Generic;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Mail.System;

public class WrongToAddressEmail : SystemEmail
{
   public WrongToAddressEmail() : base(Log.ForContext<WrongToAddressEmail>()) { }

   public static Email Send(DataContext dataContext, Email email, string comments, MailboxAddress problemMailbox)
   {
      var adressTo = EmailSettings.SystemEmailAddressTo;
      var adressCc = EmailSettings.SystemEmailAddressCc;
      var adressBcc = EmailSettings.SystemEmailAddressBcc;

      if (problemMailbox is not null)
      {
         string? problemAddressString = problemMailbox.Address;

         // string.Equals here is ordinal and case-sensitive, so an address that differs from a
         // system address only in letter case is still reported.
         if ((!string.IsNullOrWhiteSpace(adressTo) && string.Equals(adressTo, problemAddressString))
            || (!string.IsNullOrWhiteSpace(adressCc) && string.Equals(adressCc, problemAddressString))
            || (!string.IsNullOrWhiteSpace(adressBcc) && string.Equals(adressBcc, problemAddressString)))
         {
            Log.ForContext<WrongToAddressEmail>().Fatal("Block send e-mail to {AddressTo} about problem address {ProblemAddress}", adressTo, problemAddressString);
            return null;
         }
      }

      using (_ = new CultureDomain(GlobalSettings.BackofficeCulture))
      {
         string subject = $"Error in the email address for Email Id:{email.EmailId}";
         var t = new WrongToAddressEmail();

         // Both overloads fill the same ten bracketed keys, so the template sees the same
         // placeholders from either one.
         var dict = new Dictionary<string, string> {
         { "[EmailId]", email.Id },
         { "[Subject]", email.Subject.IfEmpty("Not specified") },
         { "[BookingId]", email.BookingId ?? ""},
         { "[To]", email.To.IfEmpty("Not specified")},
         { "[CC]", email.CC.IfEmpty("Not specified")},
         { "[BCC]", email.BCC.IfEmpty("Not specified")},
         { "[TermTimeUtc]", email.TermTime?.ToString("{yyyy-MM-dd HH:mm:ss}") ?? ""},
         { "[Context_Pre]", dataContext.BusinessContextsToString ?? "" },
         { "[Comments_Pre]", comments ?? "" },
         {"[HtmlBody]", email.HtmlBody ?? "" }
         };

         // 15 is the safe interval of the inherited Send, and priority stays at its High default.
         return t.Send(dataContext, subject, dict, 15);
      }
   }

   public static Email Send(DataContext dataContext, string emailCc, string emailBcc
     , string errorTo, string errorCc, string errorBcc, string mailSubject
     , string bookingId, string emailHtmlBody, string comments)
   {
      using (_ = new CultureDomain(GlobalSettings.BackofficeCulture))
      {
         string subject = "Error in the mail field TO.";
         var t = new WrongToAddressEmail();
         // Uses the SystemEmail overload with template name WrongToAddressEmail, the fixed subject
         // as SafeGroup, and repeatCount 5. With five such messages created in the last 30
         // minutes, 5 > 5 is false and this one is sent. With six, it is dropped and null is
         // returned.
         return t.Send(dataContext, subject
            , new Dictionary<string, string> {
             { "[Subject]", mailSubject ?? "" },
             { "[BookingId]",bookingId ?? ""},
             { "[Context_Pre]", dataContext.BusinessContextsToString ?? "" },
             {"[HtmlBody]", emailHtmlBody ?? "" },
             { "[EmailId]", "not created"},
             {"[To]", "Not specified"},
             {"[CC]", emailCc.IfEmpty("Not specified")},
             {"[BCC]",  emailBcc.IfEmpty("Not specified")},
             {"[TermTimeUtc]", ""},
             { "[Comments_Pre]", comments ?? "" }
            }
            , DiagnosticHelper.AppName
            , errorTo
            , errorCc
            , errorBcc
            , 5
            , null
            , MessageImportance.High
            , null
            , null
            , null
            , null
            , EmailTypeEnum.SystemMessage);
      }
   }

}

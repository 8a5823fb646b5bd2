/*
 * Carries the subject, recipients, template, sender and priority of one notification.
 * NotificationEvent.Notify fills a blank To, Cc, Bcc, TemplateName or Creator with a default
 * before sending.
 */
using MimeKit;

namespace EVDEFEN.Mail.Notifications;

public class NotificationData
{
   public string To { get; set; }
   public string Cc { get; set; }
   public string Bcc { get; set; }
   public required string Subject { get; set; }
   public string Creator { get; set; }
   public string TemplateName { get; set; }
   public int SafeInterval { get; set; }
   public string SendFromName { get; set; }
   public string SendFromAddress { get; set; }
   public MessageImportance Priority { get; set; }
}

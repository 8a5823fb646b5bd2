/*
 * Builds a notification view from an e-mail, where the reference id carries the note id after a
 * '/'. The private constructor means instances come only from CreateIssueNotification. That method
 * returns null and logs a warning when the reference cannot be read.
 */
using Serilog;

using System;

using BelbeRix;
using EVDEFEN.Mail;

namespace EVDEFEN.Web.Services.Issues.Data;

public class IssueNotification
{
    private IssueNotification() { }

    public int NoteId { get; private set; }
    public long EmailId { get; private set; }
    public string ToAddress { get; private set; } = default!;
    public string? CcAddress { get; private set; }
    public string Subject { get; private set; } = default!;
    public DateTime? Sent { get; private set; }
    public string? SendError { get; private set; }

    public static IssueNotification? CreateIssueNotification(Email email)
    {
        var bookingIdParts = email.BookingId.Split("/");

        // The reference must have exactly two '/'-separated parts, the second passing IsNumber:
        // "abc/42" gives NoteId 42, while "42" or "a/b/42" give null.
        if (bookingIdParts.Length != 2 || !bookingIdParts[1].IsNumber())
        {
            Log.ForContext<IssueNotification>().Warning("Invalid \"reference Id\" of support request notification e-mail: {ReferenceId}", email.BookingId);
            return null;
        }

        return new IssueNotification
        {
            NoteId = bookingIdParts[1].Parse<int>(),
            EmailId = email.EmailId,
            ToAddress = email.To!,
            CcAddress = email.CC,
            Subject = email.Subject,
            Sent = email.Sent,
            SendError = email.SendingErrorMsg
        };
    }
}

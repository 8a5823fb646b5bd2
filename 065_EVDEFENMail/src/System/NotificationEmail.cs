using System.Collections.Generic;
using Serilog;
using BrivoLio;

namespace EVDEFEN.Mail.System;

/// <summary>
/// A notification to a person: sent once for each key (a case, a note), however often it is asked
/// for.
/// </summary>
public abstract class NotificationEmail : Email
{
    protected NotificationEmail() : base(Log.ForContext(typeof(NotificationEmail)))
    {
    }

    public Email Send(DataContext context, string subject, Dictionary<string, string> values,
        string to, string cc, string key, EmailTypeEnum emailType)
    {
        return Send(context, subject, values, null, to, cc, null, int.MaxValue, null,
            safe_group: key, emailType: emailType);
    }
}

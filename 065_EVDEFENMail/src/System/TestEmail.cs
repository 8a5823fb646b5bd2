/*
 * Sends a test email with a fixed subject and no placeholder values. The result of Send is
 * discarded.
 */
using System.Collections.Generic;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Mail.System;

public class TestEmail : SystemEmail
{
    public TestEmail() : base(Log.ForContext<TestEmail>())
    {
    }

    public static void Send(DataContext context)
    {
        using (new CultureDomain(GlobalSettings.BackofficeCulture))
        {
            var subject = "Test e-mail";

            var email = new TestEmail();
            // The map is empty, so no template placeholders are replaced.
            var dictionary = new Dictionary<string, string>{};


            email.Send(context, subject, dictionary, 1);
        }
    }    
}

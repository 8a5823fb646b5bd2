/*
 * Builds and sends a high-importance system e-mail about a failed or partial ingest run. The
 * static Send creates the private instance and sorts the intake items into skipped-item lines and
 * a count of items not yet processed. It fills the template placeholders with these values, the
 * title and any error text. It then hands everything to the base Send using the Ingest template.
 */
#nullable enable

using System;
using MimeKit;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BelbeRix;
using BrivoLio.Settings;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor;

namespace EVDEFEN.Tasks
{
    /// <summary>
    /// Tells the ingest requester that an ingest has a problem: items skipped, items still waiting,
    /// or an error that stopped the run. Instances only come from Send.
    /// </summary>
    public class IntakeProblemEmail : SystemEmail
    {
        private IntakeProblemEmail()
            : base(Serilog.Log.ForContext<IntakeProblemEmail>())
        {
        }

        public static Email Send(DataContext context, Scheme? scheme, string notifyEmail, string? nameForNotify, string itemName, List<IntakeItem>? items, string? error = null)
        {
            IntakeProblemEmail sm = new IntakeProblemEmail();

            // With no scheme, the title simply ends after the word scheme.
            string title = $"Problem with {itemName} ingest into scheme {scheme?.Name}";
            // A blank notify name falls back to the word Dear.
            string name = string.IsNullOrWhiteSpace(nameForNotify) ? "Dear" : nameForNotify;

            // One line per skipped item: its shown id and why it was skipped.
            var skipped = items?.Where(x => x.Result == IntakeItem.IntakeResultEnum.Skip)
                .Select(x => $"{x.DisplayId ?? x.IntakeItemId}: {x.SkipReason}")
                .ToList() ?? new List<string>();
            // Items whose Processed value is unset count as still waiting.
            var waiting = items?.Count(x => !x.Processed.HasValue) ?? 0;

            // The item name gains an s for more than one item. Processing shows the item count, or
            // an empty string when the list is null. Zero skipped or waiting counts become empty
            // strings rather than 0.
            Dictionary<string, string> dic = new Dictionary<string, string>
            {
                {"[CurrentDateTime]", DateTimeHelper.BackOfficeNow.ToString("g", Settings.GlobalSettings.BackofficeCulture)},
                {"[SchemeName]", scheme?.Name ?? ""},
                {"[ItemName]", items?.Count > 1 ? itemName + "s" : itemName},
                {"[UserFirstName]", name},
                {"[Processing]", items?.Count.ToString() ?? ""},
                {"[Subject]", title},
                {"[Error_Pre]", error ?? ""},
                {"[FailedCount]", skipped.Count == 0 ? string.Empty : skipped.Count.ToString()},
                {"[FailedItems_Pre]", string.Join(Environment.NewLine, skipped)},
                {"[NotProcessedCount]", waiting == 0 ? string.Empty : waiting.ToString()},
            };

            // The mail goes only to notifyEmail; the two following address arguments are empty.
            return sm.Send(context, title, dic,
                "Ingest",
                notifyEmail, "", "",
                0, "IntakeProblemEmail", MessageImportance.High,
                null, null, null, null, EmailTypeEnum.SystemMessage);
        }
    }
}

/*
 * Builds and sends the end-of-run report for an intake batch. It resolves a greeting name, fills a
 * placeholder dictionary with how many items ended in each result, and passes it to the inherited
 * SystemEmail send. The send uses the "IntakeResultEndOfProcessEmail" key and the SystemReport
 * email type.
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
using EVDEFEN.Security;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor;

namespace EVDEFEN.Tasks
{
    public class IntakeResultEndOfProcessEmail : SystemEmail
    {
        /// <summary>
        /// The constructor is private, so instances are only created inside Send, and each one gets
        /// a logger scoped to this type.
        /// </summary>
        private IntakeResultEndOfProcessEmail()
            : base(Serilog.Log.ForContext<IntakeResultEndOfProcessEmail>())
        {
        }

        #region Email

        /// <summary>
        /// When nameForNotify is blank, notifyEmail is split on commas, semicolons and spaces. Each
        /// address is looked up as a non-deleted ApplicationUser, and the capitalized first names
        /// are joined with ", ". So "a@x;b@x" with both matched gives something like "Ann, Bob".
        /// </summary>
        public static Email Send(DataContext context, Scheme scheme, string notifyEmail, string nameForNotify, string itemName, List<IntakeItem> items)
        {
            IntakeResultEndOfProcessEmail sm = new IntakeResultEndOfProcessEmail();
            
            string title = $"Report for {itemName} ingested into scheme {scheme?.Name}";
            string name = nameForNotify;
            if (string.IsNullOrWhiteSpace(name))
            {
                name = string.Join(", ", notifyEmail.Split(new char[]{',', ';', ' '}, StringSplitOptions.RemoveEmptyEntries)
                    .Select(email => ObjectFabric.SearchObjects<ApplicationUser>(
                            new List<BackendParameter>
                            {
                                new BackendParameter("email", email, BackendParameterCompareEnum.EQ),
                                new BackendParameter("IsDeleted", false, BackendParameterCompareEnum.EQ)
                            }, context, false).FirstOrDefault()?.FirstName.Capitalize()));
            }

            // This catches the case where the lookup still produced nothing usable, for example a
            // single address with no matching user, and falls back to the "Dear" greeting.
            if (string.IsNullOrWhiteSpace(name))
            {
                name = "Dear";
            }

            Dictionary<string, string> dic = new Dictionary<string, string>
            {
                {"[CurrentDateTime]", DateTimeHelper.BackOfficeNow.ToString("g", Settings.GlobalSettings.BackofficeCulture)},
                {"[SchemeName]", scheme?.Name ?? ""},
                {"[ItemName]", items?.Count > 1 ? itemName+"s" : itemName},
                { "[UserFirstName]", name },
                {"[Processing]",  items?.Count.ToString() ?? ""},
                {"[Subject]",  title},
                {"[CreatedCount]", items == null || !items.Any(x => x.Result == IntakeItem.IntakeResultEnum.Create) ? string.Empty : items.Count(x => x.Result == IntakeItem.IntakeResultEnum.Create).ToString()},
                {"[RunCount]", items == null || !items.Any(x => x.Result == IntakeItem.IntakeResultEnum.Run) ? string.Empty : items.Count(x => x.Result == IntakeItem.IntakeResultEnum.Run).ToString()},
                {"[NotProcessedCount]", items == null || !items.Any(x => x.Result == IntakeItem.IntakeResultEnum.None) ? string.Empty : items.Count(x => x.Result == IntakeItem.IntakeResultEnum.None).ToString()},
                {"[FailedCount]", items == null || !items.Any(x => x.Result == IntakeItem.IntakeResultEnum.Skip) ? string.Empty : items.Count(x => x.Result == IntakeItem.IntakeResultEnum.Skip).ToString()},
            };

            // [QueuedItemName] follows the None count: 2 or more gives itemName+"s", 1 gives
            // itemName, and 0 or a null list gives "". Both branches add the key, so the
            // placeholder is always present.
            if (items?.Any(x => x.Result == IntakeItem.IntakeResultEnum.None) ?? false)
            {
                dic.Add("[QueuedItemName]", items.Count(x => x.Result == IntakeItem.IntakeResultEnum.None) > 1 ? itemName + "s" : itemName);
            }
            else
            {
                dic.Add("[QueuedItemName]", "");
            }

            // The recipient is notifyEmail, the second address argument is empty, the third is a
            // fixed list, and the sender name and address come from EmailSettings.
            return sm.Send(context, title, dic, 
                "Ingest", 
                notifyEmail, "", "ops.alpha@vendor.example;ops.beta@vendor.example", 
                0, "IntakeResultEndOfProcessEmail", MessageImportance.Normal,
                EmailSettings.SendEmailNameFrom, EmailSettings.SendEmailFrom,
                null, null, EmailTypeEnum.SystemReport);
        }
        #endregion
    }
}

/*
 * Resolves a user's culture, stores a new one, builds culture-specific confirmation emails from
 * stored templates, and picks one address out of several by counting matching bookings. Culture
 * lookup falls back from the user's own PreferredCultureId to the CultureId of the Client found
 * for that user, then to GlobalSettings.BackofficeCultureId. Both message senders follow the same
 * path: choose a culture, find a named TopicTemplate in the system templates category, select its
 * part for that culture, render subject and body with the user as the only template parameter, and
 * save an Email whose recipients depend on the debug-mode settings. The async methods log
 * exceptions rather than letting them escape.
 */
using Microsoft.AspNetCore.Identity;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using Settings = BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Web.TravelClient.Helpers
{
    public static class AccountHelper
    {
        /// <summary>
        /// Logger tagged with this class as its source context, shared by every method here.
        /// </summary>
        private static ILogger _logger = Log.Logger.ForContext(typeof(AccountHelper));
        private static readonly ClaimsIdentityOptions _identOptions = new ClaimsIdentityOptions();

        /// <summary>
        /// Falls back in order: user preference, then client culture, then the backoffice default,
        /// so the result is never blank unless the backoffice setting itself is.
        /// </summary>
        public static async Task<string> GetUserCultureAsync(DataContext context, string userId, string userName, CancellationToken ct = default)
        {
            try
            {
                // A blank id skips the database lookups entirely.
                if (string.IsNullOrWhiteSpace(userId))
                {
                    return GlobalSettings.BackofficeCultureId;
                }

                // Holds the objects handed to the client lookup; it stays empty when the user
                // record is not found.
                var objs = new System.Collections.Generic.List<object>();
                ApplicationUser appuser = await ObjectFabric.GetObjectAsync<ApplicationUser>(userId, context, false, ct);
                if (appuser != null && !string.IsNullOrWhiteSpace(appuser.PreferredCultureId))
                {
                    return appuser.PreferredCultureId;
                }
                else if (appuser != null)
                {
                    objs.Add(appuser);
                }

                // When appuser is null, an empty array is passed; the null-conditional below
                // covers a missing client.
                Client cleint = await Client.GetClientForObjectsAsync(context, objs.ToArray(), ct);
                string cult = cleint?.CultureId;
                if (string.IsNullOrWhiteSpace(cult))
                {
                    return GlobalSettings.BackofficeCultureId;
                }

                return cult;
            }
            catch (Exception err)
            {
                // Any failure in the lookups is logged and the method still answers with the
                // backoffice culture below.
                _logger.Error(err, "AccountHelper.GetUserCulture exception");
            }

            return GlobalSettings.BackofficeCultureId;
        }

        /// <summary>
        /// Returns true only when the user record was found and saved; cult is stored as given,
        /// without checking its value.
        /// </summary>
        public static bool SetUserCulture(DataContext context, string userId, string cult)
        {
            bool rt = false;
            ApplicationUser user = ObjectFabric.GetObject<ApplicationUser>(userId, context, true);
            if (user != null)
            {
                user.PreferredCultureId = cult;
                user.Save(context);
                rt = true;
            }
            else
            {
                // A missing user leaves nothing changed and the caller gets false.
                _logger.Warning("AccountHelper.SetUserCulture failed. User not found");
            }

            return rt;
        }

        /// <summary>
        /// Renders the pin-code confirmation template for the user and saves it as an Email; any
        /// exception is logged and the method returns without saving.
        /// </summary>
        public static async Task SendPinCodeConfirmationMessageAsync(DataContext context, ApplicationUser user)
        {
            try
            {
                // The user is the sole parameter given to both the client lookup and the template
                // text preparation.
                object[] param = new ApplicationUser[] { user };
                string sculture = user.PreferredCultureId;
                if (string.IsNullOrWhiteSpace(sculture))
                {
                    // Used only when the user has no preferred culture; a null client makes the
                    // next line throw, which the outer catch logs.
                    Client client = await Client.GetClientForObjectsAsync(context, param, CancellationToken.None).ConfigureAwait(false);
                    sculture = client.CultureId;
                }

                var templates = await ObjectFabric.SearchObjectsAsync<TopicTemplate>([new("CategoryId", Settings.ApplicationSettings.SystemTemplatesCategoryId, BackendParameterCompareEnum.Equal)], context, false, CancellationToken.None).ConfigureAwait(false);
                // The template is located by a case-insensitive name match among all templates in
                // the system category; the first match wins.
                TopicTemplate template = templates.OfType<TopicTemplate>().FirstOrDefault(n => n.Name.EqualsIgnoreCase("Security pin-code confirmation message"));
                if (template == null)
                {
                    _logger.Error("\"New message\" notification email template is not found");
                    return;
                }
                // The culture is passed by ref, so the method may change it; the value after the
                // call is what the warning and CultureDomain use.
                var templatePart = template.SelectPart(ref sculture);
                if (templatePart == null)
                {
                    _logger.Warning("\"{Culture}\" part of \"{TemplateName}\" template is not found", sculture, template.Name);
                    return;
                }
                // Created before subject and body are prepared and disposed when the try block is
                // left, so it spans the whole rendering and save.
                using var cultureDomain = new CultureDomain(sculture);

                string subject = await templatePart.Subject.PrepareTextAsync(context, param, default).ConfigureAwait(false);
                string html = await templatePart.Body.PrepareTextAsync(context, param, default).ConfigureAwait(false);
                string text;

                // If converting the HTML to plain text through the template engine fails, the
                // simpler HtmlToText extension provides the plain body instead.
                try
                {
                    text = await HtmlPartTemplate.GetPlainAsync(context, html, default).ConfigureAwait(false);
                }
                catch (Exception err)
                {
                    _logger.Error(err, "Convertation of template part is failed");
                    text = html.HtmlToText();
                }
                // Recipient choice: outside debug mode the user's own address; in debug mode with
                // DebugModeAddresses a and b, To becomes "a;b"; in debug mode with an empty list,
                // To stays the system address.
                string emailto = Settings.EmailSettings.SystemEmailAddressTo;
                if (!Settings.SupportSettings.IsDebugMode)
                {
                    emailto = user.Email;
                }
                else
                {
                    // In debug mode the real recipient is kept visible in the subject, since the
                    // message goes elsewhere.
                    subject = $"Debug mode enabled. Message for {user.Email} with subject: {subject}";
                    if (Settings.SupportSettings.DebugModeAddresses.Any())
                    {
                        emailto = string.Join(";", Settings.SupportSettings.DebugModeAddresses);
                    }
                    
                }

                Email msg = new Email(true)
                {
                    To = emailto,
                    BCC = Settings.SupportSettings.IsDebugMode ? string.Join(";", Settings.SupportSettings.DebugModeAddresses) : "",
                    Priority = MimeKit.MessageImportance.Normal,
                    EmailType = EmailTypeEnum.Backoffice,
                    FromName = Settings.EmailSettings.SystemEmailSenderName,
                    FromEmail = Settings.EmailSettings.SystemEmailSenderEmail,
                    Creator = Assembly.GetExecutingAssembly()?.GetName()?.Name
                };

                msg.Subject = subject;
                msg.HtmlBody = html;
                msg.PlainBody = text;
                // The message is saved through the data context; this method returns once the save
                // completes.
                await msg.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false);

            }
            catch (Exception err)
            {
                _logger.Error(err, "AccountHelper.SendPinCodeConfirmationMessage exception");
            }
        }

        /// <summary>
        /// Same flow as the pin-code sender but for the magic link template; the user's culture, or
        /// the client's if blank, picks the template part.
        /// </summary>
        public static async Task SendMagicGuidConfirmationMessageAsync(DataContext context, ApplicationUser user)
        {
            try
            {
                object[] param = new ApplicationUser[] { user };
                string clientCultureString = user.PreferredCultureId;
                if (string.IsNullOrWhiteSpace(clientCultureString))
                {
                    Client client = await Client.GetClientForObjectsAsync(context, param, CancellationToken.None).ConfigureAwait(false);
                    clientCultureString = client.CultureId;
                }


                var templates = await ObjectFabric.SearchObjectsAsync<TopicTemplate>([new("CategoryId", Settings.ApplicationSettings.SystemTemplatesCategoryId, BackendParameterCompareEnum.Equal)], context, false, CancellationToken.None).ConfigureAwait(false);
                // Only the template name differs from the pin-code path; the first
                // case-insensitive match in the system category is used.
                TopicTemplate template = templates.OfType<TopicTemplate>().FirstOrDefault(n => n.Name.EqualsIgnoreCase("Security Magic link confirmation message"));
                if (template == null)
                {
                    _logger.Error("\"New message\" notification email template is not found");
                    return;
                }
                // Passed by ref; the possibly adjusted culture is what CultureDomain and the
                // warning receive.
                var templatePart = template.SelectPart(ref clientCultureString);
                if (templatePart == null)
                {
                    _logger.Warning("\"{Culture}\" part of \"{TemplateName}\" template is not found", clientCultureString, template.Name);
                    return;
                }
                using var cultureDomain = new CultureDomain(clientCultureString);
                string subject = await templatePart.Subject.PrepareTextAsync(context, param, default).ConfigureAwait(false);
                string html = await templatePart.Body.PrepareTextAsync(context, param, default).ConfigureAwait(false);
                string text;
                try
                {
                    text = await HtmlPartTemplate.GetPlainAsync(context, html, default).ConfigureAwait(false);
                }
                catch (Exception err)
                {
                    _logger.Error(err, "Conversation of template part is failed");
                    text = html.HtmlToText();
                }


                // Same routing as the pin-code message: user address normally, debug addresses or
                // the system address in debug mode.
                string emailto = Settings.EmailSettings.SystemEmailAddressTo;
                if (!Settings.SupportSettings.IsDebugMode)
                {
                    emailto = user.Email;
                }
                else
                {
                    subject = $"Debug mode enabled. Message for {user.Email} with subject: {subject}";
                    if (Settings.SupportSettings.DebugModeAddresses.Any())
                    {
                        emailto = string.Join(";", Settings.SupportSettings.DebugModeAddresses);
                    }

                }

                Email msg = new Email(true)
                {
                    To = emailto,
                    BCC = Settings.SupportSettings.IsDebugMode ? string.Join(";", Settings.SupportSettings.DebugModeAddresses) : "",
                    Priority = MimeKit.MessageImportance.Normal,
                    EmailType = EmailTypeEnum.Backoffice,
                    FromName = Settings.EmailSettings.SystemEmailSenderName,
                    FromEmail = Settings.EmailSettings.SystemEmailSenderEmail,
                    Creator = Assembly.GetExecutingAssembly()?.GetName()?.Name
                };

                msg.Subject = subject;
                msg.HtmlBody = html;
                msg.PlainBody = text;
                await msg.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false);
                

            }
            catch (Exception err)
            {
                _logger.Error(err, "AccountHelper.SendMagicGuidConfirmationMessage exception");
            }
        }

        /// <summary>
        /// Returns the address that appears in the fewest GdsBooking records across all known GDS
        /// types; null for null or empty input, and a single address is returned without any query.
        /// Example with two GDS types: a@x matches 3 and 1 bookings (4), b@x matches 0 and 2 (2),
        /// so b@x is returned.
        /// </summary>
        public static string GetNotAdminEmail(DataContext context, string[] emails) 
        {
            if (emails == null || emails.Length == 0) 
            {
                return null;
            }
            if (emails.Length == 1)
            {
                return emails[0];
            }

            Dictionary<string, long> foundemail = [];
            // The cache hint is saved and turned off so the counts come from fresh searches; the
            // finally block restores it even if a search throws.
            var cachehint = context.CacheUse;
            context.CacheUse = CacheUseHint.Disable;
            try 
            {
                
                // One parameter list is reused for every search; only the Value of each entry is
                // changed per iteration, and the spread copies the list into a new array for each
                // call.
                List<BackendParameter> parameters = 
                [
                    new ("GDS", GdsEnum.Unknown, BackendParameterCompareEnum.Equal),
                    new ("emails", null, BackendParameterCompareEnum.Like)
                ];

                foreach (var gds in GdsBackendBase.PossibleGdsTypes)
                {
                    // Unknown is skipped, so only concrete GDS values are counted.
                    if (gds == GdsEnum.Unknown)
                    {
                        continue;
                    }
                    parameters[0].Value = gds;

                    foreach (var em in emails)
                    {
                        // Lower-cased and wrapped in wildcards so any booking whose emails field
                        // contains the address matches.
                        parameters[1].Value = "%" + em.ToLower() + "%";

                        // Counts accumulate per address over all GDS types; a repeated address in
                        // the input adds its matches again under the same key.
                        if (foundemail.ContainsKey(em))
                        {
                            foundemail[em] += ObjectFabric.SearchIds(typeof(GdsBooking), [.. parameters], context, false).Length;
                        }
                        else
                        {
                            foundemail[em] = ObjectFabric.SearchIds(typeof(GdsBooking), [.. parameters], context, false).Length;
                        }
                    }
                }
            }
            finally 
            {
                context.CacheUse = cachehint;
                
            }
            // OrderBy is stable, so on a tie the address first inserted wins; if no GDS type was
            // searched the dictionary is empty and the default pair yields a null key.
            return foundemail.OrderBy(x=>x.Value).FirstOrDefault().Key;
        }

    }
}

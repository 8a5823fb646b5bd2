/*
 * Turns free-form email text from GDS records into EmailInfo entries and merges them into a
 * caller's list. Parse applies the CTCE and 1A substitutions, splits the text into candidate
 * addresses, cuts a hyphen suffix off the last domain label and validates each address with
 * Email.IsValidEmailAddress. It takes the pax reference either from the text itself or from each
 * pax tattoo in supplied GDS references. The SafeAdd and SafeAddDistinct wrappers parse and then
 * merge, folding an address already present into the existing entry.
 */
using System;
using System.Text.RegularExpressions;
using System.Net.Mail;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.DataFabric
{
    using System.Collections.Generic;
    using System.Linq;

    using Newtonsoft.Json;
    
    public class EmailInfo
    {
        [JsonConstructor]
        public EmailInfo(string email, EmailInfoTypeEnum emailType, string text, string sourceType,
            EmailInfoSourceEnum? source, string paxRef, bool isActual = true, DateTime? foundDate = null)
        {
            // Addresses are stored lower-cased, so a null email throws here; a null source becomes
            // the enum's default value.
            Email = email.ToLowerInvariant();
            EmailType = emailType;
            Text = text;
            SourceType = sourceType;
            Source = source ?? default;
            PaxRef = paxRef;
            IsActual = isActual;
            // FoundDate is still null at this point, so the supplied date is kept, or the current
            // UTC time when none is given.
            FoundDate = FoundDate ?? foundDate ?? DateTime.UtcNow;
        }

        public EmailInfo(string email, string text, string sourceType, EmailInfoSourceEnum source)
            : this(email, EmailInfoTypeEnum.Unknown, text, sourceType, source, null)
        {
            
        }

        public string Email { get; set; }

        public EmailInfoTypeEnum EmailType { get; set; }

        public string Text { get; set; }

        public string SourceType { get; set; }
        
        public EmailInfoSourceEnum Source { get; set; }

        public string PaxRef { get; set; }

        public bool IsActual { get; set; }

        public DateTime? FoundDate { get; set; }

        /// <summary>
        /// True when either the address or the text equals the masked value from
        /// GdsBookPersonalDataDestroyAction.
        /// </summary>
        public bool IsDestroyed => Email == GdsBookPersonalDataDestroyAction.MaskedEmail || Text == GdsBookPersonalDataDestroyAction.MaskedEmail;

        public override string ToString()
        {
            // Shows the original text when there is any, falling back to the address.
            return string.IsNullOrWhiteSpace(Text) ? Email : Text;
        }

        public override bool Equals(object obj)
        {
            if (obj is EmailInfo emailInfo)
            {
                // Text, IsActual and FoundDate take no part; the address compares ignoring case
                // and the other fields compare exactly.
                if (Email.Equals(emailInfo.Email, StringComparison.OrdinalIgnoreCase) &&
                    EmailType == emailInfo.EmailType &&
                    Source == emailInfo.Source &&
                    SourceType == emailInfo.SourceType &&
                    PaxRef == emailInfo.PaxRef)
                {
                    return true;
                }
            }
                
            return false;
        }
    }

    public static partial class EmailInfoParser
    {
        public static void SafeAdd(List<EmailInfo> emails, string text, EmailInfoTypeEnum? emailInfoType, string sourceType, EmailInfoSourceEnum source, GdsReference[] references)
        {
            var parsed = Parse(text, emailInfoType, sourceType, source, references);
            // Parse returns null for blank text and may return an empty array; both cases skip the
            // merge.
            if (parsed?.Length > 0)
            {
                SafeAddDistinct(emails, parsed);
            }
        }

        public static void SafeAdd(List<EmailInfo> emails, string text, EmailInfoTypeEnum? emailInfoType = null, string sourceType = null, EmailInfoSourceEnum? source = null, string paxRef = null)
        {
            var parsed = Parse(text, emailInfoType, sourceType, source, paxRef);
            if (parsed?.Length > 0)
            {
                SafeAddDistinct(emails, parsed);
            }
        }

        /// <summary>
        /// An incoming address matches an existing one when it has the same address and one of
        /// these holds: the pax refs are equal, the existing pax ref is null, or the incoming entry
        /// comes from GdsZenbevia. On a match, the sources are OR-ed instead of adding a new entry, so
        /// sources A and B become A|B. Returns true only if something was added.
        /// </summary>
        public static bool SafeAddDistinct(List<EmailInfo> emails, EmailInfo[] parsed)
        {
            var retVal = false;

            foreach (var item in parsed)
            {
                // Items added earlier in this loop are searched too, so duplicates within parsed
                // itself are merged rather than added twice.
                var existing = emails.FirstOrDefault(x =>
                    string.Equals(x.Email, item.Email, StringComparison.OrdinalIgnoreCase) &&
                    ((x.PaxRef == item.PaxRef || x.PaxRef == null) || item.Source == EmailInfoSourceEnum.GdsZenbevia));
                if (existing is null)
                {
                    emails.Add(item);
                    retVal = true;
                }
                else
                {
                    // add source information
                    existing.Source |= item.Source;
                }
            }

            return retVal;
        }

        public static bool SafeAddDistinct(List<EmailInfo> emails, string text, EmailInfoTypeEnum? emailInfoType = null, string sourceType = null, EmailInfoSourceEnum? source = null, string paxRef = null)
        {
            var parsed = Parse(text, emailInfoType, sourceType, source, paxRef);
            // Blank text or no valid address returns false without touching the list.
            if (!(parsed?.Length > 0))
                return false; // nothing to do

            return SafeAddDistinct(emails, parsed);
        }

        public static EmailInfo[] Parse(string text, EmailInfoTypeEnum? emailInfoType = null, string sourceType = null, EmailInfoSourceEnum? source = null, string paxRef = null)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var newText = ApplyCtceAnd1ASubstitutions(text);

            var retVal = new List<EmailInfo>();
            
            // split multi-email using ',' and ';' delimiters
            var splitted = newText.Split(new[] {',', ';'});
            // Each comma or semicolon chunk yields at most one address: its '/' segments are tried
            // left to right, and the loop stops at the first valid one.
            foreach (var split in splitted)
            {
                // check for possible paxRef
                var s = split.Split('/');
                for (var i = 0; i < s.Length; i++)
                {
                    var email = s[i];
                    if (string.IsNullOrWhiteSpace(email))
                        continue;
                    var cleanEmail = email;

                    // remove special chars (like '$') from end of domain
                    var idx = email.IndexOf('@');
                    if (idx == -1)
                        continue;
                    
                    // Segments with more than one '@' are skipped rather than guessed at.
                    if (email.Count(x => x == '@') > 1)
                        continue;
                    
                    var x =email.Substring(idx + 1);
                    var domains = x.Split('.');
                    var lastDomain = domains.Last();
                    idx = lastDomain.IndexOf('-');
                    if (idx > 0)
                    {
                        cleanEmail = email.Replace(lastDomain, lastDomain.Substring(0, idx));
                    }

                    if (paxRef == null && i + 1 < s.Length)
                    {
                        var s1 = string.Join('/', s.Skip(i));
                        var match = GalileoPaxRegex().Match(s1);
                        if (match.Success)
                            paxRef = match.Groups[1].Value;
                        else
                        {
                            match = CtcePaxRegex().Match(s1);
                            if (match.Success)
                                paxRef = match.Groups[1].Value;
                        }
                    }
                    
                    if (Email.IsValidEmailAddress(cleanEmail))
                    {
                        // Text stores the whole substituted input, not just this chunk, and a
                        // blank pax ref is stored as null.
                        retVal.Add(new EmailInfo(cleanEmail, emailInfoType ?? default, newText, sourceType, source, string.IsNullOrWhiteSpace(paxRef) ? null : paxRef));
                        break;
                    }
                    else if (System.Diagnostics.Debugger.IsAttached)
                        System.Diagnostics.Debugger.Break();                    
                }
            }

            return retVal.ToArray();
        }

        public static EmailInfo[] Parse(string text, EmailInfoTypeEnum? emailInfoType = null, string sourceType = null, EmailInfoSourceEnum? source = null, GdsReference[] references = null)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var newText = ApplyCtceAnd1ASubstitutions(text);
            // Unlike the other overload, '/' is a plain separator here, so every valid address in
            // the text is kept and no pax ref is read from the text.
            var splitted = newText.Split(new[] {'/', ',', ';'});
            // Only pax references with a non-blank tattoo count; without references the array is
            // empty.
            var tattoos = references?.Where(x => x.RefType == Gds.GdsReferenceTypeEnum.Pax && !string.IsNullOrWhiteSpace(x.Tattoo)).Select(x => x.Tattoo).ToArray() ?? Array.Empty<string>();
            var retVal = new List<EmailInfo>();
            foreach (var split in splitted)
            {
                if (string.IsNullOrWhiteSpace(split))
                    continue;
                var email = split;

                // remove special chars (like '$') from end of domain
                var idx = split.IndexOf('@');
                if (idx == -1)
                    continue;
                
                if (split.Count(x => x == '@') > 1)
                    continue;
                
                var x =split.Substring(idx + 1);
                var domains = x.Split('.');
                var lastDomain = domains.Last();
                idx = lastDomain.IndexOf('-');
                if (idx > 0)
                {
                    email = split.Replace(lastDomain, lastDomain.Substring(0, idx));
                }
                
                if (Email.IsValidEmailAddress(email))
                {
                    // One entry per tattoo: an address with tattoos 1 and 2 yields two entries
                    // that differ only in PaxRef.
                    if (tattoos.Length > 0)
                    {
                        foreach (var tattoo in tattoos)
                        {
                            retVal.Add(new EmailInfo(email, emailInfoType ?? default, newText, sourceType, source, tattoo));
                        }
                    } 
                    else
                        retVal.Add(new EmailInfo(email, emailInfoType ?? default, newText, sourceType, source, null));
                }
                else if (System.Diagnostics.Debugger.IsAttached)
                    System.Diagnostics.Debugger.Break();
            }

            return retVal.ToArray();
        }

        /// <summary>
        /// Runs before any splitting, so a CTCE "//" becomes '@' instead of an empty '/' segment;
        /// the 1A forms " AT " (with spaces) and "(A)" also become '@'.
        /// </summary>
        private static string ApplyCtceAnd1ASubstitutions(string text)
        {
            // CTCE REPLACEMENTS
            var newText = text.ReplaceAll("//", "@").ReplaceAll("..", "_").ReplaceAll("./", "-");

            // 1A REPLACEMENTS
            newText = newText.Replace(" AT ", "@").Replace("(A)", "@");
            
            return newText;
        }

        public static EmailInfoTypeEnum ParseEmailInfoType(this string uApiEmailType)
        {
            // Only the exact, case-sensitive "Home" maps to Home; any other value, including null,
            // gives Unknown.
            if (uApiEmailType == "Home")
                return EmailInfoTypeEnum.Home;
            else
                return EmailInfoTypeEnum.Unknown;
        }

        [GeneratedRegex("/(P\\d+)$")]
        private static partial Regex GalileoPaxRegex();
        
        [GeneratedRegex("-(\\d+[A-Z ]+/[A-Z ]+)$")]
        private static partial Regex CtcePaxRegex();
    }
}

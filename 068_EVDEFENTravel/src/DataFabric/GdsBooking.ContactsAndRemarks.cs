/*
 * Keeps a GDS booking's contact data, remarks, special service requests, FLX alerts and ZENBEVIA
 * entries, and maps each collection to a backend column, mostly as compact JSON with fallbacks for
 * older text formats. The JSON column properties and the Set methods work on the same arrays, so
 * whatever was loaded from a row is the baseline the next Set call merges against. Remarks and FLX
 * alerts keep the stored copy of an equal item only when it was detected earlier. SSRs keep the
 * stored object and drop those no longer reported. Email passenger references are resolved against
 * the booking's passengers. Obsolete string properties expose or accept the older flat forms.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
    public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
    {
        /// <summary>
        /// Sorts all flight segments by UTC departure, finds the first one arriving at
        /// DestinationCode and returns the departure of the segment after it. Example: with
        /// segments A→B, B→C, C→A and destination C the index is 1, so the result is the C→A
        /// departure. The result is null when no segment arrives at the destination or that segment
        /// is the last one.
        /// </summary>
        public DateTime? GetReturnDateTimeUtc(DataContext context)
        {
            var fsegs = GetAllFlightSegments(context, false).OrderBy(fseg => fseg.GetDepartureDateTimeUtc(context)).ToList();
            var destinationIndex = fsegs.FindIndex(fseg => fseg.ArrivalCode == this.DestinationCode);
            if (destinationIndex >= 0 && destinationIndex + 1 < fsegs.Count)
                return fsegs[destinationIndex + 1].GetDepartureDateTimeUtc(context);
            return null;
        }

        /// <summary>
        /// Compact JSON form of Emails for the backend; assigning it replaces Emails with the
        /// deserialized array.
        /// </summary>
        [DbBackendColumn("Emails", Order = 51)]
        public string EmailsJson
        {
            get => JsonHelper.ObjectToJson(this.Emails, JsonHelper.CompactSerializerSettings);
            set => this.Emails = JsonHelper.JsonToObject<EmailInfo[]>(value, JsonHelper.CompactSerializerSettings);
        }


        [DataMember]
        public EmailInfo[] Emails { get; private set; }

        /// <summary>
        /// Merges a freshly read email list with the stored one, matching entries by EmailInfo
        /// equality and turning each non-blank PaxRef into a passenger index where a passenger can
        /// be found.
        /// </summary>
        public async Task SetEmailsAsync(DataContext context, IReadOnlyList<EmailInfo> emails, bool dontCheckPaxRef = false, CancellationToken ct = default)
        {
            // An empty or null list does not remove stored emails; they are only flagged as no
            // longer actual.
            if (emails == null || emails.Count == 0)
            {
                if (Emails?.Length > 0)
                {
                    foreach (var email in Emails)
                    {
                        email.IsActual = false;
                    }
                }
                else
                {
                    // Reached only when nothing was stored, so null input leaves Emails null and
                    // an empty list leaves it an empty array.
                    this.Emails = emails?.ToArray();
                }
                return;
            }

            // With dontCheckPaxRef no passengers are loaded, so none of the lookups below can
            // match.
            var allPaxes = dontCheckPaxRef ? Array.Empty<GdsPassenger>() : await this.GetPassengersAsync(context, false, ct).ConfigureAwait(false);

            var keepEmails = new List<EmailInfo>(Emails ?? Array.Empty<EmailInfo>());
            // Every stored email starts as not actual; the loop below flags an entry actual again
            // when an equal email is in the new list.
            foreach (var email in keepEmails)
            {
                email.IsActual = false;
            }

            foreach (var emailInfo in emails)
            {
                var exists = keepEmails.FirstOrDefault(x => emailInfo.Equals(x));
                if (exists is null)
                {
                    keepEmails.Add(emailInfo);
                    exists = emailInfo;
                }
                else
                {
                    exists.IsActual = true;
                }

                // A PaxRef is tried in order: as a passenger index, as 'P' plus a cryptic tattoo,
                // as the regex match against cryptic tattoos, and finally by the passenger's print
                // name; the first hit rewrites PaxRef to that passenger's PaxIndex.
                var paxRef = exists.PaxRef;
                if (string.IsNullOrWhiteSpace(paxRef))
                {
                    continue;
                }

                var pax = allPaxes.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(paxRef, x.PaxIndex));
                if (pax is not null)
                {
                    continue;
                }

                // paxRef is not blank here, so its first character exists. For example "P2" is
                // compared as "2" against PaxIndexCryptic.
                if (paxRef[0] == 'P')
                {
                    var crypticTattoo = paxRef[1..];
                    pax = allPaxes.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndexCryptic, crypticTattoo));
                    if (pax is not null)
                    {
                        exists.PaxRef = pax.PaxIndex;
                        continue;
                    }
                }

                // Only the matched part of PaxRef is compared with PaxIndexCryptic, not the whole
                // text.
                var m = DigitPaxPrefixRegex().Match(paxRef);
                if (m.Success)
                {
                    var crypticTattoo = m.Value;
                    pax = allPaxes.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndexCryptic, crypticTattoo));
                    if (pax is not null)
                    {
                        exists.PaxRef = pax.PaxIndex;
                        continue;
                    }
                }

                // The first passenger in list order whose PrintName occurs anywhere in the PaxRef
                // text wins.
                pax = allPaxes.FirstOrDefault(x => x.PrintName is not null && paxRef.Contains(x.PrintName));

                if (pax is not null)
                {
                    exists.PaxRef = pax.PaxIndex;
                    continue;
                }

                // When no rule matches, PaxRef keeps its raw text and only a warning is logged.
                _logger.Warning("Cannot convert EmailInfo.PaxRef to PaxTattoo for {PaxRef} from email info text {EmailInfoText}", exists.PaxRef, exists.Text);
            }

            this.Emails = emails.ToArray();
        }

        [Obsolete("Use for Private Data destroy only")]
        [DbBackendColumn("EmailAddress", Order = 50, IsCaseSensitive = false)]
        public string OldEmailAddress
        {
            // The getter never yields a value; this column is only read back through the setter.
            get => null;
            set
            {
                // Stored text is used only while Emails is still empty, so it never overrides
                // emails already set.
                if ((Emails == null || Emails.Length == 0) && !string.IsNullOrWhiteSpace(value))
                {
                    var destroyed2mail = value.SplitToArray();
                    // Each split part may give several parsed emails. Null results are skipped,
                    // and when an address occurs twice only its first entry is kept.
                    Emails = destroyed2mail.SelectMany(x => EmailInfoParser.Parse(x, paxRef: null) ?? Array.Empty<EmailInfo>()).Where(x => x != null)
                        .DistinctBy(x => x.Email)
                        .ToArray();
                }
            }
        }

        /// <summary>
        /// Comma-joined addresses of Emails, or null when there are none.
        /// </summary>
        [Obsolete("Use Emails")]
        public string EmailAddress => Emails?.Length > 0
            ? string.Join(",", Emails.Select(x => x.Email))
            : null;

        /// <summary>
        /// Compact JSON form of Phones for the backend; assigning it replaces Phones.
        /// </summary>
        [DbBackendColumn("Phones", Order = 51)]
        public string PhonesJson
        {
            get => JsonHelper.ObjectToJson(this.Phones, JsonHelper.CompactSerializerSettings);
            set => this.Phones = JsonHelper.JsonToObject<PhoneInfo[]>(value, JsonHelper.CompactSerializerSettings);
        }

        [DataMember]
        public PhoneInfo[] Phones { get; set; }


        /// <summary>
        /// Stand-alone strings of at most 250 characters in the backend; they are not derived from
        /// Phones.
        /// </summary>
        [Obsolete("Use Phones")]
        [DbBackendColumn("HomePhone", Order = 51, MaxLength = 250)]
        public string HomePhone { get; set; }

        [Obsolete("Use Phones")]
        [DbBackendColumn("BusinessPhone", Order = 52, MaxLength = 250)]
        public string BusinessPhone { get; set; }

        [Obsolete("Use Phones")]
        [DbBackendColumn("MobilePhone", Order = 53, MaxLength = 250)]
        public string MobilePhone { get; set; }

        [Obsolete("Use Phones")]
        [DbBackendColumn("OtherPhone", Order = 54, MaxLength = 250)]
        public string OtherPhone { get; set; }

        /// <summary>
        /// Changed through SetRemarks, AddRemarks, RemoveRemarks and AllRemarksJson.
        /// </summary>
        [DataMember]
        public Gds.GdsRemark[] AllRemarks { get; private set; }

        [DataMember]
        public Gds.GdsAccountingRemark[] AccountingRemarks { get; private set; }

        /// <summary>
        /// Rebuilds both remark lists from the given arrays. For each incoming remark, an equal
        /// stored one is kept when it has a Detected time not later than the incoming one, so the
        /// earliest detection survives.
        /// </summary>
        public void SetRemarks(Gds.GdsRemark[] remarks, Gds.GdsAccountingRemark[] accountingRemarks)
        {
            var actualRemarks = new List<Gds.GdsRemark>();

            if (remarks != null)
            {
                foreach (var remark in remarks)
                {
                    var existsRemark = AllRemarks?.FirstOrDefault(x => x.Equals(remark));
                    // Example: stored detected at 10:00 and incoming at 11:00 keeps the stored
                    // object; stored at 12:00 keeps the incoming one. A stored remark with a time
                    // beats an incoming remark without one, because the lifted comparison with
                    // null is false.
                    if (existsRemark?.Detected is null || existsRemark.Detected > remark.Detected)
                        actualRemarks.Add(remark);
                    else
                        actualRemarks.Add(existsRemark);
                }

            }

            // Remarks absent from the input are dropped, and a null input leaves an empty array.
            AllRemarks = actualRemarks.ToArray();

            // Null accounting remarks leave AccountingRemarks as it was, unlike AllRemarks.
            if (accountingRemarks != null)
            {
                var acrr = new List<Gds.GdsAccountingRemark>();
                foreach (var remark in accountingRemarks)
                {
                    Gds.GdsAccountingRemark existRemark = AccountingRemarks?.FirstOrDefault(x => x.Equals(remark));
                    if (existRemark?.Detected is null || existRemark.Detected > remark.Detected)
                        acrr.Add(remark);
                    else
                        acrr.Add(existRemark);
                }
                AccountingRemarks = acrr.ToArray();
            }
        }

        /// <summary>
        /// Appends to the stored remarks and runs them through SetRemarks with null accounting
        /// remarks, which therefore stay unchanged. A null argument makes AddRange throw.
        /// </summary>
        public void AddRemarks(Gds.GdsRemark[] remarks)
        {
            var newList = new List<Gds.GdsRemark>();

            if (this.AllRemarks != null)
            {
                newList.AddRange(this.AllRemarks);
            }

            newList.AddRange(remarks);

            this.SetRemarks(newList.ToArray(), null);
        }

        /// <summary>
        /// A null tattoo list changes nothing. Remarks with a blank Tattoo are always kept; the
        /// others are removed when their Tattoo is listed.
        /// </summary>
        public void RemoveRemarks(string[] remarkTattoos)
        {
            if (remarkTattoos != null)
                this.AllRemarks = this.AllRemarks?.Where(r => string.IsNullOrWhiteSpace(r.Tattoo) | !remarkTattoos.Contains(r.Tattoo)).ToArray();
        }

        [DbBackendColumn("Remarks", Order = 60)]
        protected string AllRemarksJson
        {
            get => JsonHelper.ObjectToJson(AllRemarks, JsonHelper.CompactSerializerSettings);
            // If deserializing throws, the error is logged at debug level and the previous
            // AllRemarks is kept. The final line makes sure AllRemarks is never null after any
            // assignment.
            set
            {
                try
                {
                    AllRemarks = JsonHelper.JsonToObject<Gds.GdsRemark[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<Gds.GdsRemark>();
                }
                catch (Exception e)
                {
                    _logger.Debug(e, nameof(JsonHelper) + "." + nameof(JsonHelper.JsonToObject) + "<Gds." + nameof(Gds.GdsRemark) + "[]>");
                }

                AllRemarks = AllRemarks ?? Array.Empty<Gds.GdsRemark>();
            }
        }

        [DbBackendColumn("AccountingRemarks", Order = 61)]
        protected string AccountingRemarksJson
        {
            get => JsonHelper.ObjectToJson(AccountingRemarks, JsonHelper.CompactSerializerSettings);
            // Same handling as AllRemarksJson: a failed parse keeps the previous value and null
            // becomes an empty array.
            set
            {
                try
                {
                    AccountingRemarks = JsonHelper.JsonToObject<Gds.GdsAccountingRemark[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<Gds.GdsAccountingRemark>();
                }
                catch (Exception e)
                {
                    _logger.Debug(e, nameof(JsonHelper) + "." + nameof(JsonHelper.JsonToObject) + "<" + nameof(Gds.GdsAccountingRemark) + "[]>");
                }

                AccountingRemarks = AccountingRemarks ?? Array.Empty<Gds.GdsAccountingRemark>();
            }
        }



        /// <summary>
        /// Text of every non-confidential remark, skipping any that render as blank.
        /// </summary>
        [Obsolete("Use " + nameof(AllRemarks))]
        public string[] Remarks => AllRemarks
            ?.Where(x => x.RemarkType != GdsRemarkTypeEnum.Confidential)
            .Select(x => x.ToString())
            .Where(x => !string.IsNullOrWhiteSpace(x))
            .ToArray();

        /// <summary>
        /// Confidential remarks only, kept out of Remarks; empty rather than null when there are
        /// none.
        /// </summary>
        public Gds.GdsRemark[] HiddenRemarks => AllRemarks?.Where(x => x.RemarkType == GdsRemarkTypeEnum.Confidential).ToArray() ?? Array.Empty<Gds.GdsRemark>();

        /// <summary>
        /// Text form of each current SSR.
        /// </summary>
        public string[] SSRs => SpecialServiceRequests.Select(x => x.ToString()).ToArray();

        /// <summary>
        /// Replaces the SSR list with the reported one while keeping the stored object for SSRs
        /// equal to a reported one. The result lists kept stored SSRs first in their stored order,
        /// then new ones.
        /// </summary>
        public void SetSpecialServiceRequests(Gds.GdsSsr[] specialServiceRequests)
        {
            var prev = SpecialServiceRequests;
            List<Gds.GdsSsr> newList;

            //#1 Проверим, не был ли замещён какой-либо старый SSR
            foreach (var ssr in specialServiceRequests)
            {
                // Only SSRs that are not flagged missed, match by Same and carry an
                // ExcludeFromTtlCalc value are considered, and only when they were not detected
                // before the incoming SSR.
                foreach (var old in prev.Where(x => !x.IsMissed && x.Same(ssr)))
                {
                    if (old.ExcludeFromTtlCalc is null)
                        continue;
                    if (old.Detected < ssr.Detected)
                        continue;

                    // The incoming SSR ends up with the smaller of the two ExcludeFromTtlCalc
                    // values, or with the stored one if it had none. This only lasts on SSRs that
                    // are not Equal to a stored one, since those are replaced by the stored object
                    // below.
                    if (ssr.ExcludeFromTtlCalc is null || old.ExcludeFromTtlCalc < ssr.ExcludeFromTtlCalc)
                    {
                        ssr.ExcludeFromTtlCalc = old.ExcludeFromTtlCalc;
                    }
                }
            }

            //#2 Пометим все "старые" SSR как отсутствующие
            foreach (var ssr in prev)
            {
                ssr.IsMissed = true;
            }

            newList = new List<Gds.GdsSsr>(prev);

            //#3 Сцапаем все наличные и, если они старые, нулим признак "отсутствует"
            foreach (var ssr in specialServiceRequests)
            {
                // Full Equals decides identity here, whereas the carry-over step above used Same.
                var old = prev != null ? prev.FirstOrDefault(x => ssr.Equals(x)) : null;

                if (old == null)
                    newList.Add(ssr);
                else
                {
                    old.IsMissed = false;
                }
            }


            // Stored SSRs that were not reported again are left out, which is how the list
            // shrinks.
            SpecialServiceRequests = newList
                .Where(x => !x.IsMissed)
                .ToArray();
        }



        /// <summary>
        /// SSR-type alerts taken from the polymorphic payload of each FLX alert, empty when there
        /// are none.
        /// </summary>
        [DataMember]
        public Gds.GdsSsrAlert[] FlxSSRAlerts => FlxAlerts?
                .Select(x => x.Polimorfic)
                .OfType<Gds.GdsSsrAlert>()
                .ToArray()
            ?? Array.Empty<Gds.GdsSsrAlert>();

        /// <summary>
        /// Rebuilds FlxAlerts from the notifications, dropping any not reported again.
        /// </summary>
        public void SetFlxAlerts(Gds.GdsFlxAlert[] gdsFlxNotifications)
        {
            var actualFlxAlert = new List<Gds.GdsFlxAlert>();

            foreach (var notification in gdsFlxNotifications)
            {
                var existNotification = FlxAlerts?.FirstOrDefault(x => x.Equals(notification));
                // Unlike SetRemarks, a tie keeps the incoming alert: the stored one wins only when
                // detected strictly earlier, or when the incoming alert has no Detected time.
                if (existNotification?.Detected is null || existNotification.Detected >= notification.Detected)
                    actualFlxAlert.Add(notification);
                else
                    actualFlxAlert.Add(existNotification);
            }

            FlxAlerts = actualFlxAlert.ToArray();
        }

        [DbBackendColumn("SSRs", Order = 61)]
        protected string SsrsJson
        {
            get => JsonHelper.ObjectToJson(SpecialServiceRequests, JsonHelper.CompactSerializerSettings);
            // Text starting with '{' or '[' is read as JSON; any other text is the older format of
            // one SSR per line, where lines that GdsSsr.Parse turns into null are dropped.
            set
            {
                if (string.IsNullOrEmpty(value))
                    SpecialServiceRequests = Array.Empty<Gds.GdsSsr>();
                else if (value.StartsWith('{') || value.StartsWith('['))
                    SpecialServiceRequests = JsonHelper.JsonToObject<Gds.GdsSsr[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<Gds.GdsSsr>();
                else
                {
                    // This is the part of backward compatibility.
                    SpecialServiceRequests = value.Split(new[] {'\r', '\n'}, StringSplitOptions.RemoveEmptyEntries)
                        .Select(Gds.GdsSsr.Parse)
                        .OfType<Gds.GdsSsr>()
                        .ToArray();
                }
            }
        }

        [DbBackendColumn("OSIs", Order = 62)]
        protected string _osis
        {
            // Lines are joined with CRLF, and an empty list is stored as null.
            get
            {
                if (ZenbeviaStrings == null || ZenbeviaStrings.Count == 0) return null;
                return string.Join("\r\n", ZenbeviaStrings);
            }
            // The split keeps empty entries, so ["a","b"] written as "a\r\nb" reads back as the
            // same two items. Null or empty text gives an empty list.
            set
            {
                if (string.IsNullOrEmpty(value))
                    ZenbeviaStrings = new List<string>();
                else
                {
                    ZenbeviaStrings = value.Split(new[] { "\r\n" }, StringSplitOptions.None).ToList();
                }
            }
        }

        [DataMember]
        public List<string> ZenbeviaStrings { get; private set; }

        /// <summary>
        /// JSON column for Osis; a null result becomes an empty array.
        /// </summary>
        [DbBackendColumn("ZENBEVIA", Order = 62)]
        protected string OsisJson
        {
            get => JsonHelper.ObjectToJson(Osis, JsonHelper.CompactSerializerSettings);
            private set => Osis = JsonHelper.JsonToObject<Gds.GdsZenbevia[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<Gds.GdsZenbevia>();
        }

        /// <summary>
        /// Save ZENBEVIA in Osis property and their text in ZenbeviaStrings property
        /// </summary>
        /// <param name="osis"></param>
        public void SetOsis(IEnumerable<Gds.GdsZenbevia> osis)
        {
            Osis = osis.ToArray();
            // Each string is the carrier, a space and the text, which is the form stored in the
            // OSIs column by _osis.
            ZenbeviaStrings = Osis.Select(x => $"{x.Carrier} {x.Text}").ToList(); //To save old format
        }

        /// <summary>
        /// Plain values stored as columns and data members; ClientCulture is limited to five
        /// characters in the backend.
        /// </summary>
        [DbBackendColumn("ClientAddress", Order = 70)]
		[DataMember]
        public string ClientAddress { get; set; }

        [DbBackendColumn("ClientCulture", Order = 71, MaxLength = 5)]
		[DataMember]
        public string ClientCulture { get; set; }

        [DbBackendColumn("TicketingField", Order = 80)]
		[DataMember]
        public string TicketingField { get; set; }
    }
}

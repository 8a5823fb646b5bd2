/*
 * Defines a workflow scheme type whose main item is a GDS EMD. Its toolbox steps, condition types,
 * email variable groups and check rules change with the GDS kind and with whether a reservation
 * must be reachable. OnCheckAsync and OnCheckActionStep validate the settings, and
 * PrepareToProcessingAsync applies GDS and office restrictions to the data context before an
 * instance runs. Contact addresses, agent ids and culture come from the client or from the first
 * GdsBooking among the work item's objects. On a fatal stop with an error queue configured, the
 * booking is loaded in a GDS session, optionally remarked and queued, and Upgrade maps start and
 * stop steps from other scheme types onto this type's steps.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using NodaTime;
using Serilog;
using BelbeRix;
using EVDEFEN.Guard;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BrivoLio.Translate;
using BelbeRix.Similar;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using static EVDEFEN.Processor.WorkItem;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF.EmdProcessing;

/// <summary>
/// Serialized scheme type for EMD processing; the DataMember members are what is exposed, and most
/// behavior branches on GdsType and MustHaveBooking.
/// </summary>
[DataContract]
public class GdsEmdSchemeType : SchemeType
{
    #region Init

    /// <summary>
    /// Host part of the configured send-from address, parsed once on first use by OnCheckActionStep
    /// and then reused by every instance of this type.
    /// </summary>
    private static string _defaultFrom;
    /// <summary>
    /// Backing field for EmdNumbersRegex, shared by all instances; volatile so a thread that sees
    /// it non-null outside the lock also sees a fully built Regex.
    /// </summary>
    private static volatile Regex _plainTextParser;
    /// <summary>
    /// Stored PCC value, returned by OperationalPcc only for the Fixed and BackupByObjectPcc
    /// selectors.
    /// </summary>
    private string _operationalPcc;
    /// <summary>
    /// Guards the one-time construction of the shared regex.
    /// </summary>
    private static readonly object InitLock = new object();
    /// <summary>
    /// Conditions offered when the scheme works without a reservation; these are the only ones that
    /// do not need PNR content.
    /// </summary>
    static readonly Type[] PossibleConditionsNoBooking =
    {
        typeof(HasEntityTagsCondition),
        typeof(EmdConditionsCondition)
    };

    /// <summary>
    /// Conditions offered when a reservation is required; several of them read remarks, SSRs or
    /// queues and so need the loaded booking.
    /// </summary>
    private static readonly Type[] PossibleConditionsWithBooking =
    {
        typeof(HasEntityTagsCondition),
        typeof(HasRemarkTextCondition),
        typeof(HasAccountingRemarkTextCondition),
        typeof(HasSSRCondition),
        typeof(HasZENBEVIACondition),
        typeof(IsInGdsQueueCondition)
    };

    /// <summary>
    /// A new array is built on each read; Upgrade compares candidate selector types against it by
    /// exact type equality.
    /// </summary>
    [DataMember]
    public override Type[] PossibleCandidateSelectorTypes => new Type[]
    {
        typeof(DBCandidateSelector),
        typeof(DummySelector)
    };

    /// <summary>
    /// Scheme type name that uses:
    /// - in UI and web api instead of simple <see cref="Type.FullName"/>;
    /// - in StartSchemeWF action instead of <see cref="Guid"/> from scheme settings-web.
    /// </summary>
    [DataMember]
    public override string Name => GetType().Name;

    [DataMember]
    public override string DisplayName => "EMD processing";

    [DataMember]
    public override string Description => "Processing of EMDs independently from the PNR";

    [JsonIgnore]
    public override List<Step> ToolboxSteps
    {
        get
        {
            // The base set of 12 steps, offered for every GDS and both booking modes; a new list
            // is built on each get, so callers may change it freely.
            var steps = new List<Step>
            {
                new GdsEmdSchemeStart(),
                new GdsConditionsStep(),
                new StepGdsRefundEmdAction(),
                new HttpServerNotificationActionStep(),
                new SendEmailActionStep(),

                new PauseStep(),
                new RepeatStep(),
                new GdsFinishStep(),
                new SetTagsStep(),
                new ClearTagsStep(),
                new StepGdsStartSchemeAction(),
                new StepGdsFillSecureFlight()
            };
            // The extended refund step is added only for the Sabre and Idea GDS kinds.
            if (GdsType == GdsEnum.Sabre || GdsType == GdsEnum.Idea)
            {
                steps.Add(new StepGdsRefundEmdActionExt());
            }
            // Without a required reservation the toolbox stops here, so no step that writes to or
            // queues a PNR is offered.
            if (!MustHaveBooking)
                return steps;

            steps.Add(new StepGdsStopSchemeAction());

            steps.Add(new StepGdsWriteRemarkAction());
            steps.Add(new StepGdsRemoveRemarkAction());
            // Vendor, document itinerary and accounting remark steps are specific to Travelport.
            if (GdsType == GdsEnum.Travelport)
            {
                steps.Add(new StepGdsWriteDocumentItineraryRemarkAction());

                steps.Add(new StepGdsWriteVendorRemarkAction());
                steps.Add(new StepGdsRemoveAccountingRemarkAction());
            }

            steps.Add(new StepGdsWriteZenbeviaAction());

            steps.Add(new StepGdsPlaceToQueue());
            steps.Add(new StepGdsMoveFromQueueAction());
            steps.Add(new StepGdsRemoveFromQueue());

            steps.Add(new StepGdsSendTicketReceiptAction());
            steps.Add(new StepAddCkinSsr());

            return steps;
        }
    }

    /// <inheritdoc />
    [DataMember]
    public override Type MainItemType => typeof(GdsEmd);

    /// <inheritdoc />
    [DataMember]
    public override string[] EmailTemplatesAllowedVariableGroups => MustHaveBooking
        ? TemplateVariableGroups.GdsEmdSchemeWithReservationEmail
        : TemplateVariableGroups.GdsEmdSchemeEmail;

    /// <inheritdoc />
    public override EmailTemplate SetEmailTemplateVariables(EmailTemplate template)
    {
        if (template == null)
            template = new EmailTemplate(this.EmailTemplatesAllowedVariableGroups);
        else
            template.AllowedVariableGroups = this.EmailTemplatesAllowedVariableGroups;
        return template;
    }

    [DataMember]
    public override EVDEFEN.Mail.EmailTypeEnum EmailType => EmailTypeEnum.EmdProcessingActionEmail;

    [JsonIgnore]
    public override Type[] PossibleConditionTypes
    {
        get
        {
            // Copies the shared static array into a new list so that adding the Sabre-only
            // condition never changes the static arrays used by other instances.
            var list = new List<Type>(MustHaveBooking ? PossibleConditionsWithBooking : PossibleConditionsNoBooking);
            if (GdsType == GdsEnum.Sabre)
                list.Add(typeof(HasOpElementCondition));

            return list.ToArray();
        }
    }

    /// <summary>
    /// Markers are refused for every scheme of this type, with a fixed reason.
    /// </summary>
    public override bool IsPossibleSetMarker(DataContext context, SchemeInstance schemeInstance, string marker, out string reason)
    {
        reason = "Markers are not supported";
        return false;
    }

    public override Task<PossibilityAnswer> IsPossibleSetMarkerAsync(DataContext context, SchemeInstance schemeInstance,
                                                                     string marker, CancellationToken ct)
    {
        // Async form of the same refusal; the answer is built already completed.
        return Task.FromResult(PossibilityAnswer.Impossible("Markers are not supported", true));
    }

    #endregion

    #region Properties

    /// <summary>
    /// Selects the GDS kind; it drives the toolbox, the condition list, the license type, the
    /// processing class name and every office and session call below.
    /// </summary>
    [Display(Name = "GDS")]
    [SimilarAttribute]
    [DataMember]
    public GdsEnum GdsType { get; set; }

    /// <summary>
    /// The GDS enum value's name, for example Sabre for GdsEnum.Sabre.
    /// </summary>
    [DataMember]
    public override string ProcessingClassName => GdsType.ToString();

    [Display(Name = "Operational PCC/Office ID")]
    [SimilarAttribute]
    [DataMember, JsonProperty("OperationalPCC")]
    public string OperationalPcc
    {
        // The getter depends on OperationalPccSelector: Fixed and BackupByObjectPcc return the
        // stored value, ObjectPcc returns the literal OBJECTPCC without reading it, and any other
        // enum value throws ArgumentOutOfRangeException.
        get => OperationalPccSelector switch
        {
            OperationalPccSelectorEnum.Fixed => _operationalPcc,
            OperationalPccSelectorEnum.BackupByObjectPcc => _operationalPcc,
            OperationalPccSelectorEnum.ObjectPcc => "OBJECTPCC",
            _ => throw new ArgumentOutOfRangeException()
        };
        // The setter always stores the value whatever the selector, so switching the selector back
        // to Fixed brings the earlier value back.
        set => _operationalPcc = value;
    }

    /// <summary>
    /// When true, the toolbox gains PNR steps, the booking condition set is used, the email
    /// templates get the reservation variable group, checks demand data from the beginning, and
    /// fatal-stop queue notification becomes possible.
    /// </summary>
    [Display(Name = "Reservation must be accessible for EMD processing")]
    [SimilarAttribute]
    [DataMember]
    public bool MustHaveBooking { get; set; }

    /// <summary>
    /// Only validated in OnCheckAsync, where it is rejected unless MustHaveBooking is also set.
    /// </summary>
    [SimilarAttribute]
    [DataMember]
    public bool UseHistorySnapshot { get; set; }

    /// <summary>
    /// Extra offices passed to the GDS restriction in PrepareToProcessingAsync; OnCheckAsync trims
    /// them, drops blanks and duplicates, and checks each one.
    /// </summary>
    [SimilarAttribute]
    [DataMember]
    public string[] AlternativeProcessingOffices { get; set; }

    /// <summary>
    /// Office used for the fatal-stop queue notification; when null, OperationalPcc is used.
    /// </summary>
    [SimilarAttribute]
    [DataMember]
    public string ErrorOfficeId { get; set; }

    /// <summary>
    /// Queue for fatal-stop notification; null turns that notification off.
    /// </summary>
    [SimilarAttribute]
    [DataMember]
    public int? ErrorQueueNumber { get; set; }

    /// <summary>
    /// Queue category passed along with ErrorQueueNumber when placing the booking.
    /// </summary>
    [SimilarAttribute]
    [DataMember]
    public string ErrorCategoryId { get; set; }

    /// <summary>
    /// Template text for a remark written before the booking is queued on a fatal stop; blank means
    /// no remark is written.
    /// </summary>
    [SimilarAttribute]
    [DataMember]
    public string ErrorRemark { get; set; }

    /// <summary>
    /// Decides how OperationalPcc is resolved; BackupByObjectPcc is also passed to the GDS
    /// restriction as a separate flag.
    /// </summary>
    [SimilarAttribute]
    [DataMember]
    public OperationalPccSelectorEnum OperationalPccSelector { get; set; }

    #endregion

    /// <inheritdoc />
    public override string GetDescription(DataContext context)
    {
        // The office lookup uses the resolved OperationalPcc, so with the ObjectPcc selector the
        // literal OBJECTPCC is looked up.
        var info = GdsOfficeInfo.GetOfficeInfo(context, GdsType, OperationalPcc, false);

        var sb = new StringBuilder();
        // Output has the form "Operational <pcc label>: <pcc>", followed by the home city name,
        // city code and timezone when the city is known, or only the city code when it is not.
        sb.AppendFormat("Operational {0}: {1}", GdsSession.PccName(GdsType), OperationalPcc);
        if (info != null)
        {
            var city = info.HomeCity(context);
            if (city != null)
                sb.AppendFormat(", {0} ({1}). Timezone: {2}", city.EnglishName, info.HomeCityCode,
                                city.GetTimezoneId(context));
            else
                sb.AppendFormat(", {0}", info.HomeCityCode);
        }
        return sb.ToString();
    }

    public override Task PrepareToProcessingAsync(DataContext context, SchemeInstance schemeInstance, CancellationToken ct)
    {
        // The instance's own OperationalPcc takes precedence over the scheme setting; the scheme
        // value is used only when the instance has none.
        context.SetGdsRestriction(schemeInstance.MainItemId, GdsType, schemeInstance.OperationalPcc ?? OperationalPcc,
                                  false, OperationalPccSelector == OperationalPccSelectorEnum.BackupByObjectPcc,
                                  AlternativeProcessingOffices);
        // A second, GDS-wide restriction with no office is set after the item-specific one.
        context.SetGdsRestriction(GdsType, null, true, false, null);
        // Adds the Important hint with a bitwise OR, so hints already set on the context are kept.
        context.CacheUse |= CacheUseHint.Important;
        return Task.CompletedTask;
    }

    public override string GetBaseIdFromFullId(string fullId)
    {
        // A null is returned and an error logged when parsing reports an error, the id is blank,
        // or the parsed type is anything other than GdsEmd.
        var id = ObjectFabric.ParseFullId(fullId, out var type, out var error);
        if (string.IsNullOrWhiteSpace(id) || !string.IsNullOrWhiteSpace(error) || type != typeof(GdsEmd))
        {
            Log.Error("FullId {FullId} not GdsEmd or error occured: {ErrorMessage}", fullId, error);
            return null;
        }

        return id;
    }

    public override bool CheckCandidateLocator(DataContext context, string locator, out string locatorRules)
    {
        // IsMatch finds a bounded 13-digit run anywhere in the string, so "EMD 1234567890123" is
        // accepted, while a 14-digit run is not, because \b needs a non-word character on both
        // sides.
        locatorRules = "EMD number must be 13 digits long.";
        return EmdNumbersRegex.IsMatch(locator);
    }

    private static Regex EmdNumbersRegex
    {
        get
        {
            // Fast path with no locking once the regex exists; the second check inside the lock
            // stops two threads that both saw null from each building one.
            if (_plainTextParser != null)
                return _plainTextParser;
            lock (InitLock)
            {
                // double check
                if (_plainTextParser != null)
                    return _plainTextParser;

                // The named group id captures exactly 13 digits between word boundaries; Multiline
                // has no effect here because the pattern has no ^ or $ anchors.
                _plainTextParser = new Regex(@"\b(?<id>\d{13})\b", RegexOptions.Multiline | RegexOptions.Compiled);
            }

            return _plainTextParser;
        }
    }

    public override string[] GetItemsFromPlainText(string text)
    {
        var list = new List<string>();
        // Each 13-digit run in the text becomes one match, for example "1234567890123,
        // 9876543210987" gives two.
        var matches = EmdNumbersRegex.Matches(text);
        foreach (Match match in matches)
        {
            if (match.Groups["id"].Success)
                list.Add(match.Groups["id"].Value);
        }

        // Distinct keeps the first occurrence of each number and its order, so repeated EMD
        // numbers in the text yield one entry.
        return list.Distinct().ToArray();
    }

    public override LicenseTypeEnum RequiredLicenseType(DataContext context)
    {
        // The license needed follows the GDS kind alone.
        return GdsType.ToLicenseType();
    }

    public override async Task<string> GetClientEmailAddressAsync(DataContext context, WorkItem workItem,
                                                                  bool useSsrForClientEmail, CancellationToken ct)
    {
        // The client lookup decides for itself whether SSR data is used for its email; several
        // addresses in one field are split into an array.
        var client = await Client.GetClientForWorkItemAsync(context, workItem, ct, useSsrForClientEmail).ConfigureAwait(false);
        var emails = client?.Email?.SplitToArray() ?? [];

        // try to collect all work item emails
        var objects = workItem.GetAllObjects(context);
        // When the work item holds a booking, the booking's addresses replace the client's
        // addresses completely, even when the client had some.
        var book = objects.FirstOrDefault(x => x is GdsBooking) as GdsBooking;
        if (book is not null)
        {
            // First choice is actual addresses that carry the GdsPnr source flag; the flag test
            // also matches entries that have other source flags set too.
            emails = book.Emails?.Where(x => x.IsActual && (x.Source & EmailInfoSourceEnum.GdsPnr) == EmailInfoSourceEnum.GdsPnr)
                              .Select(x => x.Email)
                              .ToArray();

            if (emails is null || !emails.Any())
            {
                // Second choice is actual addresses with the GdsSsr source flag.
                emails = book.Emails?.Where(x => x.IsActual && (x.Source & EmailInfoSourceEnum.GdsSsr) == EmailInfoSourceEnum.GdsSsr)
                                  .Select(x => x.Email)
                                  .ToArray();
            }

            if (emails is null || !emails.Any())
            {
                // Third choice is any actual address, whatever its source.
                emails = book.Emails?.Where(x => x.IsActual)
                                  .Select(x => x.Email)
                                  .ToArray();
            }

            if (emails is null || !emails.Any())
            {
                // Last resort is the most recently found address, which is taken even when it is
                // not marked actual.
                var userEmail = book.Emails?.OrderByDescending(x => x.FoundDate)
                           .FirstOrDefault()?.Email;
                if (!string.IsNullOrWhiteSpace(userEmail))
                    emails = [userEmail];
            }

            if (emails is null)
                emails = [];
        }

        for (var i = 0; i < emails.Length; i++)
            emails[i] = emails[i].Trim().ToLowerInvariant();

        return emails.Length == 0 ? null : string.Join(";", emails.Distinct());
    }

    public override async Task<string> GetAgentEmailAddressAsync(DataContext context, WorkItem workItem,
                                                                 CancellationToken ct)
    {
        // Only the first GdsBooking among the work item objects is used; with no booking there is
        // no agent address.
        var book = (await workItem.GetAllObjectsAsync(context, ct).ConfigureAwait(false)).FirstOrDefault(x => x is GdsBooking) as GdsBooking;

        if (book is not null)
        {
            var agent = await TgAgency.GetAgencyForBookingAsync(context, book, ct).ConfigureAwait(false);
            return agent?.Email;
        }

        return null;
    }

    public override async Task<string> GetAgentCommonIdAsync(DataContext context, WorkItem workItem,
                                                             CancellationToken ct)
    {
        var book = (await workItem.GetAllObjectsAsync(context, ct).ConfigureAwait(false)).FirstOrDefault(x => x is GdsBooking) as GdsBooking;

        if (book is not null)
        {
            // Joins home PCC and booking author with "/", so ABC1 and XY give "ABC1/XY"; a null
            // part concatenates as an empty string.
            return book.HomePCC + "/" + book.BookAuthor;
        }

        return null;
    }

    public override async Task<string> GetClientCultureIdAsync(DataContext context, WorkItem workItem,
                                                               CancellationToken ct)
    {
        // Passes true for the SSR option, unlike GetClientEmailAddressAsync, which lets the caller
        // choose.
        var client = await Client.GetClientForWorkItemAsync(context, workItem, ct, true).ConfigureAwait(false);
        return client?.CultureId;
    }

    /// <summary>
    /// No extra trace-check work is done for this scheme type.
    /// </summary>
    protected override void OnBeforeTraceCheck(DataContext context, TraceCheckData traceCheckData)
    {
    }

    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        // Data is always tried from the beginning; when a reservation is required it is also
        // always needed from the beginning.
        checkData.SetFlag(SchemeCheckFlagEnum.AlwaysTryLoadFromBeginning, true);
        if (MustHaveBooking)
            checkData.SetFlag(SchemeCheckFlagEnum.AlwaysNeedDataFromBeginning, true);
        checkData.SetValue(SchemeCheckVariableEnum.GdsTypes, GdsType);

        // A blank PCC is reported as an error and no office check runs; with the ObjectPcc
        // selector the value is never blank.
        if (string.IsNullOrWhiteSpace(OperationalPcc))
        {
            Error?.AddError(("Operational " + GdsSession.PccName(GdsType) + " is not declared").Localize());
        }
        else
        {
            await CheckOfficeAsync(context, OperationalPcc, ct).ConfigureAwait(false);
        }

        // History snapshots are only accepted together with MustHaveBooking.
        if (UseHistorySnapshot && !MustHaveBooking)
            Error?.AddError("Using of history snapshots required reservation.");

        if (AlternativeProcessingOffices?.Length > 0)
        {
            // Normalizes the setting itself, not a copy, so [" A1", "A1", ""] is saved as ["A1"]
            // and each remaining office is checked once.
            AlternativeProcessingOffices = AlternativeProcessingOffices.Where(x => !string.IsNullOrWhiteSpace(x))
                .Select(x => x.Trim()).Distinct().ToArray();
            foreach (var officeId in AlternativeProcessingOffices)
            {
                await CheckOfficeAsync(context, officeId, ct).ConfigureAwait(false);
            }
        }
    }

    /// <summary>
    /// Adds at most one error per office: unknown office, auto-created office, failed availability
    /// check, or an exception thrown by that check.
    /// </summary>
    private async Task CheckOfficeAsync(DataContext context, string pcc, CancellationToken ct)
    {
        // The office must already be known for this GDS; the false argument is passed through to
        // the lookup.
        var info = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsType, pcc, false, ct).ConfigureAwait(false);
        if (info == null)
        {
            Error?.AddError(
                ($"{GdsSession.PccName(GdsType)} {pcc} in Scheme settings is not in the list of {GdsSession.PccName(GdsType)}s for {GdsType}.").Localize());
        }
        else
        {
            // An office that exists only because it was auto-created is not treated as a declared
            // operational office, so the live check is skipped.
            if (info.IsAutoCreated)
            {
                Error?.AddError(
                    ($"{GdsSession.PccName(GdsType)} {pcc} does not declared as operational in the list of {GdsSession.PccName(GdsType)}s for {GdsType}.").Localize());
            }
            else
            {
                try
                {
                    // A non-null result is an availability error text and is appended after the
                    // office line; an exception is caught and reported as an error, so the check
                    // carries on with other offices.
                    var checkError = await GdsSession.CheckOfficeAvailabilityAsync(context, GdsType, pcc, ct).ConfigureAwait(false);
                    if (checkError != null)
                        Error?.AddError(
                            $"{GdsSession.PccName(GdsType)} {pcc} is not accessible.\n{checkError}");
                }
                catch (Exception e)
                {
                    Error?.AddError(
                        $"Cannot check accessibility of the declared operational {GdsSession.PccName(GdsType)} {pcc}.\n{e.Message}");
                }
            }
        }
    }

    protected override void OnCheckActionStep(DataContext context, ActionStep actionStep)
    {
        // Runs only for email steps, only when a backoffice connector exists and only when domain
        // checking is turned on in the settings.
        if ((actionStep is SendEmailActionStep)
            && BackofficeAppConnector.Default != null
            && BrivoLio.Settings.EmailSettings.CheckFromDomains)
        {
            // The host is parsed from the send-from address once and kept in the static field for
            // all later checks.
            if (_defaultFrom is null)
                _defaultFrom = new MailAddress(BrivoLio.Settings.EmailSettings.SendEmailFrom).Host;
            var emailDomains = new List<string> { _defaultFrom };
            string smtpServer;
            // The SMTP server is picked by whether this scheme's email type name appears in server
            // 1's list, then server 2's; otherwise the main server's domains apply.
            if (BrivoLio.Settings.EmailSettings.SmtpEmailTypesServer1.Any(x => x == EmailType.ToString()))
            {
                smtpServer = "1";
                emailDomains.AddRange(BrivoLio.Settings.EmailSettings.FromDomainsServer1);
            }
            else
            if (BrivoLio.Settings.EmailSettings.SmtpEmailTypesServer2.Any(x => x == EmailType.ToString()))
            {
                smtpServer = "2";
                emailDomains.AddRange(BrivoLio.Settings.EmailSettings.FromDomainsServer2);
            }
            else
            {
                smtpServer = "Main";
                emailDomains.AddRange(BrivoLio.Settings.EmailSettings.FromDomains);
            }

            // The previous cache hint is saved so the finally block can put it back even when the
            // brand search or address parsing throws.
            var oldHints = context.CacheUse;
            try
            {
                // Refresh is forced so the brand addresses are current rather than cached.
                context.CacheUse = CacheUseHint.Refresh;
                // Every brand email field is split into addresses and each host is looked up in
                // the allowed list with an exact string match; one host outside it is enough for
                // the warning.
                if (ObjectFabric.SearchObjects<BackofficeBrand>(new List<BackendParameter>(), context, false).Select(x => x.Email)
                                   .SelectMany((string emails) => emails.SplitToArray()).Any((email) => !emailDomains.Contains(new MailAddress(email).Host)))
                {
                    // This is a warning, not an error.
                    Error?.AddWarning(
                        "Value in \"Send Email Action\" step contains variable but not all brand emails have domain accepted in Settings (Smtp server -\"" +
                        smtpServer + "\") ");
                }
            }
            finally
            {
                context.CacheUse = oldHints;
            }
        }
    }

    public override bool CanProcessMainItem(DataContext context, IPersistentObject mainItem)
    {
        // Refuses null, items that are not GdsEmd, EMDs whose sync state says they do not exist,
        // and purged EMDs.
        if (mainItem == null)
            return false;
        if (mainItem is not GdsEmd emd)
            return false;
        if (emd.SyncState == SyncStateEnum.NotExists)
            return false;

        return !emd.IsPurged(context);
    }

    public override Task<AsyncMethodResult> OnRequestRunNowAsync(DataContext context, SchemeInstance schemeInstance, CancellationToken ct)
    {
        // The continuation returns Ok without looking at the restore task, so a failed restore
        // still yields Ok; only cancellation through ct stops it from running.
        return RestorePurgedEmdAsync(context, schemeInstance, ct)
               .ContinueWith(task => AsyncMethodResult.Ok, ct);
    }

    public override async Task<AsyncMethodResult> OnRequestRunLaterAsync(DataContext context, SchemeInstance schemeInstance,
                                                                         DateTime startTime, CancellationToken ct)
    {
        // Same behavior as OnRequestRunNowAsync, awaited; startTime is not used.
        return await RestorePurgedEmdAsync(context, schemeInstance, ct)
                     .ContinueWith(task => AsyncMethodResult.Ok, ct);
    }

    /// <summary>
    /// Repeated EMD processing (EmdPurged restart).
    /// </summary>
    private static async Task RestorePurgedEmdAsync(DataContext context, SchemeInstance schemeInstance, CancellationToken ct)
    {
        // Both context hints are saved and restored in finally, so the Refresh and purged-object
        // settings never outlive this call.
        var oldHints = context.CacheUse;
        var contextBackendHints = context.BackendHints;
        try
        {
            context.CacheUse = CacheUseHint.Refresh;
            // Purged objects must be returned by the backend, otherwise a purged EMD would not be
            // found here.
            context.BackendHints = BackendHintEnum.GetPurgedObjects;
            // Only a GdsEmd that is currently purged is changed; anything else is left as it is.
            if (await schemeInstance.GetMainItemAsync(context, ct).ConfigureAwait(false) is GdsEmd emd && emd.IsPurged(context))
            {
                // Clears the purge date, then saves with the EMD's current edit mode so the item
                // can be processed again.
                emd.SetPurgeDate(null, true);
                await emd.SaveAsync(context, emd.EditMode, ct).ConfigureAwait(false);
            }
        }
        finally
        {
            context.CacheUse = oldHints;
            context.BackendHints = contextBackendHints;
        }
    }

    public override async Task<bool> AlternativeFatalStopNotificationAsync(DataContext context, SchemeInstance schemeInstance,
                                                                           string source, HistoryEvent fatalHistoryEvent)
    {
        // Returns false, doing nothing, unless an error queue is set and a reservation is
        // required.
        if (ErrorQueueNumber == null || !MustHaveBooking)
            return false;

        // Allow to override busy status, but not to store tag.
        context.AddToken("^IgnoreBusyMarker", false);

        // The main item is looked up among objects already loaded in the context, not loaded from
        // the backend; if it is missing, history records this and the method returns false.
        var mainItem = context.GetObjects(MainItemType)?.FirstOrDefault(x => x.Id == schemeInstance.MainItemId);
        if (mainItem is null)
        {
            Log.Error("AlternativeFatalStopNotification: Cannot find main item with ID={MainItemId}", schemeInstance.MainItemId);
            await HistoryItemNoMainItemInContext.RecordAsync(context, "Alternative fatal notification", schemeInstance, CancellationToken.None).ConfigureAwait(false);
            return false;
        }

        var dataObjects = await schemeInstance.GetWorkItemDataObjectsAsync(context, CancellationToken.None).ConfigureAwait(false);
        // Without a booking among the instance's data objects there is no PNR to queue, so it
        // returns false.
        var booking = dataObjects.OfType<GdsBooking>().FirstOrDefault();
        if (booking is null)
            return false;

        GdsSession gdsSession = null;
        try
        {
            // The session is opened in ErrorOfficeId when set, otherwise in OperationalPcc; the
            // same office is used later for queue placement.
            var officeId = this.ErrorOfficeId ?? OperationalPcc;
            // CancellationToken.None is used for every call in this method, so the notification
            // cannot be cancelled once started.
            var sessionData = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsType, officeId, CancellationToken.None).ConfigureAwait(false);
            if (!sessionData.Ok)
            {
                Log.Error("AlternativeFatalStopNotification: SessionData == null");
                await HistoryItemNoGdsSession.RecordAsync(context, "Alternative fatal notification", sessionData.Error.ErrorMsg, CancellationToken.None).ConfigureAwait(false);
                return false;
            }

            gdsSession = sessionData.Session;
            // When the session's current PNR starts with the booking's PNR, IgnoreAndFlushAaaAsync
            // is called before loading, and a failure there ends the notification with false.
            if (gdsSession.CurrentPNR?.StartsWith(booking.PNR) ?? false)
            {
                if (!await gdsSession.IgnoreAndFlushAaaAsync(context, CancellationToken.None).ConfigureAwait(false))
                {
                    Log.Error("AlternativeFatalStopNotification: Cannot ignore. {Error}", gdsSession.LastAnalyzedError);
                    await HistoryItemIgnoreAndFlushError.RecordAsync(context, gdsSession, "Alternative fatal notification", gdsSession.LastCommandError, CancellationToken.None).ConfigureAwait(false);
                    return false;
                }
            }

            // A load counts as failed when it returns false or when the last analyzed error has a
            // result other than OK.
            var res = await gdsSession.LoadPnrIntoAaaAsync(context, booking.PNR, CancellationToken.None);
            if (!res || (gdsSession.LastAnalyzedError != null && gdsSession.LastAnalyzedError.ErrorResult != AnalyzeErrorResultEnum.OK))
            {
                Log.Error("AlternativeFatalStopNotification: Cannot load booking. {Error}", gdsSession.LastAnalyzedError);
                await HistoryItemLoadPnrError.RecordAsync(context, gdsSession, "Alternative fatal notification", booking.PNR, gdsSession.LastCommandError, CancellationToken.None).ConfigureAwait(false);
                return false;
            }

            // A remark failure is logged and recorded in history but does not stop the queue
            // placement.
            if (!string.IsNullOrWhiteSpace(ErrorRemark))
            {
                var template = new PlainTextTemplate(TemplateVariableGroups.GdsRemark)
                {
                    TemplateString = ErrorRemark
                };

                // The remark is written as a general remark with the ER ending, from ErrorRemark
                // used as a plain-text template.
                var writeRemarkStep = new GdsWriteRemarkAction(template, GdsRemarkTypeEnum.General, null, GdsActionEndEnum.ER);
                var writeRemarkAnswer = await writeRemarkStep.DoActionAsync(schemeInstance, context, CancellationToken.None).ConfigureAwait(false);
                if (writeRemarkAnswer is null || writeRemarkAnswer.State != ActionStateEnum.Success)
                {
                    Log.Error("AlternativeFatalStopNotification: Cannot write remark. {Error}", writeRemarkAnswer?.ErrorInfo ?? gdsSession.LastAnalyzedError?.ErrorMsg);
                    await HistoryItemWriteRemarkError.RecordAsync(context, gdsSession, "Alternative fatal notification", writeRemarkAnswer?.ErrorInfo ?? gdsSession.LastCommandError, CancellationToken.None).ConfigureAwait(false);
                }
            }

            // The booking is queued in the chosen office with the error queue number turned into
            // text, for example 50 becomes "50", and the optional category.
            var actionStep = new GdsPlaceToQueueAction(officeId, OfficeIdSourceEnum.Manual, ErrorQueueNumber.ToString(), ErrorCategoryId);
            var answer = await actionStep.DoActionAsync(schemeInstance, context, CancellationToken.None).ConfigureAwait(false);
            if (answer is null || answer.State != ActionStateEnum.Success)
            {
                Log.Error("AlternativeFatalStopNotification: Cannot place to queue. {Error}", answer?.ErrorInfo ?? gdsSession.LastAnalyzedError?.ErrorMsg);
                await HistoryItemPlaceToQueueError.RecordAsync(context, gdsSession, "Alternative fatal notification", officeId, ErrorQueueNumber.Value, ErrorCategoryId, answer?.ErrorInfo ?? gdsSession.LastAnalyzedError?.ErrorMsg, CancellationToken.None).ConfigureAwait(false);
            }
            else
            {
                Log.Information(
                    "AlternativeFatalStopNotification: Fatal stop notification is done through queue {Pcc}/{ErrorQueueNumber}:{ErrorCategoryId}",
                    officeId, ErrorQueueNumber, ErrorCategoryId);
                await HistoryItemFatalStopQueueNotified.RecordAsync(context, gdsSession, "Alternative fatal notification", officeId, ErrorQueueNumber.Value,
                                                         ErrorCategoryId, CancellationToken.None).ConfigureAwait(false);
            }

            // The result depends only on the queue placement; the remark outcome is ignored.
            return answer?.State == ActionStateEnum.Success;
        }
        catch (Exception e)
        {
            // Any exception is logged, recorded with ErrorOfficeId or OperationalPcc, and ends
            // with false; gdsSession is null when the exception came before a session was opened.
            Log.Error(e, "AlternativeFatalStopNotification");
            await HistoryItemFatalStopQueueNotifyException.RecordAsync(context, gdsSession, "Alternative fatal notification",
                                                            ErrorOfficeId ?? OperationalPcc, ErrorQueueNumber.Value, ErrorCategoryId, e.Message, CancellationToken.None).ConfigureAwait(false);
        }

        return false;
    }

    public override Task InstanceRunFinishAsync(DataContext context, SchemeInstance schemeInstance)
    {
        // Each GDS session held in the context is ignored and flushed at the same time, and the
        // returned task completes when all of them have.
        var sessions = context.GetObjects<GdsSession>(false);
        if (sessions?.Length > 0)
        {
            var tasks = sessions.Select(gdsSession => gdsSession.IgnoreAndFlushAaaAsync(context, CancellationToken.None))
                                .Cast<Task>()
                                .ToArray();
            return Task.WhenAll(tasks);
        }

        return Task.CompletedTask;
    }

    public override async Task<DateTime> CalculateNextRunAsync(DataContext context, SchemeInstance instance,
                                                               PauseFromEnum pauseFrom, TimeSpan delay, CancellationToken ct)
    {
        // Throws NotSupportedException for a main item that is not a GdsEmd; the booking is looked
        // up for every pause mode, even ones that do not use it.
        var mainItem = await instance.GetMainItemAsync(context, ct).ConfigureAwait(false);
        if (mainItem is not GdsEmd emd)
            throw new NotSupportedException(
                $"Unsupported main processing item type {mainItem?.GetType().Name}");
        var dataObjects = await instance.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false);
        var booking = dataObjects.OfType<GdsBooking>().FirstOrDefault();

        switch (pauseFrom)
        {
            case PauseFromEnum.Indefinitely:
                // The indefinite pause is left to the base class.
                return await base.CalculateNextRunAsync(context, instance, pauseFrom, delay, ct);
            case PauseFromEnum.UntilNextFlightDeparture:
                // Takes the earliest segment that departs after now and returns its departure
                // minus delay, so a departure at 14:00 with a 2 hour delay gives 12:00; no future
                // segment, or no booking, throws.
                var nextFlightDisembark = booking?.GetRealFlightSegments(context).Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
                                    .MinBy(x => x.GetDepartureDateTimeUtc(context));
                if (nextFlightDisembark is null)
                    throw new FatalFunctionCallException("EMD", "Unable to determine the first upcoming flight segment.");
                var nextDepartureS = await nextFlightDisembark.GetDepartureDateTimeUtcAsync(context, ct);
                return nextDepartureS.Add(-delay);
            case PauseFromEnum.UntilTtl:
                // TTL minus delay, so a TTL of 18:00 with a 1 hour delay gives 17:00; a missing
                // booking or TTL throws.
                DateTime? ttlS = booking?.TicketingTimeLimit?.Add(-delay);
                if (ttlS == null)
                    throw new FatalFunctionCallException("EMD", "Ticketing Time Limit (TTL) is undefined for this PNR.");
                return ttlS.Value;
            case PauseFromEnum.UntilFlightDisembark:
            case PauseFromEnum.UntilLastFlightArrival:
                // Among segments departing after now, the one with the latest departure is taken,
                // and its arrival plus delay is returned, so an arrival at 20:00 with a 3 hour
                // delay gives 23:00.
                var flightDisembark = booking?.GetRealFlightSegments(context).Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
                                          .MaxBy(x => x.GetDepartureDateTimeUtc(context));
                if (flightDisembark is null)
                    throw new FatalFunctionCallException("EMD", "Could not identify the last flight segment.");
                var arrivalDate = await flightDisembark.GetArrivalDateTimeUtcAsync(context, ct);
                return arrivalDate.Add(delay);
            case PauseFromEnum.UntilEndOfIssuedDay:
                // The EMD issue date plus delay is returned as it is; a missing issue date throws.
                var issuedDateTime = emd.IssueDate;
                if (issuedDateTime is null)
                    throw new FatalFunctionCallException("EMD", "Could not determine the issue date.");
                return issuedDateTime.Value.Add(delay);
            case PauseFromEnum.UntilDayAfterFlightDepartureCounted:
                // Unlike the first case, past segments are included here, so the earliest
                // departure in the whole booking is taken and delay is added to it.
                var originalDeparture = booking?.GetRealFlightSegments(context)
                                               .MinBy(x => x.GetDepartureDateTimeUtc(context));

                if (originalDeparture is null)
                    throw new FatalFunctionCallException("EMD", "Could not determine the original departure date.");

                var originalDepartureDate = await originalDeparture.GetDepartureDateTimeUtcAsync(context, ct);

                return originalDepartureDate.Add(delay);
            default:
                // Any other pause mode is rejected.
                throw new ArgumentException($"Unknown value {pauseFrom}", nameof(pauseFrom));
        }
    }

    public override bool CanProcessMainItemFrom(SchemeType schemeType)
    {
        // Items can come from another EMD scheme, or from a generic GDS scheme whose main item
        // type is GdsEmd too.
        if (schemeType is GdsEmdSchemeType)
            return true;

        return schemeType is GdsSchemeType genericGdsScheme && genericGdsScheme.MainItemType == MainItemType;
    }

    public override Step Upgrade(DataContext context, Step alienStage, out string message)
    {
        message = null;
        // A generic start-scheme step becomes the GDS variant with its target scheme, wake-up,
        // restart and delay settings and canvas position copied.
        if (alienStage is StepStartSchemeAction startSchemeAction)
        {
            var upgradedStep = new StepGdsStartSchemeAction
            {
                SchemeGuid = startSchemeAction.SchemeGuid,
                Scheme = startSchemeAction.Scheme,

                WakeupImmediately = startSchemeAction.WakeupImmediately,
                RestartCompleted = startSchemeAction.RestartCompleted,
                StartDelay = startSchemeAction.StartDelay,
                X = startSchemeAction.X,
                Y = startSchemeAction.Y
            };
            // The new step needs its id and exits before its first exit is pointed at the old
            // step's successor, which keeps the flow graph connected.
            upgradedStep.BuildId();
            upgradedStep.Exits[0].NextStepId = startSchemeAction.Exits[0].NextStepId;
            upgradedStep.BuildTitle(context, Name);

            return upgradedStep;
        }

        if (alienStage is StepStopSchemeAction stopSchemeAction)
        {
            var upgradedStep = new StepGdsStopSchemeAction
            {
                SchemeGuids = stopSchemeAction.SchemeGuids,
                Scheme = stopSchemeAction.Scheme,

                X = stopSchemeAction.X,
                Y = stopSchemeAction.Y
            };
            upgradedStep.BuildId();
            // The old single SchemeGuid is merged into SchemeGuids without duplicates: [A] plus B
            // gives [A, B], and [A] plus A stays [A].
            if (stopSchemeAction.SchemeGuid.HasValue)
                upgradedStep.SchemeGuids = (upgradedStep.SchemeGuids ?? Array.Empty<Guid>()).Concat([stopSchemeAction.SchemeGuid.Value]).Distinct().ToArray();

            upgradedStep.Exits[0].NextStepId = stopSchemeAction.Exits[0].NextStepId;
            upgradedStep.BuildTitle(context, Name);

            return upgradedStep;
        }

        if (alienStage is GdsSimpleStartStep alienSimpleStart)
        {
            var upgradedStart = new GdsEmdSchemeStart
            {
                Scheme = alienSimpleStart.Scheme,
                X = alienSimpleStart.X,
                Y = alienSimpleStart.Y
            };
            upgradedStart.BuildId();

            var msgs = new List<string>();
            var upCandidateSelectors = new List<CandidateSelector>();
            // Selectors are kept only when their exact runtime type is allowed, so a subclass of
            // an allowed type is rejected; each rejection adds a message.
            foreach (var candidateSelector in alienSimpleStart.CandidateSelectors ?? Array.Empty<CandidateSelector>())
            {
                var type = candidateSelector.GetType();
                if (PossibleCandidateSelectorTypes.Any(x => type == x))
                    upCandidateSelectors.Add(candidateSelector);
                else
                {
                    msgs.Add("Candidate selector \"" + candidateSelector.DisplayName + "\" cannot be used in the EMD processing.");
                }
            }

            // Each kept selector is copied into a new instance made through its parameterless
            // constructor and CloneTo; a type without such a constructor is dropped with a
            // message.
            upgradedStart.CandidateSelectors = upCandidateSelectors.Select(x =>
            {
                var ci = x.GetType().GetConstructor(Type.EmptyTypes);
                if (ci == null)
                {
                    msgs.Add($"Cannot copy candidate selector \"{x.DisplayName}\"");
                    return null;
                }

                var cs = ci.Invoke(null);
                x.CloneTo(cs);
                return cs as CandidateSelector;
            }).Where(x => x != null).ToArray();
            // All messages are joined with line breaks into one text; message stays null when
            // nothing was dropped.
            if (msgs.Count > 0)
                message = string.Join("\n", msgs);

            upgradedStart.Exits[0].NextStepId = alienSimpleStart.Exits[0].NextStepId;
            upgradedStart.BuildTitle(context, Name);
            return upgradedStart;
        }

        // Other step types are left to the base class, which also sets message.
        return base.Upgrade(context, alienStage, out message);
    }
}

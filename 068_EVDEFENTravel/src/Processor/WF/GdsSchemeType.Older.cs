/*
 * Provides the abstract base for workflow schemes that run on GDS objects, mainly bookings but
 * also tickets and EMDs, by answering the generic SchemeType hooks with GDS-specific logic.
 * GetOperationalPcc chooses the operational office, and that choice feeds GetDescription, the
 * validation in OnCheckAsync, error-queue routing through GetErrorOfficeId, and session setup in
 * PrepareToProcessingAsync. The string "OBJECTPCC" is used throughout as a marker meaning the
 * office must be taken from the processed object. A fatal stop is first reported as incidents
 * chosen by the main item type. As an alternative, it can be sent to a configured GDS error queue
 * through an opened session. Several methods temporarily change the context's CacheUse or
 * BackendHints and restore them in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Mail;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Incidents;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Incidents;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.WF.History;
using BelbeRix.Similar;

namespace EVDEFEN.Travel.Processor.WF;

/// <summary>
/// Gds process scheme type.
/// </summary>
[DataContract]
public abstract class GdsSchemeType : SchemeType
{
    /// <summary>
    /// Gets or sets GDS Type.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "GDSType")]
    [Similar]
    [DataMember]
    public GdsEnum GdsType { get; set; }

    /// <summary>
    /// Class names step may be processed.
    /// </summary>
    public override string ProcessingClassName => GdsType.ToString();

    /// <summary>
    /// Backing field read directly by GetOperationalPcc for the Fixed and BackupByObjectPcc
    /// selectors, so it holds the configured office as entered and not a resolved value.
    /// </summary>
    private string _operationalPcc;
    /// <summary>
    /// Gets or sets Operational PCC.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "GdsStartStep_OperationalPCC")]
    [Similar]
    [DataMember]
    [JsonProperty("OperationalPCC")]
    public string OperationalPcc
    {
        get => _operationalPcc;
        set
        {
            // Equal values are skipped, but the setter raises no notification and has no other
            // side effect, so an assignment behaves like a plain field store.
            if (_operationalPcc == value) return;
            _operationalPcc = value;
        }
    }

    /// <summary>
    /// Get Operational PCC or Work Item PCC 
    /// </summary>
    /// <param name="processingObject"></param>
    /// <returns></returns>
    public string GetOperationalPcc(IPersistentObject processingObject = null)
    {
        // Reads the office carried by the object: HomePCC for a booking, PCC for a ticket and Pcc
        // for an EMD. Any other type, or the default null argument, gives null, so a call with no
        // object can only resolve to the configured office or to the marker.
        var objectPcc = processingObject switch
        {
            GdsBooking aBook => aBook.HomePCC,
            GdsTicket aTicket => aTicket.PCC,
            GdsEmd aEmd => aEmd.Pcc,
            _ => null
        };

        // Eltatra schemes always work from the object's own office, whatever
        // OperationalPccSelector says; "OBJECTPCC" stands in when no object or no office is known.
        if (GdsType.IsEltatraGds()) return objectPcc ?? "OBJECTPCC";
        // For non-Eltatra GDS types, Fixed and BackupByObjectPcc both return the configured office
        // here; the backup behaviour is passed on later as a flag to SetGdsRestriction in
        // PrepareToProcessingAsync. ObjectPcc falls back to the marker, so with selector ObjectPcc
        // and no object the result is "OBJECTPCC". An undefined enum value throws
        // ArgumentOutOfRangeException.
        return OperationalPccSelector switch
        {
            OperationalPccSelectorEnum.Fixed => _operationalPcc,
            OperationalPccSelectorEnum.BackupByObjectPcc => _operationalPcc,
            OperationalPccSelectorEnum.ObjectPcc => objectPcc ?? "OBJECTPCC",
            _ => throw new ArgumentOutOfRangeException()
        };
    }
        
    /// <summary>
    /// Get Description trace string.
    /// </summary>
    /// <param name="context">Data context.</param>
    /// <returns>Description string.</returns>
    public override string GetDescription(DataContext context)
    {
        // The description is built without an object, so schemes that take the office from the
        // object show the marker and do no office lookup.
        var sb = new StringBuilder();
        var operationalPcc = GetOperationalPcc();
        if (operationalPcc != null) sb.AppendFormat("Operational {0}: {1}", GdsSession.PccName(GdsType), operationalPcc);
        // The office lookup runs only for a concrete office. A known office adds its home city
        // name, city code and time zone. If the city cannot be resolved, only the code is added,
        // and an unknown office adds nothing more.
        if (operationalPcc != null && operationalPcc != "OBJECTPCC")
        {
            var info = GdsOfficeInfo.GetOfficeInfo(context, GdsType, operationalPcc, false);
            if (info != null)
            {
                var city = info.HomeCity(context);
                if (city != null) sb.AppendFormat(", {0} ({1}). Timezone: {2}", city.EnglishName, info.HomeCityCode, city.GetTimezoneId(context));
                else sb.AppendFormat(", ({0})", info.HomeCityCode);
            }
        }

        return sb.ToString();
    }

    /// <summary>
    /// Option "Use latest used history version".
    /// </summary>
    [Similar]
    [DataMember]
    public bool UseHistorySnapshot { get; set; }

    /// <summary>
    /// Whether the scheme type supports the historical snapshot option
    /// </summary>
    [DataMember]
    public virtual bool CanUseHistorySnapshot { get => false; }

    /// <summary>
    /// Options "Error Queue Id".
    /// </summary>
    [Similar]
    [DataMember]
    public string ErrorOfficeId { get; set; }

    /// <summary>
    /// Use queue from booking home PCC. Override ErrorOfficeId if true.
    /// </summary>
    [Similar]
    [DataMember]
    public bool ErrorQueueUsesHomePcc { get; set; }

    /// <summary>
    /// Options "Error Queue Number".
    /// </summary>
    [Similar]
    [DataMember]
    public int? ErrorQueueNumber { get; set; }

    /// <summary>
    /// Options "Error Category Code"
    /// </summary>
    [Similar]
    [DataMember]
    public string ErrorCategoryId { get; set; }

    /// <summary>
    /// Options "Remark to write"
    /// </summary>
    [Similar]
    [DataMember]
    public string ErrorRemark { get; set; }

    /// <summary>
    /// Operational PCC selector
    /// </summary>
    [Similar]
    [DataMember]
    public OperationalPccSelectorEnum OperationalPccSelector { get; set; }
    
    /// <summary>
    /// Encode Id
    /// </summary>
    /// <param name="id">Booking id.</param>
    /// <param name="pcc">Booking Operational PCC if omit than current scheme `operational PCC`.</param>
    /// <returns>Id with embedded scheme time zone.</returns>
    public override string EncodeId(string id, string pcc)
    {
        // An explicit pcc wins. Null falls back to the OperationalPcc property itself, not to
        // GetOperationalPcc, so the selector and the object's own office are not consulted when
        // encoding.
        return GdsBooking.EncodeId(id, gdsType:GdsType, opPCC: pcc??OperationalPcc);
    }

    /// <summary>
    /// Shared lock for the lazy creation of the plain-text locator regex.
    /// </summary>
    private static readonly object InitLock = new object();

    /// <summary>
    /// Getting a short Id to call GetObjectForProcessing()
    /// </summary>
    /// <param name="fullId">full objectId schemeTimeZone</param>
    /// <returns></returns>
    public override string GetBaseIdFromFullId(string fullId)
    {
        // ParseFullId reports the object type and any parse error. A blank base id, a non-empty
        // error or a type other than GdsBooking is logged and yields null instead of an exception.
        var baseId = ObjectFabric.ParseFullId(fullId, out var type, out var error);
        if ((string.IsNullOrWhiteSpace(baseId) || !string.IsNullOrWhiteSpace(error)) ||
            type != typeof(GdsBooking))
        {
            Log.ForContext<GdsSchemeType>().Error("FullId {FullId} not GdsBooking or error occured: {Error}", fullId, error);
            return null;
        }

        // The decoded booking id carries further parts, which are discarded; only the first out
        // value, the short id, is returned.
        GdsBooking.DecodeId(baseId, out var id, out _, out _, out _);
        return id;
    }

    /// <summary>
    /// Marked volatile so that the double-checked initialisation below publishes a fully
    /// constructed Regex to other threads.
    /// </summary>
    private static volatile Regex _plainTextParser;
        
    /// <summary>
    /// Parser of GDS PNR locators from plain text.
    /// </summary>
    private static Regex PlainTextParser
    {
        get
        {
            // Fast path without locking once the regex exists. The second check inside the lock
            // stops two racing threads from both building it.
            if (_plainTextParser != null) return _plainTextParser;
            lock (InitLock)
            {
                if (_plainTextParser != null) return _plainTextParser;
                // Matches exactly six uppercase letters or digits standing as a whole word. In
                // "ABC123, XYZ789" both are found, while "abc123" and "ABC1234" are not, because
                // there is no case-insensitive option and no word boundary after six characters.
                _plainTextParser = new Regex(@"\b(?<id>[A-Z0-9]{6})\b", RegexOptions.Multiline | RegexOptions.Compiled);
            }
            return _plainTextParser;
        }
    }
        
    /// <summary>
    /// Parces plain text by regular expression and  returns a list of IDs.
    /// </summary>
    /// <param name="text">Source text.</param>
    /// <returns>Collection of GDS PNR IDs.</returns>
    public override string[] GetItemsFromPlainText(string text)
    {
        var ids = new List<string>();
        // Regex.Matches throws on a null input, so the text must not be null.
        var matches = PlainTextParser.Matches(text);
        foreach (Match match in matches)
        {
            if (match.Groups["id"].Success) ids.Add(match.Groups["id"].Value);
        }
        // Repeated locators in the text are returned once, keeping the order of their first
        // occurrence.
        return ids.Distinct().ToArray();
    }
        
    /// <summary>
    /// Main persistent object type.
    /// </summary>
    [DataMember]
    public override Type MainItemType => typeof(GdsBooking);

    /// <summary>
    /// Gets the user's email from the object that the process is running on.
    /// </summary>
    /// <param name="context">Data context.</param>
    /// <param name="workItem">Work item.</param>
    /// <param name="useSsrForClientEmail">Whether to use SRS email or not. (For Eltatra scheme needed SRS email)</param>
    /// <param name="ct">Cancellation token.</param>
    /// <returns>Email string or null.</returns>
    public override async Task<string> GetClientEmailAddressAsync(DataContext context, WorkItem workItem, bool useSsrForClientEmail, CancellationToken ct)
    {
        // Emails from the client record are the starting point and remain the result when the main
        // item is not a booking or no booking email can be chosen.
        var clientFromPnr = await Client.GetClientForWorkItemAsync(context, workItem, ct, useSsrForClientEmail).ConfigureAwait(false);
        // A missing client or email becomes an empty array, so the normalisation loop and the
        // length check below need no null handling.
        var emails = clientFromPnr?.Email?.SplitToArray() ?? [];

        var mainItem = workItem.GetMainItem(context);
        if (mainItem is GdsBooking book)
        {
            // First choice is actual emails whose Source is not exactly GdsSsr. Because this is an
            // equality test, a source that combines GdsSsr with other flags still passes.
            var actualEmails = book.Emails?.Where(x => x.IsActual && !(x.Source == EmailInfoSourceEnum.GdsSsr))
                .ToArray();

            // Only when SSR emails are allowed and the first tier is empty are actual emails with
            // the GdsSsr flag bit set tried.
            if ((actualEmails == null || !actualEmails.Any()) && useSsrForClientEmail)
            {
                actualEmails = book.Emails?.Where(x => x.IsActual && (x.Source & EmailInfoSourceEnum.GdsSsr) == EmailInfoSourceEnum.GdsSsr)
                    .ToArray();
            }

            // Third tier: any actual email, including SSR ones. SSR entries are removed again at
            // the final selection when they are not allowed, so this tier can end in an empty
            // list.
            if (actualEmails == null || !actualEmails.Any())
            {
                actualEmails = book.Emails?.Where(x => x.IsActual)
                    .ToArray();
            }

            if (actualEmails == null || !actualEmails.Any())
            {
                // When no email is actual, the single most recent one by FoundDate is taken,
                // excluding exact GdsSsr sources unless they are allowed. If none exists, the
                // client emails are kept.
                var emailInfo = book.Emails?.Where(x => useSsrForClientEmail || !(x.Source == EmailInfoSourceEnum.GdsSsr))
                    .OrderByDescending(static x => x.FoundDate)
                    .FirstOrDefault();
                if (emailInfo != null) emails = [emailInfo.Email];
            }
            else
            {
                // The SSR filter is applied once more, because the third tier may have brought in
                // SSR emails.
                emails = actualEmails.Where(x => useSsrForClientEmail || !(x.Source == EmailInfoSourceEnum.GdsSsr))
                    .Select(static x => x.Email)
                    .ToArray();
            }
        }

        for (var i = 0; i < emails.Length; i++)
        {
            emails[i] = emails[i].Trim().ToLowerInvariant();
        }
        var email = emails.Length == 0 ? null : string.Join(";", emails.Distinct());
        return email;
    }

    /// <summary>
    /// Gets the user's email from the object that the process is running on.
    /// </summary>
    /// <param name="context">Data context.</param>
    /// <param name="workItem">Work item.</param>
    /// <param name="ct">Cancellation token.</param>
    /// <returns>Email string or null.</returns>
    public override async Task<string> GetAgentEmailAddressAsync(DataContext context, WorkItem workItem, CancellationToken ct)
    {
        // Only a booking main item has an agency to look up; any other main item gives null.
        if (await workItem.GetMainItemAsync(context, ct).ConfigureAwait(false) is GdsBooking book)
        {
            var agent = await TgAgency.GetAgencyForBookingAsync(context, book, ct).ConfigureAwait(false);
            return agent?.Email;
        }
        return null;
    }

    /// <summary>
    /// Gets the agent's commonId from the object that the process is running on.
    /// </summary>
    /// <param name="context">Data context.</param>
    /// <param name="workItem">Work item.</param>
    /// <param name="ct">Cancellation token.</param>
    /// <returns>CommonId string or null.</returns>
    public override async Task<string> GetAgentCommonIdAsync(DataContext context, WorkItem workItem, CancellationToken ct)
    {
        if (await workItem.GetMainItemAsync(context, ct).ConfigureAwait(false) is GdsBooking book)
        {
            // The common id is the booking's home office and author joined by a slash. For
            // example, HomePCC "H1" and BookAuthor "AG" give "H1/AG".
            var agentCommonId = $"{book.HomePCC}/{book.BookAuthor}";

            return agentCommonId;
        }
        return null;
    }

    /// <summary>
    /// Gets the client's cultureId based on object that the process is running on.
    /// </summary>
    /// <param name="context">Data context.</param>
    /// <param name="workItem">Work item.</param>
    /// <param name="ct">Cancellation token.</param>
    /// <returns>Culture Id string or null.</returns>
    public override async Task<string> GetClientCultureIdAsync(DataContext context, WorkItem workItem, CancellationToken ct)
    {
        // Unlike the email lookup, SSR data is always allowed when resolving the client for the
        // culture.
        var client = await Client.GetClientForWorkItemAsync(context, workItem, ct, true).ConfigureAwait(false);
        return client?.CultureId;
    }

    /// <summary>
    /// Sets optional scheme dependent fields in checkData
    /// </summary>
    /// <param name="context">Data context.</param>
    /// <param name="traceCheckData">Check data.</param>
    protected override void OnBeforeTraceCheck(DataContext context, TraceCheckData traceCheckData)
    {
    }

    /// <summary>
    /// Sets optional scheme dependent fields in checkData
    /// </summary>
    /// <param name="context">Data context.</param>
    /// <param name="checkData">Check data.</param>
    /// <param name="ct">Cancellation token.</param>
    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        // Every GDS scheme reports its GDS type and the reservation-locator flag. The history flag
        // is added only when the snapshot option is on, and its validity is checked at the end of
        // the method.
        checkData.SetValue(SchemeCheckVariableEnum.GdsType, GdsType);
        checkData.SetFlag(SchemeCheckFlagEnum.UsesReservationLocator, true);
        if (UseHistorySnapshot) checkData.SetFlag(SchemeCheckFlagEnum.UsesHistory, true);

        // Resolved without an object, so the ObjectPcc selector and Eltatra types produce the
        // marker, and office validation is skipped for them.
        var pcc = GetOperationalPcc();
        if (pcc == "OBJECTPCC")
        {
            // do nothing
        }
        else if (string.IsNullOrWhiteSpace(pcc))
        {
            // An empty office is an error except for Eltatra, which always takes the office from
            // the object.
            if (!GdsType.IsEltatraGds())
            {
                Error.AddError(ResourceExtender.Localize("Operational " + GdsSession.PccName(GdsType) + " is not declared"));
            }
        }
        else
        {
            // A concrete office must pass three steps in order: it must be in the office list, it
            // must not be auto-created, and it must answer a live availability check.
            var info = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsType, pcc, false, ct).ConfigureAwait(false);
            if (info == null)
            {
                Error.AddError(ResourceExtender.Localize($"{GdsSession.PccName(GdsType)} {pcc} in Scheme settings is not in the list of {GdsSession.PccName(GdsType)}s for {GdsType}."));
            }
            else if (info.IsAutoCreated)
            {
                Error.AddError(ResourceExtender.Localize($"{GdsSession.PccName(GdsType)} {pcc} does not declared as operational in the list of {GdsSession.PccName(GdsType)}s for {GdsType}."));
            }
            else
            {
                try
                {
                    // A non-null result is an error text from the availability check. An exception
                    // is also turned into a scheme error instead of propagating, so the remaining
                    // checks still run.
                    var checkError = await GdsSession.CheckOfficeAvailabilityAsync(context, GdsType, pcc, ct).ConfigureAwait(false);
                    if (checkError != null) Error.AddError($"{GdsSession.PccName(GdsType)} {pcc} is not accessible.\n{checkError}");
                }
                catch (Exception e)
                {
                    Error.AddError($"Cannot check accessibility of the declared operational {GdsSession.PccName(GdsType)} {pcc}.\n{e.Message}");
                }
            }
        }

        // Checked separately from the office validation, because the option can be set on a scheme
        // type whose CanUseHistorySnapshot stays false.
        if (UseHistorySnapshot && !CanUseHistorySnapshot)
        {
            Error.AddError($"This type of scheme cannot use historical snapshots.");
        }
    }

    /// <summary>
    /// Sets optional scheme action step checking
    /// </summary>
    /// <param name="context">Data context.</param>
    /// <param name="actionStep">One of action steps.</param>
    protected override void OnCheckActionStep(DataContext context, ActionStep actionStep)
    {
        // Applies only to send-email steps, and only when a backoffice connector exists and
        // sender-domain checking is enabled in the settings.
        if (actionStep is SendEmailActionStep sendEmailActionStep && BackofficeAppConnector.Default != null && EmailSettings.CheckFromDomains)
        {
            // The host of the configured sender address is computed once and cached in a static
            // field for all later checks.
            if (_defaultFrom == null) _defaultFrom = new MailAddress(EmailSettings.SendEmailFrom).Host;
            var emailDomains = new List<string> { _defaultFrom };

            string smtpServerType;
            // The scheme's EmailType name chooses the SMTP server. Server 1 lists are tested
            // before server 2, and the first match wins; otherwise the main domain list applies.
            // The allowed domains are the default sender host plus that server's domains.
            if (EmailSettings.SmtpEmailTypesServer1.Any(x => x == EmailType.ToString()))
            {
                smtpServerType = "1";
                emailDomains.AddRange(EmailSettings.FromDomainsServer1);
            }
            else if (EmailSettings.SmtpEmailTypesServer2.Any(x => x == EmailType.ToString()))
            {
                smtpServerType = "2";
                emailDomains.AddRange(EmailSettings.FromDomainsServer2);
            }
            else
            {
                smtpServerType = "Main";
                emailDomains.AddRange(EmailSettings.FromDomains);
            }

            // The brand search runs with a satellites-only cache hint. The previous hint is
            // restored in finally, even when a malformed brand address makes MailAddress throw.
            var oldHints = context.CacheUse;
            try
            {
                context.CacheUse = CacheUseHint.SatellitesOnly;
                if (ObjectFabric.SearchObjects<BackofficeBrand>([], context, false).Select(x => x.Email).SelectMany(emails => StringExtender.SplitToArray(emails)).Any(email => !emailDomains.Contains(new MailAddress(email).Host)))
                {
                    Error.AddWarning("Value in \"Send Email Action\" step contains variable but not all brand emails have domain accepted in Settings (Smtp server -\"" + smtpServerType + "\") ");
                }
            }
            finally
            {
                context.CacheUse = oldHints;
            }
        }
    }

    /// <summary>
    /// Check if step can be with specified main item.
    /// </summary>
    /// <param name="context">Data context.</param>
    /// <param name="mainItem">Object to check.</param>
    /// <returns>True if step can be processed.</returns>
    public override bool CanProcessMainItem(DataContext context, IPersistentObject mainItem)
    {
        // A null item is never processable. Objects other than bookings are judged by the base
        // type.
        if (mainItem == null) return false;
        if (mainItem is not GdsBooking book) return base.CanProcessMainItem(context, mainItem);

        // Bookings in the ignored or error sync state are refused outright. Other bookings must
        // belong to this scheme's GDS and must not be purged.
        if (book.SyncState == SyncStateEnum.BookingIgnored || book.SyncState == SyncStateEnum.BookingError) return false;
        return book.GdsType == GdsType && !book.IsPurged(context);
    }

    
    /// <summary>
    /// Override to implement custom behavior when a "run now" request is received for this scheme instance.
    /// </summary>
    /// <param name="context">Data context to use for operations.</param>
    /// <param name="schemeInstance">The scheme instance that was started.</param>
    /// <param name="ct">Cancellation token.</param>
    public override async Task<AsyncMethodResult> OnRequestRunNowAsync(DataContext context, SchemeInstance schemeInstance, CancellationToken ct)
    {
        // Before a run-now request is accepted, a purged booking is restored so that
        // CanProcessMainItem does not refuse it for being purged. The result is always Ok.
        await RestorePurgedBookingAsync(context, schemeInstance, ct).ConfigureAwait(false);
        return AsyncMethodResult.Ok;
    }

    /// <summary>
    /// Override to implement custom behavior when a "run later" request is received for this scheme instance.
    /// </summary>
    /// <param name="context">Data context to use for operations.</param>
    /// <param name="schemeInstance">The scheme instance that was started.</param>
    /// <param name="startTime">The requested start time.</param>
    /// <param name="ct">Cancellation token.</param>
    public override async Task<AsyncMethodResult> OnRequestRunLaterAsync(DataContext context, SchemeInstance schemeInstance, DateTime startTime, CancellationToken ct)
    {
        // Same restoration as for run-now; the requested start time plays no part here.
        await RestorePurgedBookingAsync(context, schemeInstance, ct).ConfigureAwait(false);
        return AsyncMethodResult.Ok;
    }

    /// <summary>
    /// Changes both context hints before loading the main item so that a booking with IgnorePurge
    /// set can be loaded and tested with IsPurged. Both hints are restored in finally, whether or
    /// not the load or the save throws.
    /// </summary>
    static async Task RestorePurgedBookingAsync(DataContext context, SchemeInstance schemeInstance, CancellationToken ct)
    {
        var oldHints = context.CacheUse;
        var contextBackendHints = context.BackendHints;

        try
        {
            context.CacheUse = CacheUseHint.SatellitesOnly;
            context.BackendHints = BackendHintEnum.IgnorePurge;

            if (await schemeInstance.GetMainItemAsync(context, ct).ConfigureAwait(false) is GdsBooking book &&
                book.IsPurged(context))
            {
                // Only a booking reported as purged is touched: its purge date is set with force
                // and the booking is saved in its current EditMode.
                book.SetPurgeDate(force: true);
                await book.SaveAsync(context, book.EditMode, ct).ConfigureAwait(false);
            }
        }
        finally
        {
            context.CacheUse = oldHints;
            context.BackendHints = contextBackendHints;
        }
    }

    /// <summary>
    /// Parameters for select incident on stop error.
    /// </summary>
    /// <returns>true when incident(s) created.</returns>
    public override async Task<bool> OnFatalStopNotificationAsync(DataContext context, SchemeInstance schemeInstance, string source, string problem, HistoryEvent fatalHistoryEvent)
    {
        // The ^IgnoreBusyMarker token is added to the context before any lookup and stays for the
        // rest of the call, including the fallback to the base notification.
        context.AddToken("^IgnoreBusyMarker");
        try
        {
            var scheme = await schemeInstance.GetSchemeAsync(context).ConfigureAwait(false);
            var step = schemeInstance.RunningStep;
            var stepType = step?.GetType().Name;
            var stepTitle = step?.Title;
            // When no step is running and the stop came from the "PreRun" source, fixed labels
            // stand in for the step type and title. Otherwise a missing step gives an empty type
            // and a null title.
            if (stepType == null && source == "PreRun")
            {
                stepType = "PreRunPhase";
                stepTitle = "Pre-run phase";
            }

            // The incident reporter is chosen by the scheme's main item type. A booking id is
            // decoded to its PNR first, while ticket and EMD ids are passed as stored. A null
            // problem becomes "Error on" followed by the quoted step title.
            Incident[] incidents = null;
            if (MainItemType == typeof(GdsBooking))
            {
                GdsBooking.DecodeId(schemeInstance.MainItemId, out var pnr, out _, out _, out _);
                incidents = IncidentFatalStopBooking.ReportIncident(context, GdsType, scheme, schemeInstance, stepType ?? "",
                                                                                step?.Id, pnr, problem ?? $"Error on \"{stepTitle}\"", fatalHistoryEvent?.Index);
            }
            else if (MainItemType == typeof(GdsTicket))
                incidents = IncidentFatalStopTicket.ReportIncident(context, GdsType, scheme, schemeInstance, stepType ?? "",
                                                                                step?.Id, schemeInstance.MainItemId, problem ?? $"Error on \"{stepTitle}\"", fatalHistoryEvent?.Index);
            else if (MainItemType == typeof(GdsEmd))
                incidents = IncidentFatalStopEmd.ReportIncident(context, GdsType, scheme, schemeInstance, stepType ?? "",
                                                                                step?.Id, schemeInstance.MainItemId, problem ?? $"Error on \"{stepTitle}\"", fatalHistoryEvent?.Index);

            // Returns true only when at least one incident was created. With no incidents, or
            // after a logged and swallowed exception, control falls through to the base
            // notification.
            if (incidents?.Length > 0)
            {
                Log.ForContext<GdsSchemeType>().Debug("Incidents {@Indexes} created", incidents.Select(x => x.Index));
                return true;
            }
        }
        catch (Exception e)
        {
            Log.ForContext<GdsSchemeType>().Error(e, "OnFatalStopNotificationAsync: InstanceId:{InstanceId}", schemeInstance.GuidId);
        }
        return await base.OnFatalStopNotificationAsync(context, schemeInstance, source, problem, fatalHistoryEvent).ConfigureAwait(false);
    }

    /// <summary>
    /// Parameters for alternative handling of fatal stop. For example, queue.
    /// </summary>
    public override async Task<bool> AlternativeFatalStopNotificationAsync(DataContext context, SchemeInstance schemeInstance, string source, HistoryEvent fatalHistoryEvent)
    {
        // Queue notification is possible only when an error queue number is configured; without
        // one the method reports false at once.
        if (!ErrorQueueNumber.HasValue) return false;
        context.AddToken("^IgnoreBusyMarker");

        // The main item is looked up only among objects already held by the context, by Id. If it
        // is not found, the failure is logged and recorded in history, and false is returned.
        var mainItem = context.GetObjects(MainItemType)?.FirstOrDefault(x => x.Id == schemeInstance.MainItemId);
        if (mainItem == null)
        {
            Log.ForContext<GdsSchemeType>().Error("AlternativeFatalStopNotification: Cannot find main item {Id}:{TypeName}", schemeInstance.MainItemId, schemeInstance.MainItemTypeName);
            HistoryItemNoMainItemInContext.Record(context, "Alternative fatal notification", schemeInstance);
            return false;
        }

        // Every GDS call below runs without cancellation.
        var ct = CancellationToken.None;

        // Only booking schemes are notified through a queue; ticket and EMD schemes fall through
        // to false.
        if (MainItemType == typeof(GdsBooking))
        {
            GdsSession session = null;
            var book = (GdsBooking)mainItem;
            // The office both opens the session and is the target of the queue placement;
            // GetErrorOfficeId gives its precedence.
            var pcc = GetErrorOfficeId(book);

            try
            {
                var sessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsType, pcc, ct, 20000).ConfigureAwait(false);
                // A session that cannot be obtained is recorded in history with its error message
                // and ends the attempt with false.
                if (!sessionCreationResult.Ok)
                {
                    Log.ForContext<GdsSchemeType>().Error("AlternativeFatalStopNotification: SessionData == null");
                    HistoryItemNoGdsSession.Record(context, "Alternative fatal notification", sessionCreationResult.Error.ErrorMsg);
                    return false;
                }

                session = sessionCreationResult.Session;

                // If the session already shows this booking, its work area is ignored and flushed
                // first, so the reload starts from the stored PNR. A failed flush aborts with
                // false.
                if (session.CurrentPNR?.StartsWith(book.PNR) ?? false)
                {
                    if (!await session.IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false))
                    {
                        Log.ForContext<GdsSchemeType>().Error("AlternativeFatalStopNotification: Cannot ignore. {Error}", session.LastAnalyzedError);
                        HistoryItemIgnoreAndFlushError.Record(context, session, "Alternative fatal notification", session.LastCommandError);
                        return false;
                    }
                }

                // A load counts as failed if the call returns false or the last analysed error has
                // a non-zero ErrorResult.
                if (!await session.LoadPnrIntoAaaAsync(context, book.PNR, ct) || (session.LastAnalyzedError is { ErrorResult: not 0 }))
                {
                    Log.ForContext<GdsSchemeType>().Error("AlternativeFatalStopNotification: Cannot load booking. {Error}", session.LastAnalyzedError);
                    HistoryItemLoadPnrError.Record(context, session, "Alternative fatal notification", book.PNR, session.LastCommandError);
                    return false;
                }

                // The remark is optional and is written only when text is configured. A failed
                // remark is logged and recorded but does not stop the queue placement.
                if (!string.IsNullOrWhiteSpace(ErrorRemark))
                {
                    var template = new PlainTextTemplate(TemplateVariableGroups.GdsRemark) { TemplateString = ErrorRemark };
                    var remarkAction = new GdsWriteRemarkAction(template, GdsRemarkTypeEnum.General, null, GdsActionEndEnum.ER);
                    var remarkActionResult = await remarkAction.DoActionAsync(schemeInstance, context, ct).ConfigureAwait(false);
                    if (remarkActionResult.State != ActionStateEnum.Finish)
                    {
                        Log.ForContext<GdsSchemeType>().Error("AlternativeFatalStopNotification: Cannot write remark. {Error}", remarkActionResult.ErrorInfo ?? session.LastAnalyzedError?.ErrorMsg);
                        HistoryItemWriteRemarkError.Record(context, session, "Alternative fatal notification", remarkActionResult.ErrorInfo ?? session.LastCommandError);
                    }
                }

                // The queue action gets the office as a manual source, the queue number as text
                // and the optional category.
                var queueAction = new GdsPlaceToQueueAction(pcc, OfficeIdSourceEnum.Manual,  ErrorQueueNumber.ToString(), ErrorCategoryId);
                var queueActionResult = await queueAction.DoActionAsync(schemeInstance, context, ct).ConfigureAwait(false);
                if (queueActionResult.State != ActionStateEnum.Finish)
                {
                    Log.ForContext<GdsSchemeType>().Error("AlternativeFatalStopNotification: Cannot place to queue. {Error}", queueActionResult.ErrorInfo ?? session.LastAnalyzedError?.ErrorMsg);
                    HistoryItemPlaceToQueueError.Record(context, session, "Alternative fatal notification", pcc, ErrorQueueNumber.Value, ErrorCategoryId, queueActionResult.ErrorInfo ?? session.LastAnalyzedError?.ErrorMsg);
                }
                else
                {
                    Log.ForContext<GdsSchemeType>().Information("AlternativeFatalStopNotification: Fatal stop notification is done through queue {Pcc}/{QueueNumber}:{CategoryId}", pcc, ErrorQueueNumber, ErrorCategoryId);
                    HistoryItemFatalStopQueueNotified.Record(context, session, "Alternative fatal notification", pcc, ErrorQueueNumber!.Value, ErrorCategoryId);
                }
                // The overall result depends only on whether the queue placement finished.
                return queueActionResult.State == ActionStateEnum.Finish;
            }
            catch (Exception e)
            {
                // Any exception during the session work is logged and recorded in history with the
                // office, queue and category, and the method then returns false.
                Log.ForContext<GdsSchemeType>().Error(e, "AlternativeFatalStopNotification");
                HistoryItemFatalStopQueueNotifyException.Record(context, session, "Alternative fatal notification", pcc, ErrorQueueNumber!.Value, ErrorCategoryId, e.Message);
            }
        }
        return false;
    }

    /// <summary>
    /// Resolves the error office in this order. First, when ErrorQueueUsesHomePcc is set, the
    /// booking's HomePCC, falling back to CreationPcc. Next the configured ErrorOfficeId, and last
    /// the operational office resolved for the booking. For example, with the flag on, HomePCC null
    /// and CreationPcc "C1", the result is "C1". With the flag off, no ErrorOfficeId and selector
    /// ObjectPcc, the result is the booking's HomePCC, or the marker if it is null.
    /// </summary>
    public string GetErrorOfficeId(GdsBooking book)
    {
        if (book == null) return null;
        return (ErrorQueueUsesHomePcc? book.HomePCC ?? book.CreationPcc : null)
               ?? ErrorOfficeId ?? GetOperationalPcc(book);
    }

    /// <summary>
    /// Process run has finished.
    /// </summary>
    /// <param name="context">Data context.</param>
    /// <param name="schemeInstance">Scheme instance.</param>
    public override async Task InstanceRunFinishAsync(DataContext context, SchemeInstance schemeInstance)
    {
        // At the end of every run, each GDS session held by the context has its work area ignored
        // and flushed. Results are not checked, and no cancellation applies.
        var gdsSessions = context.GetObjects<GdsSession>(false);
        if (gdsSessions?.Length > 0)
        {
            foreach (var gdsSession in gdsSessions)
            {
                await gdsSession.IgnoreAndFlushAaaAsync(context, CancellationToken.None);
            }
        }
    }

    /// <summary>
    /// Checks if object processing by one scheme is compatible for processing by another scheme
    /// </summary>
    /// <param name="schemeType">Possible "from" scheme type.</param>
    /// <returns></returns>
    public override bool CanProcessMainItemFrom(SchemeType schemeType)
    {
        // An item can move from another scheme only if that scheme is also a GDS scheme with the
        // same GDS type and the same main item type.
        return schemeType is GdsSchemeType gdsSchemeType && gdsSchemeType.GdsType == GdsType && gdsSchemeType.MainItemType == MainItemType;
    }

    /// <summary>
    /// Cached host of the default sender address, filled on first use by OnCheckActionStep.
    /// </summary>
    static string _defaultFrom;

    /// <summary>
    /// Service "scheme type" steps.
    /// </summary>
    public override List<Step> ToolboxSteps
    {
        get
        {
            // Built once under the lock, with a second check inside it so that racing threads do
            // not add steps twice. The order is backoffice steps when a connector exists, then the
            // print-PNR step, then the base steps. A connector that appears after the first build
            // is not reflected.
            if (_toolboxSteps == null)
                lock (_toolboxLockObject)
                {
                    if (_toolboxSteps == null)
                    {
                        _toolboxSteps = [];
                        if (BackofficeAppConnector.Default != null) _toolboxSteps.AddRange(BackofficeAppConnector.Default.GetWfStepsForBackoffice(this));
                        _toolboxSteps.Add(new GdsPrintPnrStep());

                        _toolboxSteps.AddRange(base.ToolboxSteps);
                    }
                }
            return _toolboxSteps;
        }
    }

    /// <summary>
    /// Upgrade alien type step.
    /// </summary>
    /// <param name="context">Data context.</param>
    /// <param name="alienStage">Alien step.</param>
    /// <param name="message">Comment about upgrading process.</param>
    /// <returns>New compatible step or null.</returns>
    public override Step Upgrade(DataContext context, Step alienStage, out string message)
    {
        message = null;
        // A generic start-scheme step is replaced by its GDS version, with its settings and canvas
        // position copied.
        if (alienStage is StepStartSchemeAction oldStartScheme)
        {
            var stepStartScheme = new StepGdsStartSchemeAction
            {
                SchemeGuid = oldStartScheme.SchemeGuid,
                Scheme = oldStartScheme.Scheme,
                WakeupImmediately = oldStartScheme.WakeupImmediately,
                RestartCompleted = oldStartScheme.RestartCompleted,
                StartDelay = oldStartScheme.StartDelay,
                X = oldStartScheme.X,
                Y = oldStartScheme.Y
            };
            // The id is built anew. The target of the first exit is copied after that, so the new
            // step keeps its place in the flow, and the title is then rebuilt for this scheme.
            stepStartScheme.BuildId();
            stepStartScheme.Exits[0].NextStepId = oldStartScheme.Exits[0].NextStepId;
            stepStartScheme.BuildTitle(context, Name);

            // The target scheme is loaded only to tell the user that a ticket-based target gets
            // extra filtering settings; the returned step does not depend on it.
            var scheme = Scheme.Get(stepStartScheme.SchemeGuid.ToString(), context, true);
            if (scheme?.SchemeType.MainItemType == typeof(GdsTicket))
                message = "New step has additional settings for ticket filtering.";

            return stepStartScheme;
        }
        if (alienStage is StepStopSchemeAction oldStopScheme)
        {
            var stepStopScheme = new StepGdsStopSchemeAction
            {
                SchemeGuids = oldStopScheme.SchemeGuids,
                Scheme = oldStopScheme.Scheme,
                X = oldStopScheme.X,
                Y = oldStopScheme.Y
            };
            stepStopScheme.BuildId();
            // A single SchemeGuid from the old stop step is merged into the new guid list without
            // duplicates. For example, [g1] with g1 stays [g1], and [g1] with g2 becomes [g1, g2].
            if (oldStopScheme.SchemeGuid is { } guid) stepStopScheme.SchemeGuids = (stepStopScheme.SchemeGuids ?? []).Concat([guid]).Distinct().ToArray();
            stepStopScheme.Exits[0].NextStepId = oldStopScheme.Exits[0].NextStepId;
            stepStopScheme.BuildTitle(context, Name);

            return stepStopScheme;
        }
        // Any other alien step is left to the base upgrade.
        return base.Upgrade(context, alienStage, out message);
    }

    /// <summary>
    /// Check object for locator was accepted.
    /// </summary>
    /// <param name="context">Data context.</param>
    /// <param name="locator"></param>
    /// <param name="locatorRules">General rule for checking locator. (For Trace info)</param>
    /// <returns></returns>
    public override bool CheckCandidateLocator(DataContext context, string locator, out string locatorRules)
    {
        // A locator with a suffix after the sixth character, as in "ABC123/XYZ", is cut to
        // "ABC123". The Length access means the locator must not be null.
        if (locator.Length > 6 && locator[6] == '/') locator = locator[..6];

        locatorRules = "Reservation locator might be GDS PNR.";
        if (string.IsNullOrWhiteSpace(locator)) return false;
        // Accepts exactly six word characters, a wider set than the plain-text parser: lowercase
        // letters and the underscore also pass, so "abc_12" is accepted here.
        return Regex.IsMatch(locator, @"^\w{6}$");
    }

    public override bool CheckLocatorAllowance(DataContext context, string id, out string locatorRules)
    {
        locatorRules = $"Reservation locator might be not processed in not {GdsType} gds schemes.";
        var oldHints = context.CacheUse;
        // Starts with no rules text; a text is set only when a booking from another GDS blocks the
        // locator.
        locatorRules = null;
        context.CacheUse = CacheUseHint.SatellitesOnly;
        try
        {
            GdsBooking.DecodeId(id, out var pnr, out _, out GdsEnum gdsType, out _);
            // An id without a PNR is always allowed.
            if (string.IsNullOrWhiteSpace(pnr)) return true;
            // Looks for the newest booking with the same PNR in a different GDS that is
            // data-ready, not yet past its purge date and booked within the last year, and returns
            // at most one.
            var bookings = ObjectFabric.SearchObjects<GdsBooking>(new()
            {
                new BackendParameter("pnr", pnr, BackendParameterCompareEnum.Equal),              // PNR
                new BackendParameter("gds", GdsType, BackendParameterCompareEnum.NotEqual),        // not equals GDS
                new BackendParameter("syncstate", SyncStateEnum.DataReady, BackendParameterCompareEnum.Equal),
                new BackendParameter("purgedate", DateTime.UtcNow, BackendParameterCompareEnum.GreaterOrEqual),
                new BackendParameter("BookDateTime", DateTime.UtcNow.AddYears(-1), BackendParameterCompareEnum.Greater),

                new BackendParameter("BookDateTime", "DESC", BackendParameterCompareEnum.Order),
                new(null, 1, BackendParameterCompareEnum.Count),
            }, context, false);
            // A Eltatra scheme is blocked only by bookings outside Eltatra.
            if (GdsType.IsEltatraGds())
            {
                // eltatra gds bookings only from eltatra backoffice process
                bookings = bookings.Where(b => !b.GdsType.IsEltatraGds()).ToList();
            }
            // A matching booking blocks the locator, and the rules text names its GDS. If no
            // booking matches, or an ArgumentException occurs (which is logged), the locator is
            // allowed, and the cache hint is restored in finally.
            if (bookings.Any())
            {
                locatorRules = $"Previously processed in {bookings.FirstOrDefault()?.GdsType.ToString() ?? "Unknown"}";
                return false;
            }
        }
        catch (ArgumentException ex)
        {
            Log.ForContext<GdsSchemeType>().Error(ex, "Error during GdsBooking PNR check in other GDS. Id = {Id}", id);
        }
        finally
        {
            context.CacheUse = oldHints;
        }
        return true;
    }

    /// <summary>
    /// Calculates the next run time of the specified work item.
    /// </summary>
    /// <param name="context">Data context.</param>
    /// <param name="instance">Scheme instance.</param>
    /// <param name="pauseFrom">Pause from... .</param>
    /// <param name="delay">Pause period.</param>
    /// <param name="ct">Cancellation token.</param>
    /// <returns>Next run datetime.</returns>
    public override async Task<DateTime> CalculateNextRunAsync(DataContext context, SchemeInstance instance, PauseFromEnum pauseFrom, TimeSpan delay, CancellationToken ct)
    {
        // The main item is loaded once and reused by every branch.
        var sharedContext = new
        {
            mainItem = await instance.GetMainItemAsync(context, ct).ConfigureAwait(false),
        };

        // Only a booking main item is scheduled here; any other type, or null, ends in
        // NotSupportedException.
        switch (sharedContext.mainItem)
        {
            case GdsBooking book:
                switch (pauseFrom)
                {
                    case PauseFromEnum.Default:
                        return await base.CalculateNextRunAsync(context, instance, pauseFrom, delay, ct).ConfigureAwait(false);
                    // Runs the delay before the earliest flight segment that still departs in the
                    // future. For example, a departure at 10:00 UTC with a 2-hour delay gives
                    // 08:00 UTC. If no upcoming segment exists, a fatal function error is thrown.
                    case PauseFromEnum.DepartureDate:
                        var departureFs = book.GetAllFlightSegments(context)
                                              .Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
                                              .MinBy(x => x.GetDepartureDateTimeUtc(context))
                                          ?? throw new FatalFunctionCallException("PNR", "Unable to determine the first upcoming flight segment.");
                        var departure = await departureFs.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
                        return departure.Add(-delay);
                    case PauseFromEnum.TicketingTimeLimit:
                        // Runs the delay before the ticketing time limit; a booking without one
                        // fails with a fatal function error.
                        if (!book.TicketingTimeLimit.HasValue) throw new FatalFunctionCallException("PNR", "Ticketing Time Limit (TTL) is undefined for this PNR.");
                        return book.TicketingTimeLimit.Value.Add(-delay);
                    case PauseFromEnum.ArrivalDate:
                    case PauseFromEnum.OffsetFromArrival:
                        // Both arrival options use the segment with the latest departure and run
                        // the delay after its arrival.
                        var arrivalFs = book.GetAllFlightSegments(context).MaxBy(x => x.GetDepartureDateTimeUtc(context))
                                            ?? throw new FatalFunctionCallException("PNR", "Could not identify the last flight segment.");
                        var arrival = await arrivalFs.GetArrivalDateTimeUtcAsync(context, ct).ConfigureAwait(false);
                        return arrival.Add(delay);
                    case PauseFromEnum.TicketIssueDate:
                        var tickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
                        // Runs the delay after the latest ticket issue. If there are no tickets,
                        // or the chosen ticket has no issue date, a fatal function error is
                        // thrown.
                        var lastTicket = tickets?.Length > 0 ? tickets.MaxBy(x => x.Issued) : null;
                        return lastTicket?.Issued?.Add(delay)
                               ?? throw new FatalFunctionCallException("PNR", "Could not determine the ticket issue date.");
                    case PauseFromEnum.OriginalDeparture:
                        // Unlike DepartureDate, this takes the earliest segment even if it has
                        // already departed, and adds the delay after that departure.
                        var originalDepartureFs = book.GetAllFlightSegments(context)
                                                      .MinBy(x => x.GetDepartureDateTimeUtc(context))
                                                  ?? throw new FatalFunctionCallException("PNR", "Could not determine the original departure date.");
                        var departureDate = await originalDepartureFs.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
                        return departureDate.Add(delay);
                    default:
                        throw new ArgumentException($"Unknown value {pauseFrom}", nameof(pauseFrom));
                }
        }
        throw new NotSupportedException($"Unsupported main processing item type {sharedContext.mainItem?.GetType().Name}");
    }

    /// <summary>
    /// Prepare accepted work item for processing.
    /// Presets AAA session.
    /// </summary>
    /// <param name="context">Data context.</param>
    /// <param name="schemeInstance">Started instance.</param>
    /// <param name="ct">Cancellation token.</param>
    public override async Task PrepareToProcessingAsync(DataContext context, SchemeInstance schemeInstance, CancellationToken ct)
    {
        // The instance's own office wins. Otherwise the scheme's office is resolved without an
        // object and may therefore be the marker.
        var pcc = schemeInstance.OperationalPcc ?? GetOperationalPcc();
        if (schemeInstance.MainItemType == typeof(GdsBooking))
        {
            // Only the home office part of the booking id is needed here.
            GdsBooking.DecodeId(schemeInstance.MainItemId, out _, out _, out var _, out var homePcc);
            // For Eltatra or "OBJECTPCC" the home office embedded in the booking id replaces the
            // marker, if one is present.
            if ((GdsType.IsEltatraGds() || pcc == "OBJECTPCC") && !string.IsNullOrWhiteSpace(homePcc))
            {
                // For an Eltatra type, or when the office is still the marker, the home office
                // encoded in the booking id replaces it. If the id carries none, the marker or
                // configured value is left as it is.
                pcc = homePcc;
            }
        }

        // The restriction ties this work item to the GDS and the resolved office. The last
        // argument carries the backup-by-object behaviour of the BackupByObjectPcc selector.
        context.SetGdsRestriction(schemeInstance.MainItemId, GdsType, pcc,
            false, OperationalPccSelector == OperationalPccSelectorEnum.BackupByObjectPcc);
        context.AppendGdsRestriction("***", GdsType);

        var gdsSessions = context.GetObjects<GdsSession>(false);
        if (gdsSessions?.Length > 0)
        {
            foreach (var gdsSession in gdsSessions)
            {
                // Sessions of another GDS, and sessions whose work area is full, are left alone.
                // Every other session is switched to the resolved office before processing starts.
                if (gdsSession.GDSType != GdsType || gdsSession.IsAAAFull) continue;
                await gdsSession.SwitchPccAsync(context, pcc, ct);
            }
        }
    }
}

/*
 * Defines a workflow scheme type whose main item is a single GDS ticket, processed apart from its
 * PNR. Scheme editors take their step toolbox, condition types and candidate selectors from this
 * type; these lists grow when MustHaveBooking is set and vary with GdsType. Before a run,
 * PrepareToProcessingAsync restricts the data context to the configured GDS and office, and
 * OnCheckAsync validates the operational and alternative offices. At run time the email, agent and
 * scheduling hooks read the ticket and the first GdsBooking among the work item's objects. A fatal
 * stop can be reported by writing a remark and queuing the booking, and InstanceRunFinishAsync
 * flushes every GDS session held by the context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.WF.History;
using Serilog;
using MivoNix.Common;

namespace EVDEFEN.Travel.Processor.WF.TicketProcessing
{
    /// <summary>
    /// Serialized through data contract attributes: DataMember members form the stored scheme
    /// settings, while the JsonIgnore lists are rebuilt on each read.
    /// </summary>
    [DataContract]
    public class GdsTktSchemeType : SchemeType
    {
        [DataMember]
        public override Type[] PossibleCandidateSelectorTypes
        {
            // A new array is built on each read. Upgrade compares each selector's exact runtime
            // type against this list, so a subclass of a listed selector is not accepted.
            get { return new[] { typeof(DBCandidateSelector), typeof(DummySelector), typeof(IssuedTicketsCandidateSelector), typeof(UnusedTicketsCandidateSelector), typeof(UnusedTicketsCandidateSelectorV2) }; }
        }

        /// <summary>
        /// Uses the runtime type, so a subclass reports its own class name here rather than
        /// GdsTktSchemeType.
        /// </summary>
        [DataMember]
        public override string Name => GetType().Name;

        [DataMember]
        public override string DisplayName { get { return "Ticket processing"; } }

        [DataMember]
        public override string Description => "Processing of tickets independently from the PNR";

        [JsonIgnore]
        public override List<Step> ToolboxSteps
        {
            get
            {
                // These steps are offered whatever the GDS or booking setting.
                var result = new List<Step>
                {
                    new GdsTktSchemeStart(),
                    new GdsConditionsStep(),
                    new StepGdsRefundTicketsAction(),
                    new HttpServerNotificationActionStep(),
                    new SendEmailActionStep(),
                    new SetTagsStep(),
                    new ClearTagsStep(),
                    new SetTagStep(),
                    new ClearTagStep(),
                    new PauseStep(),
                    new RepeatStep(),
                    new GdsFinishStep(),
                    new StepGdsStartSchemeAction(),
                    new StepGdsFillSecureFlight(),
                };
                // Base class steps are appended after this type's own steps, so the list starts
                // with the ticket-specific ones.
                result.AddRange(base.ToolboxSteps);
                // The voluntary refund step is resolved by assembly-qualified name at run time. If
                // the type cannot be resolved, has no public parameterless constructor, or the
                // instance is not a Step, nothing is added and no error is raised.
                var vRefundType = Type.GetType("EVDEFEN.API.Internal.Processor.WF.StepGdsVoluntaryRefundTicketsAction, EVDEFEN.API.Internal");
                ConstructorInfo constructor = vRefundType?.GetConstructor(Type.EmptyTypes);
                if (constructor?.Invoke(null) is Step refundStep)
                {
                    result.Add(refundStep);
                }
                // Every step added below is offered only when MustHaveBooking is true; otherwise
                // the list ends here.
                if (!MustHaveBooking)
                    return result;
                result.Add(new StepGdsStopSchemeAction());
                result.Add(new StepGdsWriteRemarkAction());
                result.Add(new StepGdsRemoveRemarkAction());
                // Only Galileo gets the document itinerary, vendor and accounting remark steps;
                // every other GDS goes without them, even with a booking.
                if (GdsType == GdsEnum.Galileo)
                {
                    result.Add(new StepGdsWriteDocumentItineraryRemarkAction());
                    result.Add(new StepGdsWriteVendorRemarkAction());
                    result.Add(new StepGdsRemoveAccountingRemarkAction());
                    
                }
                result.Add(new StepGdsWriteZenbeviaAction());
                result.Add(new StepGdsPlaceToQueue());
                result.Add(new StepGdsMoveFromQueueAction());
                result.Add(new StepGdsRemoveFromQueue());
                result.Add(new StepGdsSendTicketReceiptAction());
                result.Add(new StepGdsReValidationAction());
                result.Add(new StepGdsEvenExchangeAction());
                result.Add(new StepAddCkinSsr());
                return result;
            }
        }

        /// <summary>
        /// GdsTicket is the main item type; CanProcessMainItemFrom and the fatal-stop lookup both
        /// compare against this value.
        /// </summary>
        [DataMember]
        public override Type MainItemType { get { return typeof(GdsTicket); } }

        /// <summary>
        /// The allowed template variable groups follow MustHaveBooking, so toggling that flag
        /// changes what email templates may reference; SetEmailTemplateVariables applies this same
        /// value.
        /// </summary>
        [DataMember]
        public override string[] EmailTemplatesAllowedVariableGroups => (MustHaveBooking ? TemplateVariableGroups.GdsTktSchemeWithReservationEmail : TemplateVariableGroups.GdsTktSchemeEmail);

        /// <summary>
        /// Given null, creates a new template; otherwise overwrites the allowed groups on the
        /// passed template in place and returns that same instance.
        /// </summary>
        public override EmailTemplate SetEmailTemplateVariables(EmailTemplate template)
        {
            if (template == null)
                template = new EmailTemplate(EmailTemplatesAllowedVariableGroups);
            else
                template.AllowedVariableGroups = EmailTemplatesAllowedVariableGroups;
            return template;
        }

        /// <summary>
        /// EmailType also picks which SMTP server's domain list OnCheckActionStep checks brand
        /// emails against.
        /// </summary>
        [DataMember]
        public override EmailTypeEnum EmailType => EmailTypeEnum.GdsTktScheme;

        [JsonIgnore]
        public override Type[] PossibleConditionTypes
        {
            get
            {
                // A fresh list is copied from one of the static arrays, so adding the Amadeus-only
                // condition never changes the shared arrays.
                var result = new List<Type>(MustHaveBooking ? PossibleConditionsWithBooking : PossibleConditionsNoBooking);
                // HasOpElementCondition is offered only for Amadeus, in both the booking and the
                // no-booking mode.
                if (GdsType == GdsEnum.Amadeus)
                    result.Add(typeof(HasOpElementCondition));
                return result.ToArray();
            }
        }

        /// <summary>
        /// Both the synchronous and the asynchronous marker checks refuse every marker with the
        /// same reason text.
        /// </summary>
        public override bool IsPossibleSetMarker(DataContext context, SchemeInstance schemeInstance, string marker, out string reason)
        {
            reason = "Markers are not supported";
            return false;
        }

        public override Task<WorkItem.PossibilityAnswer> IsPossibleSetMarkerAsync(DataContext context, SchemeInstance schemeInstance, string marker, CancellationToken ct)
        {
            return Task.FromResult(WorkItem.PossibilityAnswer.Impossible("Markers are not supported", true));
        }

        /// <summary>
        /// Guards the one-time creation of the ticket-number regex in TicketNumbersRegex.
        /// </summary>
        private static readonly object InitLock = new object();
        /// <summary>
        /// Caches the host part of the configured sender address; it is filled on first use in
        /// OnCheckActionStep and then shared by all instances.
        /// </summary>
        private static string _defaultFrom;
        /// <summary>
        /// Volatile so that the unlocked read in TicketNumbersRegex sees a fully built Regex
        /// published by another thread.
        /// </summary>
        private static volatile Regex _plainTextParser;
        /// <summary>
        /// Condition types offered when MustHaveBooking is false; PossibleConditionTypes copies
        /// this array before adding to it.
        /// </summary>
        private static readonly Type[] PossibleConditionsNoBooking = new[]
            {
                typeof(CarrierCodeCondition),
                typeof(FlightCondition),
                typeof(ReservationClassCondition),
                typeof(BookingPlaceCondition),
                typeof(BookingAgeCondition),
                typeof(FactTimeCondition),
                typeof(BeforeDepartureIntervalCondition),
                typeof(HasEntityTagsCondition),
                typeof(TicketConditionsCondition),
                typeof(ProcessedByAnotherCondition),
                typeof(HasEventNumberCondition),
            };

        /// <summary>
        /// Used when MustHaveBooking is true. It contains every type in the no-booking list plus
        /// the reservation-based conditions.
        /// </summary>
        private static readonly Type[] PossibleConditionsWithBooking = new[]
        {
            typeof(CarrierCodeCondition),
            typeof(FlightCondition),
            typeof(ReservationClassCondition),
            typeof(RecoveredCondition),
            typeof(BookingPlaceCondition),
            typeof(SegmentStatusCondition),
            typeof(HasFopTextCondition),
            typeof(HasRemarkTextCondition),
            typeof(HasAccountingRemarkTextCondition),
            typeof(HasSSRCondition),
            typeof(HasZENBEVIACondition),
            typeof(BookingAgeCondition),
            typeof(FactTimeCondition),
            typeof(BeforeDepartureIntervalCondition),
            typeof(IsInGdsQueueCondition),
            typeof(HasEntityTagsCondition),
            typeof(HasCancelledWithoutAlternativeCondition),
            typeof(HasMismatchedCouponsCondition),
            typeof(HasRouteMismatchCouponsCondition),
            typeof(HasUnresolvedScheduleChanges),
            typeof(ScheduleChangeConditionEx),
            typeof(SameSegmentsCondition),
            typeof(TicketConditionsCondition),
            typeof(ProcessedByAnotherCondition),
            typeof(HasEventNumberCondition),
            typeof(HotelSupplierCondition),
            typeof(CarSupplierCondition),
            typeof(GdsSeatsCheckCondition),
            typeof(BrokenConnectionCondition),
        };
        

#region Addon execution control

        /// <summary>
        /// Drives the processing class name, the license type, the office lookups and which
        /// GDS-specific steps and conditions are offered.
        /// </summary>
        [Display(Name = "GDS")]
        [Similar]
        [DataMember]
        public GdsEnum GdsType { get; set; }

        /// <summary>
        /// The processing class is the name of the GDS enum value.
        /// </summary>
        [DataMember]
        public override string ProcessingClassName { get { return GdsType.ToString(); } }

        /// <summary>
        /// Holds the stored office; the getter returns it only for the Fixed and BackupByObjectPcc
        /// selectors.
        /// </summary>
        private string _operationalPcc;

        [Display(Name = "Operational PCC/Office ID")]
        [Similar]
        [JsonProperty("OperationalPCC")]
        [DataMember]
        public string OperationalPcc
        {
            get
            {
                // What callers read depends on OperationalPccSelector: the stored office for Fixed
                // and BackupByObjectPcc, and the literal OBJECTPCC for ObjectPcc. The setter
                // always stores, so an office set while the selector is ObjectPcc shows up again
                // if the selector is switched back.
                switch (OperationalPccSelector)
                {
                    case OperationalPccSelectorEnum.Fixed:
                    case OperationalPccSelectorEnum.BackupByObjectPcc:
                        return _operationalPcc;
                    case OperationalPccSelectorEnum.ObjectPcc:
                        return "OBJECTPCC";
                    default:
                        // Any other selector value, such as an undefined integer cast to the enum,
                        // makes the getter throw, and so does everything that reads
                        // OperationalPcc, including GetDescription and serialization of this
                        // property.
                        throw new ArgumentOutOfRangeException();
                }
            }
            set { _operationalPcc = value; }
        }

        /// <summary>
        /// Turns on the booking-dependent toolbox steps, conditions and email variable groups,
        /// makes checks require a main item, and enables the fatal-stop queue notification.
        /// </summary>
        [Display(Name = "Reservation must be accessible for ticket processing")]
        [Similar]
        [DataMember]
        public bool MustHaveBooking { get; set; }

        /// <summary>
        /// OnCheckAsync accepts this only together with MustHaveBooking.
        /// </summary>
        [Similar]
        [DataMember]
        public bool UseHistorySnapshot { get; set; }

        /// <summary>
        /// Passed to the per-item GDS restriction; OnCheckAsync trims these entries, drops blank
        /// and duplicate ones, and checks each remaining office.
        /// </summary>
        [Similar]
        [DataMember]
        public string[] AlternativeProcessingOffices { get; set; }

        /// <summary>
        /// When set, replaces OperationalPcc as the office for the fatal-stop session and queue.
        /// </summary>
        [Similar]
        [DataMember]
        public string ErrorOfficeId { get; set; }

        /// <summary>
        /// Without a value, AlternativeFatalStopNotificationAsync does nothing and returns false.
        /// </summary>
        [Similar]
        [DataMember]
        public int? ErrorQueueNumber { get; set; }

        /// <summary>
        /// Category passed with the queue number when the booking is queued on a fatal stop.
        /// </summary>
        [Similar]
        [DataMember]
        public string ErrorCategoryId { get; set; }

        /// <summary>
        /// Remark template text written into the PNR before queuing on a fatal stop; a blank or
        /// whitespace value skips the remark.
        /// </summary>
        [Similar]
        [DataMember]
        public string ErrorRemark { get; set; }

        /// <summary>
        /// Chooses how OperationalPcc resolves; BackupByObjectPcc also sets one of the boolean
        /// arguments of the per-item GDS restriction in PrepareToProcessingAsync.
        /// </summary>
        [Similar]
        [DataMember]
        public OperationalPccSelectorEnum OperationalPccSelector { get; set; }

        /// <summary>
        /// Builds a one-line summary of the operational office and, when office info is found, its
        /// home city and time zone. Under the ObjectPcc selector the office shown and looked up is
        /// OBJECTPCC.
        /// </summary>
        public override string GetDescription(DataContext context)
        {
            var symbiosConnect = GdsOfficeInfo.GetOfficeInfo(context, GdsType, OperationalPcc);
            var sb = new StringBuilder();
            sb.AppendFormat("Operational {0}: {1}", GdsSession.PccName(GdsType), OperationalPcc);
            if (symbiosConnect != null)
            {
                var city = symbiosConnect.HomeCity(context);
                // Without a city record, only the home city code is appended after the office.
                if (city != null)
                    sb.AppendFormat(", {0} ({1}). Timezone: {2}", city.EnglishName, symbiosConnect.HomeCityCode, city.GetTimezoneId(context));
                else
                    sb.AppendFormat(", {0}", symbiosConnect.HomeCityCode);
            }
            return sb.ToString();
        }

        public override Task PrepareToProcessingAsync(DataContext context, SchemeInstance schemeInstance, CancellationToken ct)
        {
            // The instance's own office, when set, overrides the scheme setting. The fifth
            // argument is true only when the selector is BackupByObjectPcc.
            context.SetGdsRestriction(schemeInstance.MainItemId, GdsType, schemeInstance.OperationalPcc ?? OperationalPcc, false, OperationalPccSelector == OperationalPccSelectorEnum.BackupByObjectPcc, AlternativeProcessingOffices);
            // This second restriction carries no main item id and no office, in addition to the
            // item-specific restriction above.
            context.SetGdsRestriction(GdsType, null, true, false); // Any office. 
            // ORed in, so cache hints already set on the context are kept.
            context.CacheUse |= CacheUseHint.UseInMemory; // For some objects.
            return Task.CompletedTask;
        }

        // ID is a string.
        public override string GetBaseIdFromFullId(string fullId)
        {
            // Returns null after logging when the parsed id is blank, the parsed type is anything
            // other than exactly GdsTicket (a subclass fails too), or the parser reported an
            // error; otherwise returns the parsed id string.
            var id = ObjectFabric.ParseFullId(fullId,
                                              out var type,
                                              out var error);
            if (string.IsNullOrWhiteSpace(id) || typeof(GdsTicket) != type || !string.IsNullOrWhiteSpace(error))
            {
                Log.Error("FullId {FullId} not GdsTicket or error occured: {ErrorMessage}", fullId, error);
                return null;
            }
            return id;
        }
        #endregion
        #region Selectors

        /// <summary>
        /// Double-checked lazy creation: the unlocked read serves later calls, and the second check
        /// under InitLock keeps two threads from each building the regex.
        /// </summary>
        private static Regex TicketNumbersRegex
        {
            get
            {
                if (_plainTextParser != null)
                    return _plainTextParser;
                lock (InitLock)
                {
                    if (_plainTextParser != null)
                        return _plainTextParser;
                    // Matches a run of exactly 13 digits between word boundaries. 'TKT
                    // 1234567890123' yields the number, but 'A1234567890123' and a 14-digit run do
                    // not match, because letters and digits are both word characters.
                    _plainTextParser = new Regex(@"\b(?<id>\d{13})\b", RegexOptions.Multiline | RegexOptions.Compiled);
                }
                return _plainTextParser;
            }
        }

        public override bool CheckCandidateLocator(DataContext context, string locator, out string locatorRules)
        {
            // The rules text is set whether or not the check passes. IsMatch succeeds when a
            // bounded 13-digit run appears anywhere in the locator, not only when the whole
            // locator is one.
            locatorRules = "Ticket number must be 13 digits long.";
            return TicketNumbersRegex.IsMatch(locator);
        }

        public override string[] GetItemsFromPlainText(string text)
        {
            var result = new List<string>();
            // Every bounded 13-digit run in the text is collected and repeats are removed, so 'A
            // 1112223334445, 1112223334445 and 9998887776665' gives two ticket numbers.
            var mc = TicketNumbersRegex.Matches(text);
            foreach (Match re in mc)
            {
                if (re.Groups["id"].Success)
                    result.Add(re.Groups["id"].Value);
            }
            return result.Distinct().ToArray();
        }

        public override LicenseTypeEnum RequiredLicenseType(DataContext context)
        {
            // The required license follows the configured GDS through the ToLicenseType mapping.
            return GdsType.ToLicenseType();
        }
        #endregion
        #region Work item data

        public override async Task<string> GetClientEmailAddressAsync(DataContext context, WorkItem workItem, bool useSsrForClientEmail, CancellationToken ct)
        {
            // The client's addresses are only the starting value. When the work item holds a
            // GdsBooking, they are replaced by booking addresses, even if the booking yields none.
            var client = await Client.GetClientForWorkItemAsync(context, workItem, ct, useSsrForClientEmail).ConfigureAwait(false);
            var result = client?.Email?.SplitToArray() ?? Array.Empty<string>();

            var booking = workItem.GetAllObjects(context).FirstOrDefault(x => x is GdsBooking) as GdsBooking;
            if (booking != null)
            {
                // Booking addresses are tried in falling preference: current ones from the PNR
                // source, then current ones from SSRs, then any current ones. Each later attempt
                // runs only if the earlier one produced null or nothing.
                result = booking.Emails?.Where(x => x.IsActual && x.Source.HasFlag(EmailInfoSourceEnum.GdsPnr)).Select(x => x.Email).ToArray();
                if (result?.Any() != true)
                {
                    result = booking.Emails?.Where(x => x.IsActual && x.Source.HasFlag(EmailInfoSourceEnum.GdsSsr)).Select(x => x.Email).ToArray();
                }
                if (result?.Any() != true)
                {
                    result = booking.Emails?.Where(x => x.IsActual).Select(x => x.Email).ToArray();
                }
                if (result?.Any() != true)
                {
                    // The last resort ignores IsActual and takes the address with the latest
                    // FoundDate; a blank address leaves the result empty.
                    var email = booking.Emails?.OrderByDescending(x => x.FoundDate).FirstOrDefault()?.Email;
                    if (!string.IsNullOrWhiteSpace(email))
                        result = new[] { email };
                }
                // Turns the null produced by a null Emails list into an empty array so the loop
                // below can run.
                result ??= Array.Empty<string>();
            }
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = result[i].Trim().ToLowerInvariant();
            }

            return result.Length == 0 ? null : string.Join(";", result.Distinct());
        }

        public override async Task<string> GetAgentEmailAddressAsync(DataContext context, WorkItem workItem, CancellationToken ct)
        {
            // Uses the first GdsBooking among the work item's objects. Without a booking no agency
            // is looked up and the result is null.
            var book = (await workItem.GetAllObjectsAsync(context, ct).ConfigureAwait(false)).FirstOrDefault(x => x is GdsBooking) as GdsBooking;
            if (book != null)
            {
                var agent = await TgAgency.GetAgencyForBookingAsync(context, book, ct).ConfigureAwait(false);
                return agent?.Email;
            }
            return null;
        }

        public override async Task<string> GetAgentCommonIdAsync(DataContext context, WorkItem workItem, CancellationToken ct)
        {
            var book = (await workItem.GetAllObjectsAsync(context, ct).ConfigureAwait(false)).FirstOrDefault(x => x is GdsBooking) as GdsBooking;
            if (book != null)
            {
                // Joins the booking's home PCC and author with a slash, so HomePCC ABC1 and author
                // XY give 'ABC1/XY'.
                var result = book.HomePCC + "/" + book.BookAuthor;
                return result;
            }
            return null;
        }


        public override async Task<string> GetClientCultureIdAsync(DataContext context, WorkItem workItem, CancellationToken ct)
        {
            // Passes true where GetClientEmailAddressAsync passes its useSsrForClientEmail flag.
            var client = await Client.GetClientForWorkItemAsync(context, workItem, ct, true).ConfigureAwait(false);
            return client?.CultureId;
        }

        #endregion
        #region check

        protected override void OnBeforeTraceCheck(DataContext context, TraceCheckData traceCheckData)
        {
            // Do not check anything - this scheme type is not available for tracing by users.
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // Re-entrance is always flagged. A main item is required only when a booking is, and
            // the working GDS is stored in the check data.
            checkData.SetFlag(SchemeCheckFlagEnum.ReEntrance, true);
            if (MustHaveBooking)
                checkData.SetFlag(SchemeCheckFlagEnum.RequiresMainItem, true);
            checkData.SetValue(SchemeCheckVariableEnum.WorkingGds, GdsType);
            // Reading OperationalPcc goes through the selector switch, so under ObjectPcc this
            // test passes and CheckOfficeAsync looks up OBJECTPCC as the office.
            if (string.IsNullOrWhiteSpace(OperationalPcc))
            {
                Error?.AddError(("Operational " + GdsSession.PccName(GdsType) + " is not declared").Localize());
            }
            else
            {
                await CheckOfficeAsync(context, OperationalPcc, ct).ConfigureAwait(false);
            }
            // Rejects history snapshots without a required reservation. Checking then continues,
            // so a single pass collects all errors.
            if (UseHistorySnapshot && !MustHaveBooking)
                Error?.AddError("Using of history snapshots required reservation.");
            if (AlternativeProcessingOffices?.Length > 0)
            {
                // The setting itself is rewritten during the check: blank entries are dropped, the
                // rest trimmed and de-duplicated, so [' ABC ', 'ABC', ''] becomes ['ABC']. Each
                // remaining office is then checked.
                AlternativeProcessingOffices = AlternativeProcessingOffices.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()).Distinct().ToArray();
                foreach (var officeId in AlternativeProcessingOffices)
                {
                    await CheckOfficeAsync(context, officeId, ct).ConfigureAwait(false);
                }
            }
        }

        private async Task CheckOfficeAsync(DataContext context, string pcc, CancellationToken ct)
        {
            // Adds at most one error per office: the office is unknown, auto-created rather than
            // declared, reported inaccessible, or its availability check threw. Only a declared
            // office reaches the live availability check.
            var info = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsType, pcc, false, ct).ConfigureAwait(false);
            if (info == null)
            {
                Error.AddError($"{GdsSession.PccName(GdsType)} {pcc} in Scheme settings is not in the list of {GdsSession.PccName(GdsType)}s for {GdsType}.".Localize());
            }
            else if (info.IsAutoCreated)
            {
                Error.AddError($"{GdsSession.PccName(GdsType)} {pcc} does not declared as operational in the list of {GdsSession.PccName(GdsType)}s for {GdsType}.".Localize());
            }
            else
            {
                // An exception from the availability call becomes a check error, so one failing
                // office does not stop the remaining offices from being checked.
                try
                {
                    var checkError = await GdsSession.CheckOfficeAvailabilityAsync(context, GdsType, pcc, ct).ConfigureAwait(false);
                    if (checkError != null)
                        Error.AddError($"{GdsSession.PccName(GdsType)} {pcc} is not accessible.\n{checkError}");
                }
                catch (Exception ex)
                {
                    Error.AddError($"Cannot check accessibility of the declared operational {GdsSession.PccName(GdsType)} {pcc}.\n{ex.Message}");
                }
            }
        }

        protected override void OnCheckActionStep(DataContext context, ActionStep actionStep)
        {
            // The brand-domain warning applies only to SendEmailActionStep, only when a
            // back-office connector exists, and only when domain checking is enabled in the email
            // settings.
            if (actionStep is SendEmailActionStep && BackofficeAppConnector.Default != null && BrivoLio.Settings.EmailSettings.CheckFromDomains)
            {
                if (_defaultFrom == null)
                    _defaultFrom = new System.Net.Mail.MailAddress(BrivoLio.Settings.EmailSettings.SendEmailFrom).Host;

                // Allowed domains start with the default sender host. The domain list of the first
                // server whose email-type list contains this scheme's EmailType is added: server 1
                // first, then server 2, else the main list.
                List<string> emailDomains = new List<string>(new[] { _defaultFrom});
                string domain;
                if (BrivoLio.Settings.EmailSettings.SmtpEmailTypesServer1.Any(x => x == EmailType.ToString()))
                {
                    // This value serves only as the server label in the warning text.
                    domain = "1";
                    emailDomains.AddRange(BrivoLio.Settings.EmailSettings.FromDomainsServer1);
                }
                else if (BrivoLio.Settings.EmailSettings.SmtpEmailTypesServer2.Any(x => x == EmailType.ToString()))
                {
                    domain = "2";
                    emailDomains.AddRange(BrivoLio.Settings.EmailSettings.FromDomainsServer2);
                }
                else
                {
                    domain = "Main";
                    emailDomains.AddRange(BrivoLio.Settings.EmailSettings.FromDomains);
                }

                // Cache hints are switched to the backend for the brand search and restored in
                // finally, so the caller's hints come back even if the search throws.
                var useHints = context.CacheUse;
                try
                {
                    context.CacheUse = CacheUseHint.UseInBackend;
                    // Splits every brand's email field into addresses and warns if any address's
                    // host is not found, by exact string match, in the allowed list. For example,
                    // a brand address at other.example triggers the warning when only the default
                    // host is allowed.
                    if (ObjectFabric.SearchObjects<BackofficeBrand>(new List<BackendParameter>(), context, false).Select(x => x.Email).SelectMany(emails => emails.SplitToArray()).Any(email => !emailDomains.Contains(new System.Net.Mail.MailAddress(email).Host)))
                    {
                        Error.AddWarning("Value in \"Send Email Action\" step contains variable but not all brand emails have domain accepted in Settings (Smtp server -\"" + domain + "\") ");
                    }
                }
                finally
                {
                    context.CacheUse = useHints;
                }
            }
        }

        #endregion
        

        public override bool CanProcessMainItem(DataContext context, IPersistentObject mainItem)
        {
            // Accepts only a GdsTicket, subclasses included, whose sync state is neither Off nor
            // Rejected and which is not purged; null or any other type is refused.
            if (mainItem == null)
                return false;
            var ticket = mainItem as GdsTicket;
            if (ticket == null)
                return false;
            // There is no sense in processing of removed, rejected or purged tickets  
            if (ticket.SyncState == SyncStateEnum.Off || ticket.SyncState == SyncStateEnum.Rejected)
                return false;
            return !ticket.IsPurged(context);
        }

        public override async Task<AsyncMethodResult> OnRequestRunNowAsync(DataContext context, SchemeInstance schemeInstance, CancellationToken ct)
        {
            // Both run requests restore a purged ticket first and always report success
            // afterwards.
            await RestorePurgedTicketAsync(context, schemeInstance, ct).ConfigureAwait(false);
            return AsyncMethodResult.Ok;
        }

        public override async Task<AsyncMethodResult> OnRequestRunLaterAsync(DataContext context, SchemeInstance schemeInstance, DateTime startTime, CancellationToken ct)
        {
            await RestorePurgedTicketAsync(context, schemeInstance, ct).ConfigureAwait(false);
            return AsyncMethodResult.Ok;
        }

        /// <summary> If the ticket's data was deleted, then restores the main ticket.</summary>
        /// <param name="context">Data Fabric context</param>
        /// <param name="schemeInstance">The scheme work item.</param>
        /// <param name="ct"> Async opertation cancel object</param>
        private static async Task RestorePurgedTicketAsync(DataContext context, SchemeInstance schemeInstance, CancellationToken ct)
        {
            // Hints are saved and restored in finally, so the caller's context is unchanged even
            // if the load or save throws.
            var oldHints = context.CacheUse;
            var oldBackendHints = context.BackendHints;
            try
            {
                context.CacheUse = CacheUseHint.UseInBackend;
                // The main item is loaded with the backend cache and the Restore hint. Only a
                // loaded GdsTicket that reports itself purged is changed.
                context.BackendHints = BackendHintEnum.Restore;
                var tkt = await schemeInstance.GetMainItemAsync(context, ct).ConfigureAwait(false) as GdsTicket;
                if (tkt != null && tkt.IsPurged(context))
                {
                    // Clearing the purge date and saving with the ticket's current edit mode lets
                    // CanProcessMainItem accept the ticket again.
                    tkt.SetPurgeDate(null, true);
                    await tkt.SaveAsync(context, tkt.EditMode, ct).ConfigureAwait(false);
                }
            }
            finally
            {
                context.CacheUse = oldHints;
                context.BackendHints = oldBackendHints;
            }
        }
        public override async Task<bool> AlternativeFatalStopNotificationAsync(DataContext context, SchemeInstance schemeInstance, string source, HistoryEvent fatalHistoryEvent)
        {
            // Returns false unless an error queue number is set and a reservation is required;
            // returns true only when the booking was placed on the queue.
            if (!ErrorQueueNumber.HasValue || !MustHaveBooking)
                return false;
            context.AddToken("^IgnoreBusyMarker", false);
            // The main item is searched for only among objects already in the context, matched by
            // MainItemType and the instance's id. If it is not found, this is logged and recorded
            // in history, and the method returns false.
            var mainItem = context.GetObjects(MainItemType).FirstOrDefault(x => x.Id == schemeInstance.MainItemId);
            if (mainItem == null)
            {
                Log.Error("AlternativeFatalStopNotification: Cannot find main item with ID={MainItemId}", schemeInstance.MainItemId);
                await HistoryItemNoMainItemInContext.RecordAsync(context, "Alternative fatal notification", schemeInstance, CancellationToken.None).ConfigureAwait(false);
                return false;
            }
            // Every GDS call below runs with CancellationToken.None, so none of them can be
            // cancelled from outside.
            var ct = CancellationToken.None;
            var book = (await schemeInstance.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false)).OfType<GdsBooking>().FirstOrDefault();
            if (book != null)
            {
                GdsSession session = null;
                try
                {
                    // ErrorOfficeId is used when set; otherwise the operational office, which is
                    // OBJECTPCC under that selector. The same office opens the session and
                    // receives the queue entry.
                    var pcc = ErrorOfficeId ?? OperationalPcc;
                    var sessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsType, pcc, ct).ConfigureAwait(false);
                    if (!sessionCreationResult.Ok)
                    {
                        Log.Error("AlternativeFatalStopNotification: SessionData == null");
                        await HistoryItemNoGdsSession.RecordAsync(context, "Alternative fatal notification", sessionCreationResult.Error.ErrorMsg, ct).ConfigureAwait(false);
                        return false;
                    }
                    session = sessionCreationResult.Session;
                    // When the session's current PNR starts with the booking's locator, that open
                    // record is ignored and flushed first; if this fails, the method returns
                    // false.
                    if (session.CurrentPNR?.StartsWith(book.PNR) ?? false)
                    {
                        if (await session.IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false) == false)
                        {
                            Log.Error("AlternativeFatalStopNotification: Cannot ignore. {Error}", session.LastAnalyzedError);
                            await HistoryItemIgnoreAndFlushError.RecordAsync(context, session, "Alternative fatal notification", session.LastCommandError, ct).ConfigureAwait(false);
                            return false;
                        }
                    }
                    // Loading counts as failed on a false result, or when a last analyzed error
                    // exists whose result is anything but OK.
                    if (!await session.LoadPnrIntoAaaAsync(context, book.PNR, ct).ConfigureAwait(false) || (session.LastAnalyzedError != null && session.LastAnalyzedError.ErrorResult != AnalyzeErrorResultEnum.OK))
                    {
                        Log.Error("AlternativeFatalStopNotification: Cannot load booking. {Error}", session.LastAnalyzedError);
                        await HistoryItemLoadPnrError.RecordAsync(context, session, "Alternative fatal notification", book.PNR, session.LastCommandError, ct).ConfigureAwait(false);
                        return false;
                    }

                    // A remark failure is logged and recorded but does not stop the queuing. The
                    // remark uses the GdsRemark variable group and the general remark type, with
                    // ER passed as the ending.
                    if (!string.IsNullOrWhiteSpace(ErrorRemark))
                    {
                        var template = new PlainTextTemplate(TemplateVariableGroups.GdsRemark) { TemplateString = ErrorRemark };
                        var remarkAction = new GdsWriteRemarkAction(template, GdsRemarkTypeEnum.General, null, GdsActionEndEnum.ER);
                        var remarkActionResult = await remarkAction.DoActionAsync(schemeInstance, context, ct).ConfigureAwait(false);
                        if (remarkActionResult.State != ActionStateEnum.Ok)
                        {
                            Log.Error("AlternativeFatalStopNotification: Cannot write remark. {Error}", remarkActionResult.ErrorInfo ?? session.LastAnalyzedError?.ErrorMsg);
                            await HistoryItemWriteRemarkError.RecordAsync(context, session, "Alternative fatal notification", remarkActionResult.ErrorInfo ?? session.LastCommandError, ct).ConfigureAwait(false);
                        }
                    }
                    // The queue number is passed as text. The opening guard ensures it has a value
                    // here.
                    var queueAction = new GdsPlaceToQueueAction(pcc, OfficeIdSourceEnum.Manual, ErrorQueueNumber.ToString(), ErrorCategoryId, null);
                    var queueActionResult = await queueAction.DoActionAsync(schemeInstance, context, ct).ConfigureAwait(false);
                    if (queueActionResult.State != ActionStateEnum.Ok)
                    {
                        Log.Error("AlternativeFatalStopNotification: Cannot place to queue. {Error}", queueActionResult.ErrorInfo ?? session.LastAnalyzedError?.ErrorMsg);
                        await HistoryItemPlaceToQueueError.RecordAsync(context, session, "Alternative fatal notification", pcc, ErrorQueueNumber.Value, ErrorCategoryId, queueActionResult.ErrorInfo ?? session.LastAnalyzedError?.ErrorMsg, ct).ConfigureAwait(false);
                    }
                    else
                    {
                        Log.Information("AlternativeFatalStopNotification: Fatal stop notification is done through queue {Pcc}/{ErrorQueueNumber}:{ErrorCategoryId}.", pcc, ErrorQueueNumber, ErrorCategoryId);
                        await HistoryItemFatalStopQueueNotified.RecordAsync(context, session, "Alternative fatal notification", pcc, ErrorQueueNumber.Value, ErrorCategoryId, ct).ConfigureAwait(false);
                    }
                    // The result reflects only the queue placement, not whether the remark was
                    // written.
                    return queueActionResult.State == ActionStateEnum.Ok;
                }
                catch (Exception ex)
                {
                    // Any exception is logged and recorded with the office chosen again from
                    // ErrorOfficeId or OperationalPcc. session is still null when the failure
                    // happened before it was opened.
                    Log.Error(ex, "AlternativeFatalStopNotification");
                    await HistoryItemFatalStopQueueNotifyException.RecordAsync(context, session, "Alternative fatal notification", ErrorOfficeId ?? OperationalPcc, ErrorQueueNumber.Value, ErrorCategoryId, ex.Message, ct).ConfigureAwait(false);
                }
            }
            // Reached when the work item holds no booking, or after an exception.
            return false;
        }

        public override Task InstanceRunFinishAsync(DataContext context, SchemeInstance schemeInstance)
        {
            // Every GdsSession held by the context is told to ignore and flush its open record at
            // the same time. The returned task completes when all of them finish, or at once when
            // there are none.
            var sessions = context.GetObjects<GdsSession>(false);
            if (sessions?.Length > 0)
            {
                var tasks = sessions.Select(gdsSession => gdsSession.IgnoreAndFlushAaaAsync(context, CancellationToken.None)).Cast<Task>().ToArray();
                return Task.WhenAll(tasks);
            }
            return Task.CompletedTask;
        }

        public override bool CanProcessMainItemFrom(SchemeType schemeType)
        {
            // Any GdsTktSchemeType returns true. A GdsSchemeType returns true only for the same
            // GDS and the same main item type.
            if (schemeType is GdsTktSchemeType)
                return true;
            var gss = schemeType as GdsSchemeType;
            return gss != null && gss.GdsType == GdsType && gss.MainItemType == MainItemType;
        }

        public override Step Upgrade(DataContext context, Step alienStage, out string message)
        {
            message = null;
            // A start-scheme step from another scheme type becomes the GDS variant with the same
            // target scheme, flags, start delay and canvas position, and keeps the link of its
            // first exit.
            if (alienStage is StepStartSchemeAction sa)
            {
                var result = new StepGdsStartSchemeAction
                {
                    SchemeGuid = sa.SchemeGuid,
                    Scheme = sa.Scheme,
                    WakeupImmediately = sa.WakeupImmediately,
                    RestartCompleted = sa.RestartCompleted,
                    StartDelay = sa.StartDelay,
                    X = sa.X,
                    Y = sa.Y,
                };
                // The id is built before the exit is wired, and the title is built last from this
                // scheme type's Name.
                result.BuildId();
                result.Exits[0].NextStepId = sa.Exits[0].NextStepId;
                result.BuildTitle(context, Name);
                return result;
            }
            if (alienStage is StepStopSchemeAction sta)
            {
                var result = new StepGdsStopSchemeAction
                {
                    SchemeGuids = sta.SchemeGuids,
                    Scheme = sta.Scheme,
                    X = sta.X,
                    Y = sta.Y,
                };
                result.BuildId();
                // The old single SchemeGuid is merged into the SchemeGuids list and duplicates
                // removed: [A] plus B gives [A, B], while [A] plus A stays [A].
                if (sta.SchemeGuid.HasValue)
                    result.SchemeGuids = (result.SchemeGuids ?? Array.Empty<Guid>()).Concat([sta.SchemeGuid.Value]).Distinct().ToArray();
                result.Exits[0].NextStepId = sta.Exits[0].NextStepId;
                result.BuildTitle(context, Name);
                return result;
            }
            if (alienStage is GdsSimpleStartStep ss)
            {
                var result = new GdsTktSchemeStart
                {
                    Scheme = ss.Scheme,
                    X = ss.X,
                    Y = ss.Y,
                };
                result.BuildId();
                var msgs = new List<string>();
                List<CandidateSelector> candidateSelectors = new();
                // A selector whose exact type is not in PossibleCandidateSelectorTypes is dropped,
                // with one message for each.
                foreach (var candidateSelector in ss.CandidateSelectors)
                {
                    var t = candidateSelector.GetType();
                    if (PossibleCandidateSelectorTypes.Any(x => t == x))
                        candidateSelectors.Add(candidateSelector);
                    else
                    {
                        msgs.Add($"Candidate selector \"{candidateSelector.DisplayName}\" cannot be used in the ticket processing.");
                    }
                }
                // Kept selectors are copied, not shared. Each needs a public parameterless
                // constructor, the new instance is filled by CloneTo, and any selector that cannot
                // be constructed is reported and left out.
                result.CandidateSelectors = candidateSelectors.Select(x =>
                {
                    var constructor = x.GetType().GetConstructor(Type.EmptyTypes);
                    if (constructor == null)
                    {
                        msgs.Add($"Cannot copy candidate selector \"{x.DisplayName}\"");
                        return null;
                    }
                    object clone = constructor.Invoke(null);
                    x.CloneTo(clone);
                    return clone as CandidateSelector;
                }).Where(x => x != null).ToArray();
                // All messages are joined by newlines into one; message stays null when every
                // selector was carried over.
                if (msgs.Count > 0)
                    message = string.Join("\n", msgs);
                result.Exits[0].NextStepId = ss.Exits[0].NextStepId;
                result.BuildTitle(context, Name);
                return result;
            }
            // Any other kind of step is left to the base class.
            return base.Upgrade(context, alienStage, out message);
        }

        /// <summary>
        /// Calculates the next execution time of the instance tack based on the parameters and the main ticket.
        /// </summary>
        /// <param name="context">Data Fabric context</param>
        /// <param name="instance">The instance</param>
        /// <param name="pauseFrom">Start point of the time pause.</param>
        /// <param name="delay">The value of the time interval to be delayed.</param>
        /// <param name="ct">Async operation cancel object</param>
        /// <returns>Date and time in UTC, when the task should be executed.</returns>
        /// <exception cref="FatalFunctionCallException">Thrown when a task cannot be scheduled or any of
        /// the required parameters is not set. This is a non-retryable situation.</exception>
        public override async Task<DateTime> CalculateNextRunAsync(DataContext context, SchemeInstance instance,
            PauseFromEnum pauseFrom, TimeSpan delay, CancellationToken ct)
        {
            var mainItem = await instance.GetMainItemAsync(context, ct).ConfigureAwait(false);
            var ticket = mainItem as GdsTicket;
            // Only a GdsTicket main item is supported. The first GdsBooking among the work item's
            // objects, if any, feeds the booking-based cases.
            if (ticket == null)
                throw new NotSupportedException($"Unsupported main processing item type {mainItem?.GetType().Name}");
            var objects = await instance.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false);
            var book = objects.OfType<GdsBooking>().FirstOrDefault();
            DateTime result;
            switch (pauseFrom)
            {
                case PauseFromEnum.Session:
                    // Session-based pauses are left to the base class.
                    result = await base.CalculateNextRunAsync(context, instance, pauseFrom, delay, ct).ConfigureAwait(false);
                    break;
                case PauseFromEnum.TTL:
                    // The run falls delay before the booking's ticketing time limit, so a limit at
                    // 18:00 with a 2-hour delay gives 16:00. A missing booking or a missing limit
                    // is fatal.
                    var baseSpan = (book?.TicketingTimeLimit ?? null)?.Add(-delay) ??
                         throw new FatalFunctionCallException("Ticket",
                                "Ticketing Time Limit (TTL) is undefined for this PNR.");
                    result = baseSpan;
                    break;
                case PauseFromEnum.FirstTravelDate:
                    // Takes the booking's future real flight segment with the earliest departure.
                    // Without one, it falls back to the ticket's earliest future coupon, skipping
                    // coupons flagged IsArunk. The run falls delay before that departure.
                    var firstTravelSegment = book?.GetRealFlightSegments(context)
                        .Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow).MinBy(x => x.GetDepartureDateTimeUtc(context));
                    if (firstTravelSegment != null)
                        result = (await firstTravelSegment.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false)).Add(-delay);
                    else
                    {
                        var firstTravelSegmentOfTicket = ticket.Coupons
                            .Where(x => !x.IsArunk && x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
                            .MinBy(x => x.GetDepartureDateTimeUtc(context));
                        if (firstTravelSegmentOfTicket == null)
                            throw new FatalFunctionCallException("Ticket",
                                "Unable to determine the first upcoming flight segment.");
                        var date = await firstTravelSegmentOfTicket.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
                        // A departure of DateTime.MaxValue is treated as unknown and is fatal.
                        if (date == DateTime.MaxValue)
                            throw new FatalFunctionCallException("Ticket",
                                "Unable to determine the first upcoming flight segment.");
                        result = date.Add(-delay);
                    }
                    break;
                case PauseFromEnum.LastTravelDate:
                    // Here the booking's future segment with the latest departure is chosen, and
                    // the run falls delay after its arrival. The fallback takes the last future
                    // coupon not flagged IsArunk, in list order, and adds delay to its departure.
                    firstTravelSegment = book?.GetRealFlightSegments(context)
                        .Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow).MaxBy(x => x.GetDepartureDateTimeUtc(context));
                    if (firstTravelSegment != null)
                        result = (await firstTravelSegment.GetArrivalDateTimeUtcAsync(context, ct).ConfigureAwait(false)).Add(delay);
                    else
                    {
                        var lastTravelSegmentOfTicket = ticket.Coupons
                            .Where(x => !x.IsArunk && x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
                            .LastOrDefault();
                        if (lastTravelSegmentOfTicket == null)
                            throw new FatalFunctionCallException("Ticket",
                                "Could not identify the last flight segment.");
                        var time = await lastTravelSegmentOfTicket.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
                        if (time == DateTime.MaxValue)
                            throw new FatalFunctionCallException("Ticket",
                                "Could not identify the last flight segment.");
                        result = time.Add(delay);
                    }
                    break;
                case PauseFromEnum.LastCouponDate:
                    // Unlike the travel-date cases, the last coupon is taken even if it is in the
                    // past or flagged IsArunk, and delay is added to its departure.
                    var lastCoupon = ticket.Coupons.LastOrDefault();
                    if (lastCoupon == null)
                        throw new FatalFunctionCallException("Ticket",
                            "Failed to determine the travel end date.");
                    var endTime = await lastCoupon.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
                    if (endTime == DateTime.MaxValue)
                        throw new FatalFunctionCallException("Ticket",
                            "Failed to determine the travel end date.");
                    result = endTime.Add(delay);
                    break;
                case PauseFromEnum.IssueDate:
                    // The run falls delay after the issue date, so an issue at time T with a
                    // 30-day delay gives T plus 30 days. An unset issue date is fatal.
                    var baseIssueDate = ticket.IssuedDate;
                    if (!baseIssueDate.HasValue)
                        throw new FatalFunctionCallException("Ticket",
                            "Could not determine the ticket issue date.");
                    result = baseIssueDate.Value.Add(delay);
                    break;
                case PauseFromEnum.ItineraryDateFromNow:
                    // Past segments count here. The base is the booking segment with the earliest
                    // departure or, without one, the ticket's first coupon, and delay is added to
                    // its departure.
                    var itineraryDateSegment = book?.GetRealFlightSegments(context).MinBy(x => x.GetDepartureDateTimeUtc(context));
                    if (itineraryDateSegment != null)
                    {
                        var time = await itineraryDateSegment.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
                        result = time.Add(delay);
                    }
                    else
                    {
                        var firstTicketTravelSegment = ticket.Coupons.FirstOrDefault();
                        if (firstTicketTravelSegment == null)
                            throw new FatalFunctionCallException("Ticket",
                                "Could not determine the original departure date.");
                        var time = await firstTicketTravelSegment.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
                        result = time.Add(delay);
                    }
                    break;
                case PauseFromEnum.ValidityDate:
                    // Uses the computed validity time when present, otherwise the issue date plus
                    // 365 days; with neither, the case is fatal. The run falls delay before that,
                    // so an issue at T with no validity result and a 10-day delay gives T plus 355
                    // days.
                    var validityDate = await ticket.CalculateValidityDateAsync(context, ct).ConfigureAwait(false);
                    var baseDateTime = validityDate.ValidityDateTimeUtc ?? (ticket.IssuedDate?.AddDays(365) ?? throw new FatalFunctionCallException("Ticket", "Could not determine the ticket validity date."));
                    result = baseDateTime.Add(-delay);
                    break;
                default:
                    // An unknown pause value is rejected as an argument error, not as a
                    // FatalFunctionCallException.
                    throw new ArgumentException($"Unknown value {pauseFrom}", nameof(pauseFrom));
            }
            return result;
        }
    }
}

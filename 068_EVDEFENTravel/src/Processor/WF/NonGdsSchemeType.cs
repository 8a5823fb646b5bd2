/*
 * Defines a workflow scheme type for non-GDS processing whose main item is the registered
 * GdsBooking type. It fixes the toolbox steps, the candidate selectors and the condition types
 * that a scheme of this kind may use. It also supplies the email routing the engine asks for:
 * client and agent addresses, an agent id and the client culture. Markers are rejected, and the
 * check, trace and run-finish hooks do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using MivoNix.Common;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using BrivoLio.TextTemplates;

namespace EVDEFEN.Travel.Processor.WF
{
    [DataContract]
    public class NonGdsSchemeType : SchemeType
    {
        /// <summary>
        /// DummySelector is the only candidate selector offered to schemes of this type.
        /// </summary>
        private static readonly Type[] NonGdsPossibleCandidateSelectorTypes = new Type[] {
            typeof(DummySelector),
        };

        private static readonly Type[] NonGdsPossibleConditionTypes = new Type[] {
            typeof(FactTimeCondition), 
            typeof(HasEntityTagsCondition),
            typeof(ProcessedByAnotherCondition),
            typeof(HasEventNumberCondition),
        };

        public const string ProcessingQueueClassName = "NonGds";

        [DataMember]
        public override string Name { get => GetType().Name; }

        [DataMember]
        public override string DisplayName { get => "Non-GDS".Localize(); }

        [DataMember]
        public override string Description { get => "Non-GDS scheme type"; }

        [JsonIgnore]
        public override List<Step> ToolboxSteps
        {
            get
            {
                // A new list is built on every read, so callers get fresh step instances they can
                // change without touching other users.
                var ret = new List<Step>() {
                    new SendEmailActionStep(),
                    new HttpServerNotificationActionStep(),
                    new RepeatStep(),
                    new PauseStep(),
                    new GdsFinishStep(),
                    new SetTagsStep(),
                    new ClearTagsStep(),
                };
                return ret;
            }
        }
        
        [DataMember]
        public override Type MainItemType { get => ObjectFabric.Default.GetRealType(typeof(GdsBooking)); }


        public override bool CheckCandidateLocator(DataContext context, string locator, out string locatorRules)
        {
            // locatorRules is set before any check, so callers get the hint whether the locator
            // passes or fails.
            locatorRules = "Reservation locator might be GDS PNR.";
            if (string.IsNullOrWhiteSpace(locator))
                return false;
            // The locator must be exactly six word characters: "ABC123" passes, while "AB-123" or
            // "ABC1234" fail.
            return System.Text.RegularExpressions.Regex.IsMatch(locator, @"^\w{6}$");
        }

        public override Task InstanceRunFinishAsync(DataContext context, SchemeInstance schemeInstance)
        {
            return Task.CompletedTask;
        }

        public override Type[] PossibleCandidateSelectorTypes { get => NonGdsPossibleCandidateSelectorTypes; }

        public override string[] EmailTemplatesAllowedVariableGroups { get => TemplateVariableGroups.Basic; }

        public override Type[] PossibleConditionTypes
        {
            get
            {
                // Copying to a list and back returns a new array on each read, so a caller that
                // edits it leaves the static array unchanged.
                var ret = NonGdsPossibleConditionTypes.ToList();
                return ret.ToArray();
            }
        }

        public override EVDEFEN.Mail.EmailTypeEnum EmailType { get => EVDEFEN.Mail.EmailTypeEnum.DataFabricObject; }

        public override bool IsPossibleSetMarker(DataContext context, SchemeInstance schemeInstance, string marker, out string reason)
        {
            reason = "Markers are not supported";
            return false;
        }

        /// <summary>
        /// The asynchronous form gives the same refusal as IsPossibleSetMarker, wrapped as an
        /// Impossible answer.
        /// </summary>
        public override Task<WorkItem.PossibilityAnswer> IsPossibleSetMarkerAsync(DataContext context, SchemeInstance schemeInstance, string marker, CancellationToken ct)
        {
            return Task.FromResult(WorkItem.PossibilityAnswer.Impossible("Markers are not supported", true));
        }

        public override string ProcessingClassName { get => ProcessingQueueClassName; }


        protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            return Task.CompletedTask;
        }

        protected override void OnBeforeTraceCheck(DataContext context, TraceCheckData traceCheckData)
        {
        }

        public override MivoNix.Common.LicenseTypeEnum RequiredLicenseType(DataContext context)
        {
            return LicenseTypeEnum.NoRequired;
        }

        public override async Task<string> GetClientEmailAddressAsync(DataContext context, WorkItem workItem, bool useSsrForClientEmail, CancellationToken ct)
        {
            // The client's address list is only the starting value; for a GdsBooking main item it
            // is replaced by the booking's own addresses below.
            var client = await Client.GetClientForWorkItemAsync(context, workItem, ct, useSsrForClientEmail).ConfigureAwait(false);
            var emails = client?.Email?.SplitToArray() ?? Array.Empty<string>();

            var mainItem = workItem.GetMainItem(context);
            if (mainItem is GdsBooking book)
            {
                // First pass keeps actual addresses whose Source has every GdsPnr flag set, so an
                // entry marked both GdsPnr and GdsSsr qualifies here.
                emails = book.Emails?.Where(x => x.IsActual && ((x.Source & EmailInfoSourceEnum.GdsPnr) == EmailInfoSourceEnum.GdsPnr)).Select(x => x.Email).ToArray() ?? Array.Empty<string>();
                if (emails.Length == 0)
                {
                    // Each later pass runs only when the earlier one found nothing: SSR-sourced
                    // actual addresses, then any actual address.
                    emails = book.Emails?.Where(x => x.IsActual && ((x.Source & EmailInfoSourceEnum.GdsSsr) == EmailInfoSourceEnum.GdsSsr)).Select(x => x.Email).ToArray() ?? Array.Empty<string>();
                }
                if (emails.Length == 0)
                {
                    emails = book.Emails?.Where(x => x.IsActual).Select(x => x.Email).ToArray() ?? Array.Empty<string>();
                }
                if (emails.Length == 0)
                {
                    // Last resort ignores IsActual and takes the address with the latest
                    // FoundDate, if it is not blank.
                    var lastEmail = book.Emails?.OrderByDescending(x => x.FoundDate).FirstOrDefault()?.Email;
                    if (!string.IsNullOrWhiteSpace(lastEmail))
                        emails = new string[] { lastEmail };
                }
            }

            for (int i = 0; i < emails.Length; i++)
            {
                emails[i] = emails[i].Trim().ToLowerInvariant();
            }
            return emails.Length == 0 ? null : string.Join(";", emails.Distinct());
        }

        public override async Task<string> GetAgentEmailAddressAsync(DataContext context, WorkItem workItem, CancellationToken ct)
        {
            // A main item that is not a GdsBooking gives null instead of an error.
            var book = (await workItem.GetMainItemAsync(context, ct, false).ConfigureAwait(false)) as GdsBooking;
            if (book is not null)
            {
                var agent = await TgAgency.GetAgencyForBookingAsync(context, book, ct).ConfigureAwait(false);
                return agent?.Email;
            }
            return null;
        }
        
        public override async Task<string> GetAgentCommonIdAsync(DataContext context, WorkItem workItem, CancellationToken ct)
        {
            var book = (await workItem.GetMainItemAsync(context, ct, false).ConfigureAwait(false)) as GdsBooking;
            if (book is not null)
            {
                // The id has the form HomePCC/BookAuthor, e.g. "ABCD/JS".
                return book.HomePCC + "/" + book.BookAuthor;
            }
            return null;
        }

        public override async Task<string> GetClientCultureIdAsync(DataContext context, WorkItem workItem, CancellationToken ct)
        {
            // Unlike the client email lookup, this always passes true for the SSR flag.
            var client = await Client.GetClientForWorkItemAsync(context, workItem, ct, true).ConfigureAwait(false);
            return client?.CultureId;
        }

        public override Task<bool> AlternativeFatalStopNotificationAsync(DataContext context, SchemeInstance schemeInstance, string source, EVDEFEN.Processor.History.HistoryEvent fatalHistoryEvent)
        {
            return Task.FromResult(false);
        }

        public override EmailTemplate SetEmailTemplateVariables(EmailTemplate template)
        {
            // A null template is replaced by a new one limited to the basic variable groups; an
            // existing template is changed in place and returned.
            if (template == null)
                template = new EmailTemplate(TemplateVariableGroups.Basic);
            else
                template.AllowedVariableGroups = TemplateVariableGroups.Basic;
            return template;
        }

        public override bool CanProcessMainItemFrom(SchemeType schemeType)
        {
            // A null schemeType compares its main item type as null, so the result is false unless
            // MainItemType is also null.
            return MainItemType == schemeType?.MainItemType;
        }
    }
}

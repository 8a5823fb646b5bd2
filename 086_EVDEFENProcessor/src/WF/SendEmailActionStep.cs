/*
 * Holds the settings for sending e-mail, either an inline template or a link to a stored one plus
 * the send flags, and turns them into a SendEmailAction when the workflow runs. OnCheckAsync first
 * requires a template, then checks the inline or loaded one, then checks the "From" address. A
 * literal address is matched against the configured sender domains. A bracketed variable is handed
 * to the scheme type for checking. OnTraceCheck makes sure every step and condition that a
 * template variable depends on appears earlier on the traced path. IsUseVariableAsync searches the
 * inline template's parts and recipient fields for a variable name.
 */
using MimeKit;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Mail;
using System.Net.Mime;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Extensions;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Mail;
using EVDEFEN.Messaging;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Security;

namespace EVDEFEN.Processor.WF
{
    /// <summary>
    /// Step for sending e-mail messages
    /// </summary>
    public class SendEmailActionStep : ActionStep
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SendEmailActionStep() : base(Serilog.Log.ForContext<SendEmailActionStep>())
        {
            // A new step starts with an inline template bound to the GdsSchemeEmail variable group
            // and every send flag off; OnSchemeSet may later swap the template for a
            // scheme-specific one.
            EmailTemplate = new EmailTemplate(TemplateVariableGroups.GdsSchemeEmail);
            SendOnlyOnce = false;
            SendDivided = false;
            AddCalendarFiles = false;
        }

        /// <summary>
        /// Template with e-mail parameters.
        /// </summary>
        [DataMember]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SendEmailActionStep_EmailTemplate))]
        [Description("Template in HTML format defining the contents of the e-mail.")]
        public EmailTemplate EmailTemplate { get; set; }

        /// <summary>
        /// E-mail template link
        /// </summary>
        [DataMember]
        [Description("Link to a predefined e-mail template.")]
        public Guid? EmailTemplateId { get; set; }

        /// <summary>
        /// Send e-mail only once.
        /// </summary>
        [DataMember]
        [Description(@"E-mail will be sent only once for this particular step. New e-mail will be generated if it's replaced with a new "" Send e-mail"" step.")]
        public bool SendOnlyOnce { get; set; }

        /// <summary>
        /// Send individual e-mail for each passenger
        /// </summary>
        [DataMember]
        [Description("Send individual e-mail for each passenger.")]
        public bool SendDivided { get; set; }

        /// <summary>
        /// Send calendar event attachment (*.ics)
        /// </summary>
        [DataMember]
        [Description("Add calendar files.")]
        public bool AddCalendarFiles { get; set; }

        protected override void OnSchemeSet()
        {
            // Runs only once a scheme is attached; the scheme type's returned template replaces
            // the current one, so its variables match that scheme type.
            if (Scheme != null)
                EmailTemplate = Scheme.SchemeType.SetEmailTemplateVariables(EmailTemplate);
        }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            // The title is fixed and ignores both the context and the scheme type name.
            Title = GlobalStrings.SendEmailAction_DisplayName;
        }

        public override bool HasProperties => true;

        protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
        {
            // The instance supplies the send delay and the e-mail type, and this step's own Id is
            // passed along with the three flags.
            return new SendEmailAction(EmailTemplate, EmailTemplateId, instance.SendEmailDelaySeconds, instance.GetEmailType(context), Id, SendOnlyOnce, SendDivided, AddCalendarFiles);
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // With neither an inline template nor a link there is nothing to check, so one error
            // is added and the template and sender checks are skipped.
            if (EmailTemplate is null && EmailTemplateId == null)
            {
                Error.AddError("Need to setup e-mail template");
                return;
            }

            // The sender check below uses this variable; when a link is set it points to the
            // loaded template instead of the inline one, and it stays null if loading fails, which
            // skips that check through the null-conditional.
            EmailTemplate template = EmailTemplate;
            if (EmailTemplateId != null)
            {
                template = EmailTemplate.Get(context, EmailTemplateId.Value, false);
                if (template is null)
                    Error.AddError("Cannot load e-mail template");
                else if (template.Check(context) == false)
                {
                    // The template's own errors are nested under this step's error rather than
                    // copied flat.
                    Error.AddInnerError(template.Error);
                }
            }
            else if (EmailTemplate.Check(context) == false)
            {
                Error.AddInnerError(EmailTemplate.Error);
            }

            // The domain check runs only when the "From" text is not blank and at least one of the
            // three domain lists has entries; a null list counts as empty because the
            // null-conditional comparison is false.
            if (string.IsNullOrWhiteSpace(template?.SendFromEmail?.TemplateString) == false && (EmailSettings.FromDomains?.Length > 0 || EmailSettings.FromDomainsServer1?.Length > 0 ||
                EmailSettings.FromDomainsServer2?.Length > 0))
            {
                // Only a literal address containing "@" is matched against the allowed domains for
                // the scheme type's e-mail type, and the out value lists those domains for the
                // message.
                if (template.SendFromEmail.TemplateString.Contains("@") && Email.CheckEmailFromForDomains(template.SendFromEmail.TemplateString,
                    Scheme?.SchemeType.EmailType, out string allowedDomains) == false)
                {
                    // CheckFromDomains decides whether a disallowed domain blocks the scheme as an
                    // error or only warns.
                    if (EmailSettings.CheckFromDomains)
                    {
                        Error.AddError($"The domain of the \"From\" field must be in the following list: {allowedDomains}");
                    }
                    else
                    {
                        Error.AddWarning($"The domain of the \"From\" field must be in the following list: {allowedDomains}");
                    }
                }
                else
                {
                    // Reached when the address has no "@" or passes the domain check. A value such
                    // as "[AgentEmail]", with no "@" and both brackets, is a variable, so the
                    // scheme type checks this step instead.
                    if (string.IsNullOrWhiteSpace(template.SendFromEmail.TemplateString) == false &&
                        template.SendFromEmail.TemplateString.Contains("@") == false &&
                        template.SendFromEmail.TemplateString.Contains("[") &&
                        template.SendFromEmail.TemplateString.Contains("]") && (Scheme != null))
                    {
                        Scheme.SchemeType.CheckActionStep(context, this);
                        // Any errors the scheme type records during that check become inner errors
                        // of this step.
                        if (Scheme?.SchemeType.Error != null)
                            Error.AddInnerError(Scheme.SchemeType.Error); 
                    }
                }

            }
        }

        protected override void OnTraceCheck(DataContext context, TraceCheckData traceCheckData)
        {
            base.OnTraceCheck(context, traceCheckData);

            // Without an inline template there are no variables to trace.
            if (EmailTemplate is null)
                return;

            IEnumerable<IVariable> templatesVariables = EmailTemplate.GetAllVariables(context);
            foreach (IVariable templatesVariable in templatesVariables)
            {
                foreach (Type type in templatesVariable.RequiredPreviousStageTypes)
                {
                    // A requirement is met only when a step on the traced path has exactly this
                    // type; a subclass of the required type does not count.
                    if (traceCheckData.Trace.Any(x => x.Step?.GetType() == type))
                        continue;

                    // A throwaway instance is built only to read its Title for the message. A type
                    // with no public parameterless constructor, or one that is not a Step, adds no
                    // error.
                    Step step = type.GetConstructor(Type.EmptyTypes)?.Invoke(null) as Step;

                    if (step != null)
                        Error.AddError($"Stage \"{step.Title}\" must be used before using the [{templatesVariable.Name}] variable. Otherwise, the value of the variable is undefined. Error while checking path: {traceCheckData}");
                }

                foreach (Type type in templatesVariable.RequiredPreviousConditionTypes)
                {
                    // Conditions work the same way: a requirement is met when the path's possible
                    // condition has already used a condition of exactly this type.
                    if (traceCheckData.PossibleCondition.UsedConditions.Any(x => x.GetType() == type))
                        continue;

                    Condition condition = type.GetConstructor(Type.EmptyTypes)?.Invoke(null) as Condition;

                    if (condition != null)
                        Error.AddError($"Condition \"{condition.NameOfBlock}\" must be checked before using the [{templatesVariable.Name}] variable. Otherwise, the value of the variable is undefined. Error while checking path: {traceCheckData}");
                }
            }
        }

        public override Task<bool> IsUseVariableAsync(DataContext context, string variableId, string variableName, CancellationToken ct)
        {
            // The variable counts as used when any template part's Body, PdfBody, Subject or
            // PdfName uses it, or the sender e-mail or sender name does, or To, CC or BCC contains
            // it in braces in any case. For example, "PNR" matches "{pnr}" in To.
            if (EmailTemplate != null && (EmailTemplate.Templates.Values.Any(templPart => templPart.Body?.IsUseVariable(variableName) == true ||
                    templPart.PdfBody?.IsUseVariable(variableName) == true || templPart.Subject?.IsUseVariable(variableName) == true ||
                    templPart.PdfName?.IsUseVariable(variableName) == true) || EmailTemplate.SendFromEmail?.IsUseVariable(variableName) == true ||
                    EmailTemplate.SendFromName?.IsUseVariable(variableName) == true ||
                    Regex.IsMatch(EmailTemplate.To ?? "", "\\{" + variableName + "\\}", RegexOptions.IgnoreCase) ||
                    Regex.IsMatch(EmailTemplate.CC ?? "", "\\{" + variableName + "\\}", RegexOptions.IgnoreCase) ||
                    Regex.IsMatch(EmailTemplate.BCC ?? "", "\\{" + variableName + "\\}", RegexOptions.IgnoreCase)))
            {
                return Task.FromResult(true);
            }
            // When none of these fields use the variable, the base class decides.
            return base.IsUseVariableAsync(context, variableId, variableName, ct);
        }
    }
}

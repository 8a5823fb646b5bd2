using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BelbeRix;

namespace BrivoLio.TextTemplates
{
    /// <summary>
    /// Template whose parts are HtmlToPdfAttachTemplatePart; the static helpers only bind the
    /// shared TemplateBase operations to this type.
    /// </summary>
    [DataContract()]
    [DbBackendTable("EmailPdfAttachTemplate")]
    public class EmailPdfAttachTemplate : TemplateBase<HtmlToPdfAttachTemplatePart>
    {
        /// <summary>
        /// The parameterless constructor creates a read-only instance; use the bool or group
        /// constructor for editing.
        /// </summary>
        public EmailPdfAttachTemplate() : this(false)
        {

        }

        public EmailPdfAttachTemplate(bool editMode) : base(editMode)
        {
        }

        /// <summary>
        /// Only variables in allowed variable groups will be given to user.
        /// This should not have influence on having this template in written in email template
        /// </summary>
        /// <param name="allowedVariableGroups"></param>
        public EmailPdfAttachTemplate(string[] allowedVariableGroups) : this(true)
        {
            this.AllowedVariableGroups = allowedVariableGroups;
        }

        /// <summary>
        /// Clonning
        /// </summary>
        /// <returns></returns>
        public EmailPdfAttachTemplate Clone()
        {
            // Returns a copy of this template typed as EmailPdfAttachTemplate.
            return this.Clone<EmailPdfAttachTemplate>();
        }

        public static string ToJson(EmailPdfAttachTemplate template)
        {
            return TemplateBase<HtmlToPdfAttachTemplatePart>.ToJson<EmailPdfAttachTemplate>(template);
        }

        public static EmailPdfAttachTemplate FromJson(string json)
        {
            return FromJson<EmailPdfAttachTemplate>(json);
        }

        public static EmailPdfAttachTemplate Get(DataContext context, System.Guid guidId, bool editMode)
        {
            return TemplateBase<HtmlToPdfAttachTemplatePart>.Get<EmailPdfAttachTemplate>(context, guidId, editMode);
        }

        public static List<EmailPdfAttachTemplate> GetAllTemplates(DataContext context)
        {
            return TemplateBase<HtmlToPdfAttachTemplatePart>.GetAllTemplates<EmailPdfAttachTemplate>(context);
        }

        /// <summary>
        /// Only variables in allowed variable groups will be given to user
        /// </summary>
        /// <param name="context"></param>
        /// <param name="allowedVariableGroups"></param>
        /// <returns></returns>
        public static List<EmailPdfAttachTemplate> GetTemplates(DataContext context, string[] allowedVariableGroups)
        {
            return TemplateBase<HtmlToPdfAttachTemplatePart>.GetTemplates<EmailPdfAttachTemplate>(context, allowedVariableGroups);
        }
    }
}

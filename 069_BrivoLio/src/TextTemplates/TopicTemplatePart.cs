/*
 * Represents one subject-and-body pair of a topic template, made of a plain-text subject and an
 * HTML body, each stored as a string column. Every constructor passes through the edit-mode one,
 * which creates empty Subject and Body objects first, so the (subject, body) overload can set
 * their strings at once. IsEmpty and SetAllowedVariableGroups both allow either template to be
 * null.
 */
using System.Runtime.Serialization;
using BelbeRix;
using BelbeRix.Similar;

namespace BrivoLio.TextTemplates
{
    [DataContract, DbBackendTable("TopicTemplatePart")]
    public class TopicTemplatePart : TemplatePartBase
    {
        public TopicTemplatePart(bool editMode)
            : base(editMode)
        {
            Subject = new PlainTextTemplate();
            Body = new HtmlTemplate();
        }

        public TopicTemplatePart()
            : this(false)
        { }

        public TopicTemplatePart(string subject, string body)
            : this(true)
        {
            Subject.TemplateString = subject;
            Body.TemplateString = body;
        }

        [Similar, DataMember]
        [DbBackendColumn("Subject", Order = 5, ConvertTo = typeof(string))]
        public PlainTextTemplate Subject { get; set; }
        [Similar, DataMember]
        [DbBackendColumn("Body", Order = 6, ConvertTo = typeof(string))]
        public HtmlTemplate Body { get; set; }

        public override bool IsEmpty
        {
            get
            {
                // A part counts as empty only when both the subject and the body are null or
                // whitespace, so a subject with no body is not empty.
                return (Subject == null || Subject.TemplateString.IsNullOrWhiteSpace())
                    && (Body == null || Body.TemplateString.IsNullOrWhiteSpace());
            }
        }
        public override void SetAllowedVariableGroups(string[] allowedVariableGroups)
        {
            if (Subject != null)
                Subject.AllowedVariableGroups = allowedVariableGroups;
            if (Body != null)
                Body.AllowedVariableGroups = allowedVariableGroups;
        }
    }
}

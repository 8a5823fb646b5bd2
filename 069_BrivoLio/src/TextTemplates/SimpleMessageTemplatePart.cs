/*
 * Holds one template part whose content is a single HTML body, stored in its own backend table.
 * Every constructor creates an HtmlBody object, so the string constructor can assign its text
 * directly, and both the emptiness check and allowed-group updates act on that body.
 */
using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using BelbeRix;
using BelbeRix.Similar;

namespace BrivoLio.TextTemplates
{
    [DbBackendTable("SimpleMessageTemplatePart")]
    [DataContract]
    public class SimpleMessageTemplatePart : TemplatePartBase
    {
        public SimpleMessageTemplatePart(bool editMode)
            : base(editMode)
        {
            // Created here so every constructor leaves a non-null body; the string constructor
            // relies on this when it sets TemplateString.
            HtmlBody = new HtmlTemplate();
        }
        public SimpleMessageTemplatePart()
            : this(false)
        {
        }

        /// <summary>
        /// Creates a template with Html.
        /// </summary>
        /// <param name="htmlBody">HTML Body</param>
        public SimpleMessageTemplatePart(string htmlBody) 
        	: this(true)
        {
            HtmlBody.TemplateString = htmlBody;
        }

        #region Members

        [DbBackendColumnAttribute("HtmlBody", Order = 6, ConvertTo = typeof(String))]
        [Similar]
        [DataMember]
        public HtmlTemplate HtmlBody { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Empty when the body has been set to null or its text is blank, e.g. "   ".
        /// </summary>
        public override bool IsEmpty
        	=> HtmlBody == null || HtmlBody.TemplateString.IsNullOrWhiteSpace();

        public override void SetAllowedVariableGroups(string[] allowedVariableGroups)
        {
            // HtmlBody is settable and may have been set to null; in that case the call does
            // nothing.
            if (HtmlBody != null)
                HtmlBody.AllowedVariableGroups = allowedVariableGroups;
        }

        #endregion
    }
}

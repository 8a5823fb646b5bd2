/*
 * Invoice templates and their parts, stored in the InvoiceTemplate and InvoiceTemplatePart tables
 * and exchanged as JSON through data contracts. InvoiceTemplate adds no logic of its own. Each
 * clone, JSON and database helper forwards to the generic TemplateBase<InvoiceTemplatePart> method
 * with InvoiceTemplate as the type argument, so callers get typed results instead of base-class
 * ones. Each InvoiceTemplatePart carries one HTML body. That body alone decides whether the part
 * counts as empty, and it receives the allowed variable groups pushed down to the part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace EVDEFEN.Midoffice.Invoice
{
    /// <summary>
    /// Contain a invoice template parts.
    /// </summary>
    [DbBackendTable("InvoiceTemplate")]
    [DataContract]
    public class InvoiceTemplate : TemplateBase<InvoiceTemplatePart>
    {

        /// <summary>
        /// Parameterless construction starts outside edit mode.
        /// </summary>
        public InvoiceTemplate() : this(false)
        {

        }

        public InvoiceTemplate(bool editMode) : base(editMode)
        {
            
        }

        /// <summary>
        /// Create template with provided list variables groups.
        /// </summary>
        /// <param name="allowedVariableGroups">Allow variable groups</param>
        public InvoiceTemplate(string[] allowedVariableGroups) : this(true)
        {
            
            // Building a template from a group list always switches edit mode on first through
            // this(true), then stores the list on the base class.
            this.AllowedVariableGroups = allowedVariableGroups;
        }

        /// <summary>
        /// Returns a deep copy of <see cref="InvoiceTemplate"/> instance
        /// </summary>
        /// <returns>Returns a cloned instance of <see cref="InvoiceTemplate"/></returns>
        public InvoiceTemplate Clone()
        {
            // The generic call makes the base produce an InvoiceTemplate rather than the base
            // type, so no cast is needed here.
            return base.Clone<InvoiceTemplate>();
        }

        /// <summary>
        /// Converts an instance of <see cref="InvoiceTemplate"/> class to json string representation.
        /// </summary>
        /// <param name="template">An instance of <see cref="InvoiceTemplate"/> class</param>
        /// <returns>Returns a json string representation of passed in <see cref="InvoiceTemplate"/> object</returns>
        public static string ToJson(InvoiceTemplate template)
        {
            return TemplateBase<InvoiceTemplatePart>.ToJson<InvoiceTemplate>(template);
        }

        /// <summary>
        /// Converts a json string representation to an instance of <see cref="InvoiceTemplate"/> object
        /// </summary>
        /// <param name="json">Json string representation of <see cref="InvoiceTemplate"/> object</param>
        /// <returns>Returns an instance of <see cref="InvoiceTemplate"/> object represented by json string</returns>
        public static new InvoiceTemplate FromJson(string json)
        {
            // The new modifier hides the base static FromJson, so callers that name
            // InvoiceTemplate get this typed version.
            return TemplateBase<InvoiceTemplatePart>.FromJson<InvoiceTemplate>(json);
        }

        /// <summary>
        /// Returns an object from database using matched guid id.
        /// </summary>
        /// <param name="context">Current context</param>
        /// <param name="guidId">Guid ID of the object</param>
        /// <param name="editMode">Edit mode</param>
        /// <returns>Database mapped object</returns>
        public new static InvoiceTemplate Get(DataContext context, Guid guidId, bool editMode)
        {
            // Forwards with InvoiceTemplate as the type argument so the loaded row maps to this
            // class; editMode is passed through unchanged.
            return TemplateBase<InvoiceTemplatePart>.Get<InvoiceTemplate>(context, guidId, editMode);
        }

        /// <summary>
        /// Gets a list of invoice templates.
        /// </summary>
        /// <param name="context">Data context</param>
        /// <returns>List of invoice templates</returns>
        public new static List<InvoiceTemplate> GetAllTemplates(DataContext context)
        {
            // Returns every stored template typed as InvoiceTemplate, with no filtering by
            // variable group.
            return TemplateBase<InvoiceTemplatePart>.GetAllTemplates<InvoiceTemplate>(context);
        }

        /// <summary>
        /// Gets list of templates
        /// </summary>
        /// <param name="context">Data context</param>
        /// <param name="allowedVariableGroups">List of allowed variable groups</param>
        /// <returns></returns>
        public static List<InvoiceTemplate> GetTemplates(DataContext context, string[] allowedVariableGroups)
        {
            // Same forwarding pattern as GetAllTemplates, with the allowed variable groups handed
            // to the base query.
            return TemplateBase<InvoiceTemplatePart>.GetTemplates<InvoiceTemplate>(context, allowedVariableGroups);
        }
    }


    /// <summary>
    /// This is main invoice template element.
    /// </summary>
    [DbBackendTable("InvoiceTemplatePart")]
    [DataContract]
    public class InvoiceTemplatePart : TemplatePartBase
    {
        /// <summary>
        /// Create instance of InvoiceTemplatePart
        /// </summary>
        /// <param name="editMode"></param>
        public InvoiceTemplatePart(bool editMode) : base(editMode)
        {
            // Body is created in every constructor chain, because the string constructor and
            // IsEmpty read it straight away.
            this.Body = new HtmlTemplate();
        }

        /// <summary>
        /// Create instance of InvoiceTemplatePart
        /// </summary>
        public InvoiceTemplatePart() : this(false)
        {
        }

        /// <summary>
        /// Create instance of InvoiceTemplatePart
        /// Sets body template value.
        /// </summary>
        public InvoiceTemplatePart(string body) : this(true)
        {
            // The string constructor runs in edit mode and fills the text of the freshly created
            // HtmlTemplate.
            this.Body.TemplateString = body;
        }

        /// <summary>
        /// Text / HTML body template. This template has a rich text / HTML format.
        /// </summary>
        [DbBackendColumn("Body", Order = 6, ConvertTo = typeof(string))]
        [DataMember]
        public HtmlTemplate Body { get; set; }
        

        /// <summary>
        /// Read only property - return true if all object fields are empty.
        /// </summary>
        public override bool IsEmpty
        {
            get
            {
                // Only the body text decides emptiness, so a body made only of spaces or line
                // breaks counts as empty.
                return string.IsNullOrWhiteSpace(this.Body.TemplateString);
            }
        }

        /// <summary>
        /// Set allowed variable groups
        /// </summary>
        /// <param name="allowedVariableGroups"></param>
        public override void SetAllowedVariableGroups(string[] allowedVariableGroups)
        {
            // The groups go to the body template only; when Body is null the call does nothing.
            if (this.Body != null) this.Body.AllowedVariableGroups = allowedVariableGroups;
        }
    }
}

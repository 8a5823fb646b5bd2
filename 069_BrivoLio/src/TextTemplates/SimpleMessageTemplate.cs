/*
 * Defines the concrete message template whose parts are SimpleMessageTemplatePart records, mapped
 * to its own backend table and marked as a data contract. Each member forwards to a generic
 * TemplateBase helper and passes SimpleMessageTemplate as the type argument, so clones, JSON
 * round-trips and loaded records come back typed as this class without a cast.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using BelbeRix;
using BelbeRix.Similar;

namespace BrivoLio.TextTemplates
{
    [DbBackendTable("SimpleMessageTemplate")]
    [DataContract]
    public class SimpleMessageTemplate : TemplateBase<SimpleMessageTemplatePart>
    {
        /// <summary>
        /// Defaults to non-edit mode by chaining to the bool constructor.
        /// </summary>
        public SimpleMessageTemplate()
            : this(false)
        {
        }

        public SimpleMessageTemplate(bool editMode)
            : base(editMode)
        {
        }

        /// <summary>
        /// Create an instance.
        /// </summary>
        /// <param name="allowedVariableGroups">Set list of allowed variable groups</param>
        public SimpleMessageTemplate(string[] allowedVariableGroups): this(true)
        {
            // Assigned after the chain to this(true), so the groups are set on an instance already
            // built in edit mode.
            this.AllowedVariableGroups = allowedVariableGroups;
        }

        public SimpleMessageTemplate Clone()
        {
            // The generic base clone is typed to this class so callers get a SimpleMessageTemplate
            // back.
            return base.Clone<SimpleMessageTemplate>();
        }

        #region Statics

        public static string ToJson(SimpleMessageTemplate template)
        {
            return TemplateBase<SimpleMessageTemplatePart>.ToJson(template);
        }

        public static SimpleMessageTemplate FromJson(string json)
        {
            // Counterpart of ToJson: the base deserializes the JSON into this class.
            return TemplateBase<SimpleMessageTemplatePart>.FromJson<SimpleMessageTemplate>(json);
        }

        public static SimpleMessageTemplate Get(DataContext context, Guid guidId, bool editMode)
        {
            // The editMode flag is passed through, so a loaded record can be opened in edit mode
            // or not.
            return TemplateBase<SimpleMessageTemplatePart>.Get<SimpleMessageTemplate>(context, guidId, editMode);
        }

        /// <summary>
        /// Get all templates.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public static List<SimpleMessageTemplate> GetAllTemplates(DataContext context)
        {
            return TemplateBase<SimpleMessageTemplatePart>.GetAllTemplates<SimpleMessageTemplate>(context);
        }

        /// <summary>
        /// Get all templates.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="allowedVariableGroups">Set list of allowed variable groups</param>
        /// <returns></returns>
        public static List<SimpleMessageTemplate> GetTemplates(DataContext context, string[] allowedVariableGroups)
        {
            // The group list is handed unchanged to the base query, which decides how it is used.
            return TemplateBase<SimpleMessageTemplatePart>.GetTemplates<SimpleMessageTemplate>(context, allowedVariableGroups);
        }
        #endregion

    }
}

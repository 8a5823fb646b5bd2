using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using BelbeRix;
using BelbeRix.Similar;

namespace BrivoLio.TextTemplates
{
    /// <summary>
    /// Stored in the TopicTemplate table; its subject and body parts are stored in the
    /// TopicTemplatePart table.
    /// </summary>
    [DataContract, DbBackendTable("TopicTemplate")]
    public class TopicTemplate : TemplateBase<TopicTemplatePart>
    {
        /// <summary>
        /// Parameterless construction means non-edit mode.
        /// </summary>
        public TopicTemplate()
            : this(false)
        { }

        public TopicTemplate(bool editMode)
            : base(editMode)
        {}

        /// <summary>
        /// Restricting variable groups turns on edit mode. The groups are stored as given, and a
        /// null array is accepted.
        /// </summary>
        public TopicTemplate(string[] allowedVariableGroups)
            : this(true)
        {
            AllowedVariableGroups = allowedVariableGroups;
        }
        /// <summary>
        /// Used in Online courses
        /// </summary>
        [Similar, DataMember, Display(Name = "Display as FAQ")]
        [DbBackendColumn("DisplayAsFAQ", Order = 10)]
        public bool DisplayAsFAQ { get; set; }
        /// <summary>
        /// Used in Online courses
        /// </summary>
        [Similar, DataMember, DbBackendColumn("CategoryId", Order = 15, Default = 0)]
        public int CategoryId { get; set; }
        /// <summary>
        /// Unlike the other two flags, this column defaults to true, so booking variables are
        /// allowed unless turned off.
        /// </summary>
        [Similar, DataMember, Display(Name = "Booking related variables are allowed")]
        [DbBackendColumn("BookingRelated", Default = true, Order = 20)]
        public bool BookingRelated { get; set; }

        /// <summary>
        /// Creates full copy of current object
        /// </summary>
        public TopicTemplate Clone()
        {
            // The static wrappers below only fix the type argument of the generic base helpers to
            // TopicTemplate.
            return Clone<TopicTemplate>();
        }

        /// <summary>
        /// Converts any template to a JSON format string.
        /// </summary>
        public static string ToJson(TopicTemplate template)
        {
            return ToJson<TopicTemplate>(template);
        }

        public static TopicTemplate FromJson(string json)
        {
            return FromJson<TopicTemplate>(json);
        }

        /// <summary>
        /// Retrievs a template as TopicTemplate.
        /// </summary>
        /// <param name="editMode">
        /// When editMode is set, the returned object will have both Name and GuidId properties, othervise only one of them is set.
        /// </param>
        public static TopicTemplate Get(DataContext context, Guid guidId, bool editMode)
        {
            return Get<TopicTemplate>(context, guidId, editMode);
        }
        public static List<TopicTemplate> GetAllTemplates(DataContext context)
        {
            return GetAllTemplates<TopicTemplate>(context);
        }
        /// <summary>
        /// Return a list of templates that contain or are related to the given set of allowed variable groups.
        /// Templates without defined groups will be automatically filtered out from the result.
        /// </summary>
        /// <param name="allowedVariableGroups">
        /// Specify groups to get templates that are specific to those groups besides templates that are general
        /// to all groups, which will always be included in the results, regardless of the content of
        /// the allowedVariableGroups parameter.
        /// </param>
        public static List<TopicTemplate> GetTemplates(DataContext context, string[] allowedVariableGroups)
        {
            // Templates with no groups are always returned, whatever groups are passed.
            return GetTemplates<TopicTemplate>(context, allowedVariableGroups);
        }
    }
}

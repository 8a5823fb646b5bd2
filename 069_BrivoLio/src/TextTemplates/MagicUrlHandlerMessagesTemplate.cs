/*
 * Stored, serializable template whose parts hold the message bodies for a magic URL handler. It
 * also carries a flag for the hello message and four URL template strings for the success, error,
 * repeat and expired outcomes. The static members hide the base class's generic helpers and fix
 * their type argument to this class.
 */
using System.Collections.Generic;
using System;


using System.Runtime.Serialization;

using BelbeRix;

namespace BrivoLio.TextTemplates;

[DbBackendTable("MagicUrlHandlerMessagesTemplate")]
[DataContract]
public class MagicUrlHandlerMessagesTemplate : TemplateBase<MagicUrlHandlerMessagesTemplatePart>
{
    /// <summary>
    /// Parameterless construction passes editMode false.
    /// </summary>
    public MagicUrlHandlerMessagesTemplate() : this(false)
    {
    }

    [DataMember]
    public bool UseHelloMessage { get; set; }

    [DataMember]
    public string? SuccessUrlTemplateString { get; set; }

    [DataMember]
    public string? ErrorUrlTemplateString { get; set; }

    [DataMember]
    public string? RepeatUrlTemplateString { get; set; }

    [DataMember]
    public string? ExpiredUrlTemplateString { get; set; }

    public MagicUrlHandlerMessagesTemplate(bool editMode) : base(editMode)
    {
    }

    /// <summary>
    /// Templates restricted to variable groups are always created in edit mode, and the groups are
    /// set after the base constructor runs.
    /// </summary>
    public MagicUrlHandlerMessagesTemplate(string[] allowedVariableGroups) : this(true)
    {
        AllowedVariableGroups = allowedVariableGroups;
    }

    public MagicUrlHandlerMessagesTemplate Clone() => this.Clone<MagicUrlHandlerMessagesTemplate>();

    /// <summary>
    /// Each wrapper forwards to the generic base method with MagicUrlHandlerMessagesTemplate as the
    /// type, so callers get this type back without casting.
    /// </summary>
    public static new string ToJson(MagicUrlHandlerMessagesTemplate template) => ToJson<MagicUrlHandlerMessagesTemplate>(template);
    public static new MagicUrlHandlerMessagesTemplate FromJson(string json) => FromJson<MagicUrlHandlerMessagesTemplate>(json);
    public static new MagicUrlHandlerMessagesTemplate Get(DataContext context, Guid guidId, bool editMode)
        => Get<MagicUrlHandlerMessagesTemplate>(context, guidId, editMode);
    public static new List<MagicUrlHandlerMessagesTemplate> GetAllTemplates(DataContext context)
        => GetAllTemplates<MagicUrlHandlerMessagesTemplate>(context);
    public static new List<MagicUrlHandlerMessagesTemplate> GetTemplates(DataContext context, string[] allowedVariableGroups)
        => GetTemplates<MagicUrlHandlerMessagesTemplate>(context, allowedVariableGroups);
}

/*
 * One part of a magic URL handler messages template. It holds five HTML bodies (hello, success,
 * error, repeat and expired) and a plain-text ExecuteButton template, each stored as a string
 * column. Every constructor creates all six sub-templates, so the properties start non-null.
 * IsEmpty and SetAllowedVariableGroups cover the five bodies but not ExecuteButton.
 */
using System.Runtime.Serialization;

using BelbeRix;
using BelbeRix.Similar;

namespace BrivoLio.TextTemplates;

[DbBackendTable("MagicUrlHandlerMessagesTemplatePart")]
[DataContract]
public class MagicUrlHandlerMessagesTemplatePart : TemplatePartBase
{
    public MagicUrlHandlerMessagesTemplatePart(bool editMode) : base(editMode)
    {
        HelloBody = new HtmlTemplate();
        SuccessBody = new HtmlTemplate();
        ErrorBody = new HtmlTemplate();
        RepeatBody = new HtmlTemplate();
        ExpiredBody = new HtmlTemplate();
        ExecuteButton = new PlainTextTemplate();
    }

    public MagicUrlHandlerMessagesTemplatePart() : this(false)
    {
    }

    /// <summary>
    /// Fills only the five bodies and uses edit mode true. ExecuteButton keeps the empty template
    /// created by the chained constructor.
    /// </summary>
    public MagicUrlHandlerMessagesTemplatePart(string? helloBody, string? successBody, string? errorBody, string? repeatBody, string? expiredBody) : this(true)
    {
        HelloBody.TemplateString = helloBody;
        SuccessBody.TemplateString = successBody;
        ErrorBody.TemplateString = errorBody;
        RepeatBody.TemplateString = repeatBody;
        ExpiredBody.TemplateString = expiredBody;
    }

    /// <summary>
    /// Each template property is persisted as its string form, in column order 6 to 11. Only
    /// ExecuteButton is declared without IsNullable.
    /// </summary>
    [Similar]
    [DataMember]
    [DbBackendColumn("HelloBody", Order = 6, ConvertTo = typeof(string), IsNullable = true)]
    public HtmlTemplate HelloBody { get; set; }

    [Similar]
    [DataMember]
    [DbBackendColumn("SuccessBody", Order = 7, ConvertTo = typeof(string), IsNullable = true)]
    public HtmlTemplate SuccessBody { get; set; }

    [Similar]
    [DataMember]
    [DbBackendColumn("ErrorBody", Order = 8, ConvertTo = typeof(string), IsNullable = true)]
    public HtmlTemplate ErrorBody { get; set; }

    [Similar]
    [DataMember]
    [DbBackendColumn("RepeatBody", Order = 9, ConvertTo = typeof(string), IsNullable = true)]
    public HtmlTemplate RepeatBody { get; set; }

    [Similar]
    [DataMember]
    [DbBackendColumn("ExpiredBody", Order = 10, ConvertTo = typeof(string), IsNullable = true)]
    public HtmlTemplate ExpiredBody { get; set; }

    [Similar]
    [DataMember]
    [DbBackendColumn("ExecuteButton", Order = 11, ConvertTo = typeof(string))]
    public PlainTextTemplate ExecuteButton { get; set; }

    /// <summary>
    /// A part with text only in ExecuteButton still counts as empty.
    /// </summary>
    public override bool IsEmpty => HelloBody.TemplateString.IsNullOrWhiteSpace()
                                 && SuccessBody.TemplateString.IsNullOrWhiteSpace()
                                 && ErrorBody.TemplateString.IsNullOrWhiteSpace()
                                 && RepeatBody.TemplateString.IsNullOrWhiteSpace()
                                 && ExpiredBody.TemplateString.IsNullOrWhiteSpace();

    /// <summary>
    /// Bodies set to null are skipped. ExecuteButton keeps whatever groups it already had.
    /// </summary>
    public override void SetAllowedVariableGroups(string[] allowedVariableGroups)
    {
        if (HelloBody != null) HelloBody.AllowedVariableGroups = allowedVariableGroups;
        if (SuccessBody != null) SuccessBody.AllowedVariableGroups = allowedVariableGroups;
        if (ErrorBody != null) ErrorBody.AllowedVariableGroups = allowedVariableGroups;
        if (RepeatBody != null) RepeatBody.AllowedVariableGroups = allowedVariableGroups;
        if (ExpiredBody != null) ExpiredBody.AllowedVariableGroups = allowedVariableGroups;
    }
}

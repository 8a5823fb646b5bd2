/*
 * Text template whose default preparation renders variables with the PlainText output type.
 */
using System.Runtime.Serialization;

namespace BrivoLio.TextTemplates;

[DataContract]
public class PlainTextTemplate : TemplateTextBase
{
    public PlainTextTemplate()
    {
    }

    public PlainTextTemplate(string[] allowedVariableGroups) : base(allowedVariableGroups)
    {
    }
    
    public override string PrepareText(DataContext context, object[] data)
    {
        return PrepareText(context, data, OutputTypeEnum.PlainText);
    }

    public override Task<string> PrepareTextAsync(DataContext context, object[] data, CancellationToken ct)
    {
        return PrepareTextAsync(context, data, OutputTypeEnum.PlainText, ct);
    }

    /// <summary>
    /// Explicit cast from a raw string. The result is restricted to the GdsSchemeEmail variable
    /// groups, and the string becomes TemplateString unchanged.
    /// </summary>
    public static explicit operator PlainTextTemplate(string input)
    {
        return new PlainTextTemplate(TemplateVariableGroups.GdsSchemeEmail) { TemplateString = input };
    }
}

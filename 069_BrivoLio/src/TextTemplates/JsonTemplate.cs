/*
 * Text template whose default preparation renders variables with the Object output type. The
 * explicit string cast builds a template limited to the GdsSchemeEmail variable groups.
 */
using BelbeRix;

namespace BrivoLio.TextTemplates;

public class JsonTemplate : TemplateTextBase
{
    public JsonTemplate()
    {
    }

    public JsonTemplate(string[] allowedVariableGroups) : base(allowedVariableGroups)
    {
    }

    public override string PrepareText(DataContext context, object[] data)
    {
        return PrepareText(context, data, OutputTypeEnum.Object);
    }

    public override Task<string> PrepareTextAsync(DataContext context, object[] data, CancellationToken ct)
    {
        return PrepareTextAsync(context, data, OutputTypeEnum.Object, ct);
    }

    /// <summary>
    /// The input string becomes TemplateString unchanged.
    /// </summary>
    public static explicit operator JsonTemplate(string input)
    {
        return new JsonTemplate(TemplateVariableGroups.GdsSchemeEmail) { TemplateString = input };
    }
}

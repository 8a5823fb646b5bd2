/*
 * Base for variable sources whose string value is a URL. In HTML template output the value is
 * wrapped in an anchor. Other outputs and both human-string methods return the raw value, fetched
 * with false as the last GetValue argument.
 */
using BrivoLio.TextTemplates;
using BrivoLio.Settings;

namespace BrivoLio.Variables;

public abstract class LinkVariableSourceBase<TSourceData> : VariableSourceBase<TSourceData, string>
{
	public LinkVariableSourceBase(string description, bool readOnly) : base(description, readOnly)
	{
	}

	public override async Task<string?> OnToHumanStringForTemplateAsync(DataContext context, TSourceData scopeObject,
		CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.Html, string? innerText = null)
	{
		var result = await GetValueAsync(context, scopeObject, ct, false).ConfigureAwait(false);

		// A blank value becomes "#" so the link still has an href.
		if (string.IsNullOrWhiteSpace(result)) result = "#";

		// Non-HTML output, or the UrlAsText modifier, returns the bare URL (possibly "#") without
		// markup.
		if (outType != OutputTypeEnum.Html || ((Modifiers & VariableModEnum.UrlAsText) == VariableModEnum.UrlAsText))
		{
			return result;
		}

		// The link text is innerText passed through ApplyTextModifiers only when ShowUrl is off
		// and innerText is not blank. Otherwise the URL itself is shown in code tags. For example,
		// "Open" without ShowUrl gives the modified "Open"; with ShowUrl it gives the URL in code
		// tags.
		string innner = ((Modifiers & VariableModEnum.ShowUrl) != VariableModEnum.ShowUrl)
			&& !string.IsNullOrWhiteSpace(innerText) ? ApplyTextModifiers(innerText)
			: "<code>" + result + "</code>";

		// The link opens in a new window and is coloured with EmailSettings.EmailDefaultLinkColor.
		return $"<a href=\"{result}\" target=\"_blank\" style=\"color:{EmailSettings.EmailDefaultLinkColor}\">{innner}</a>";
	}

	protected override string? OnToHumanString(DataContext context, TSourceData scopeObject, OutputTypeEnum outType = OutputTypeEnum.Html)
	{
		return (GetValue(context, scopeObject, false));
	}

	protected override Task<string?> OnToHumanStringAsync(DataContext context, TSourceData scopeObject,
		CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.Html) {
		return GetValueAsync(context, scopeObject, ct, false);
	}
}

/*
 * Base for template variables that render one or more URLs and wrap inner text between an opening
 * and a closing tag. Derived classes supply LinkVariableUrl entries through OnGetUrl or
 * OnGetUrlAsync. GetValueAsync turns them into plain text or anchors, depending on the useHtml
 * flag and the UrlAsText and ShowUrl modifiers. GetValueAsObject returns only the URL strings.
 */
using BrivoLio.Settings;
using BelbeRix;

namespace BrivoLio.TextTemplates;

public abstract class LinkVariable : Variable
{
    protected LinkVariable(
        string group, string name, string title, string description,
        bool isDeterministic, string order)
        : base(group, name, title, description, isDeterministic, hasCloseTag: true, order)
    {
    }

    protected LinkVariable(string[] groups, string name, string title, string description,
        bool isDeterministic, string order)
        : base(groups, name, title, description, isDeterministic, hasCloseTag: true, order)
    {
    }

    public string? GetValue(DataContext context, object[] data, string innerText, bool useHtml, bool retEmptyLink)
    {
        return AsyncHelpers.RunSync(async () => await GetValueAsync(context, data, innerText, useHtml, retEmptyLink, CancellationToken.None));
    }

    public async Task<string?> GetValueAsync(DataContext context, object[] data, string innerText, bool useHtml, bool retEmptyLink, CancellationToken ct)
    {
        var (urls, innerTextResolved) = await OnGetUrlAsync(context, data, ct, innerText).ConfigureAwait(false);

        // With no URLs, retEmptyLink substitutes a single "#" link so the inner text still renders
        // as an anchor. Without that flag the variable yields null.
        if ((urls is null || urls.Length == 0) && retEmptyLink) urls = [new LinkVariableUrl { Url = "#" }];
        else if (urls is null || urls.Length == 0) return null;

        // In plain text, one URL is returned bare, and several become one "descriptor: url" line
        // each.
        if (!useHtml || (Modifiers & VariableModEnum.UrlAsText) == VariableModEnum.UrlAsText)
        {
            if (urls.Length == 1)
                return $"{urls[0].Url}";
            return $"{string.Join(Environment.NewLine, urls.Select(u => $"{u.UrlDescriptor}: {u.Url}"))}";
        }

        // Each anchor opens in a new tab with the configured link color. It shows its URL when
        // ShowUrl is set, and otherwise the inner text after the variable's text modifiers. With
        // several URLs the anchors are comma-separated and each gets its descriptor in
        // parentheses.
        if (urls.Length == 1)
            return $"<a href=\"{urls[0].Url}\" target=\"_blank\" style=\"color:{EmailSettings.EmailDefaultLinkColor}\">{((Modifiers & VariableModEnum.ShowUrl) == VariableModEnum.ShowUrl ? urls[0].Url : ApplyTextModifiers(innerTextResolved, Modifiers))}</a>";
        return $"{string.Join(", ", urls.Select(u => $"<a href=\"{u.Url}\" target=\"_blank\" style=\"color:{EmailSettings.EmailDefaultLinkColor}\">{((Modifiers & VariableModEnum.ShowUrl) == VariableModEnum.ShowUrl ? u.Url : ApplyTextModifiers(innerTextResolved, Modifiers))} ({u.UrlDescriptor})</a>"))}";
    }

    /// <summary>
    /// Resolves URLs with empty inner text and keeps only the non-null Url values. Returns null
    /// when the derived class returns null.
    /// </summary>
    public string[]? GetValueAsObject(DataContext context, object[] data)
    {
        string dummy = "";
        var res = OnGetUrl(context, data, ref  dummy);
        if (res is not null)
        {
            return res.Select(x => x.Url).Where(x => x is not null).OfType<string>().ToArray();
        }

        return null;
    }

    /// <summary>
    /// A ref parameter cannot be captured by a lambda, so it is copied to a local and the resolved
    /// inner text is written back afterwards. Each default forwards to its counterpart, so derived
    /// classes override one of the pair.
    /// </summary>
    protected virtual LinkVariableUrl[]? OnGetUrl(DataContext context, object[] data, ref string innerText)
    {
        var innerTextInner = innerText;
        var (ret, innerTextResolved) = AsyncHelpers.RunSync(async () => await OnGetUrlAsync(context, data, CancellationToken.None, innerTextInner));
        innerText = innerTextResolved;
        return ret;
    }

    protected virtual async Task<(LinkVariableUrl[]? urls, string innerTextResolved)> OnGetUrlAsync(DataContext context, object[] data, CancellationToken ct, string innerText)
    {
        var ret = OnGetUrl(context, data, ref innerText);
        return await Task.FromResult((ret, innerText)).ConfigureAwait(false);
    }

    protected class LinkVariableUrl
    {
        public string UrlDescriptor;
        public string Url;

        public LinkVariableUrl()
        {
        }

        public LinkVariableUrl(string url)
        {
            Url = url;
        }

        public LinkVariableUrl(string url, string urlDescriptor)
        {
            Url = url;
            UrlDescriptor = urlDescriptor;
        }
    }
}

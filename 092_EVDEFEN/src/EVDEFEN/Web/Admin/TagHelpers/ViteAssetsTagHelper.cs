/*
 * Renders a vite-assets element as the link and script tags for one package entry. Process asks
 * ViteManifestService for the entry's assets, drops the wrapper element, then appends stylesheet
 * links, module preload links for the imports, and finally the module script. Every path is
 * resolved beneath the request's PathBase under the package's dist folder.
 */
using Microsoft.AspNetCore.Razor.TagHelpers;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Http;
using EVDEFEN.Web.Admin.Services.Vite;

namespace EVDEFEN.Web.Admin.TagHelpers;

[HtmlTargetElement("vite-assets", Attributes = "package,entry")]
public sealed class ViteAssetsTagHelper : TagHelper
{
    private readonly ViteManifestService _manifestService;

    [HtmlAttributeName("package")]
    public string Package { get; set; } = string.Empty;

    [HtmlAttributeName("entry")]
    public string Entry { get; set; } = string.Empty;

    [HtmlAttributeNotBound]
    [ViewContext]
    public ViewContext ViewContext { get; set; } = default!;

    public ViteAssetsTagHelper(ViteManifestService manifestService)
    {
        _manifestService = manifestService;
    }

    public override void Process(TagHelperContext context, TagHelperOutput output)
    {
        var assets = _manifestService.GetEntry(Package, Entry);

        // A null TagName removes the vite-assets wrapper, so only the generated tags reach the
        // page.
        output.TagName = null;

        foreach (var css in assets.Css)
        {
            output.Content.AppendHtml(CreateStylesheet(GetAssetUrl(css)));
        }

        // Preload links come before the entry script so that the imported chunks can be fetched
        // alongside it.
        foreach (var import in assets.Imports)
        {
            output.Content.AppendHtml(CreateModulePreload(GetAssetUrl(import)));
        }

        output.Content.AppendHtml(CreateModuleScript(GetAssetUrl(assets.File)));
    }

    /// <summary>
    /// Example: a PathBase of "/admin", Package "shop" and file "assets/app.js" give
    /// "/admin/shop/dist/assets/app.js".
    /// </summary>
    private string GetAssetUrl(string file)
    {
        return ViewContext.HttpContext.Request.PathBase
            .Add(new PathString($"/{Package}/dist/{file}"))
            .Value!;
    }

    private static IHtmlContent CreateStylesheet(string url)
    {
        var tag = new TagBuilder("link")
        {
            TagRenderMode = TagRenderMode.SelfClosing
        };

        tag.Attributes["rel"] = "stylesheet";
        tag.Attributes["href"] = url;

        return tag;
    }

    private static IHtmlContent CreateModuleScript(string url)
    {
        var tag = new TagBuilder("script");
        tag.Attributes["type"] = "module";
        tag.Attributes["src"] = url;
        // An empty value renders a bare crossorigin attribute, which means anonymous mode,
        // matching the preload links.
        tag.Attributes["crossorigin"] = string.Empty;

        return tag;
    }

    private static IHtmlContent CreateModulePreload(string url)
    {
        var tag = new TagBuilder("link")
        {
            TagRenderMode = TagRenderMode.SelfClosing
        };

        tag.Attributes["rel"] = "modulepreload";
        tag.Attributes["href"] = url;
        tag.Attributes["crossorigin"] = string.Empty;

        return tag;
    }
}

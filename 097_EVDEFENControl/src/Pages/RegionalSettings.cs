/*
 * Renders a card where the user picks a UI culture from the cultures listed by the BootstrapBlazor
 * options, with a disabled sample date and number that show that culture's formatting. Picking a
 * different culture sends the browser to the Culture/SetCulture path with the chosen culture and
 * the current path and query, using a full page load. SelectedCulture is read once from
 * CurrentUICulture and never updated, so the page reflects a change only after that reload.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using BootstrapBlazor.Components;
using System.Globalization;
using Microsoft.Extensions.Options;

namespace EVDEFEN.Control.Pages;

[Authorize]
[Layout(typeof(EVDEFEN.Control.Shared.NoHostLayout))]
[Route("/regionalsettings")]
public class RegionalSettings : BootstrapComponentBase
{
    /// <summary>
    /// Read when the component is created; it also preselects the dropdown and decides in
    /// SetCulture whether a choice is new.
    /// </summary>
    private string SelectedCulture { get; } = CultureInfo.CurrentUICulture.Name;

    [Inject]
    private NavigationManager NavigationManager { get; set; }

    [Inject]
    private IOptions<BootstrapBlazorOptions> BootstrapOptions { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Card>(0);
        builder.AddAttribute(1, "class", "mt-3");
        // Sequence numbers are fixed literals, one for each source position; the renderer's
        // diffing relies on them staying stable, so keep them unchanged when editing.
        builder.AddAttribute(2, "HeaderTemplate", (RenderFragment)(header =>
        {
            header.AddMarkupContent(3, "<span>Select your locale:</span>\n        ");
            header.OpenComponent<Select<string>>(4);
            header.AddAttribute(5, "Value", SelectedCulture);
            header.AddAttribute(6, "OnSelectedItemChanged", new Func<BootstrapBlazor.Components.SelectedItem, Task>(SetCulture));
            header.AddAttribute(7, "class", "ms-1");
            header.AddAttribute(8, "Options", (RenderFragment)(options =>
            {
                // Each supported culture becomes one option: the text is its display name, and the
                // value is its name, such as "en-US", which SetCulture compares with
                // SelectedCulture.
                foreach (var culture in BootstrapOptions.Value.GetSupportedCultures())
                {
                    options.OpenComponent<SelectOption>(9);
                    options.AddAttribute(10, "Text", culture.DisplayName);
                    options.AddAttribute(11, "Value", culture.Name);
                    options.CloseComponent();
                }
            }));
            header.CloseComponent();
            header.AddMarkupContent(12, "\n        <div class=\"flex-fill\"></div>");
        }));
        builder.AddAttribute(13, "BodyTemplate", (RenderFragment)(body =>
        {
            body.OpenElement(14, "div");
            body.AddAttribute(15, "class", "row");

            body.OpenElement(16, "div");
            body.AddAttribute(17, "class", "col-6 col-sm-6");
            // The inputs are disabled and hold fixed values, so only the culture's formatting
            // changes between reloads.
            body.OpenComponent<BootstrapInput<DateTime>>(18);
            body.AddAttribute(19, "IsDisabled", true);
            body.AddAttribute(20, "ShowLabel", (bool?)true);
            body.AddAttribute(21, "DisplayText", "Sample date");
            body.AddAttribute(22, "Value", new DateTime(2025, 1, 13, 7, 23, 13));
            body.CloseComponent();
            body.CloseElement();

            body.AddMarkupContent(23, "\n            ");

            body.OpenElement(24, "div");
            body.AddAttribute(25, "class", "col-6 col-sm-6");
            body.OpenComponent<BootstrapInput<double>>(26);
            body.AddAttribute(27, "IsDisabled", true);
            body.AddAttribute(28, "ShowLabel", (bool?)true);
            body.AddAttribute(29, "DisplayText", "Sample number");
            body.AddAttribute(30, "Value", 23568.45);
            body.CloseComponent();
            body.CloseElement();

            body.CloseElement();
        }));
        builder.CloseComponent();
    }

    private Task SetCulture(BootstrapBlazor.Components.SelectedItem item)
    {
        // Picking the culture already in use does nothing.
        if (SelectedCulture != item.Value)
        {
            // The path and query are escaped so characters like & or ? cannot split the outer
            // query string; "/regionalsettings?x=1" becomes "%2Fregionalsettings%3Fx%3D1".
            var uri = new Uri(NavigationManager.Uri).GetComponents(UriComponents.PathAndQuery, UriFormat.SafeUnescaped);
            var escapedUri = Uri.EscapeDataString(uri);
            var escapedCulture = Uri.EscapeDataString(item.Value);

            // forceLoad skips the client-side router, so the browser sends a real request for this
            // relative path.
            NavigationManager.NavigateTo($"Culture/SetCulture?culture={escapedCulture}&redirectUri={escapedUri}", forceLoad: true);
        }

        return Task.CompletedTask;
    }
}

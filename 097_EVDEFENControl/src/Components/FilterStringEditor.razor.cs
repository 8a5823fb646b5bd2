/*
 * Builds an editor for a list of include and exclude string filters, rendering each entry through
 * a FilterStringItemEditor child. The add buttons and each child's remove callback change the same
 * list in place. After each change the component queues a rerender and passes that same list
 * instance back through ValueChanged, so the parent's binding sees the change. A helper can also
 * fetch candidate strings from LookupUrl as a JSON string array.
 */
using System.Text.Json;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Components;

/// <summary>
/// Renders a group box of include and exclude filter items bound to Value, with add buttons shown
/// only while editing is enabled. Value must be set before the first render, because the render and
/// the add and remove handlers read Value without a null check.
/// </summary>
public class StringFilterEditor : ComponentBase
{
    /// <summary>
    /// The list is changed in place and the same instance goes back through ValueChanged, so the
    /// parent and this component share one list.
    /// </summary>
    [Parameter]
    public List<FilterStringItem>? Value { get; set; } = null;

    [Parameter]
    public EventCallback<List<FilterStringItem>> ValueChanged { get; set; }

    /// <summary>
    /// Base address for LookupValues, which appends a filter query parameter to it; a blank value
    /// makes the lookup return null without a request.
    /// </summary>
    [Parameter]
    public string LookupUrl { get; set; }

    [Parameter]
    public string? Title { get; set; }

    /// <summary>
    /// When true, both add buttons are left out of the render, and the flag is passed to every item
    /// editor.
    /// </summary>
    [Parameter]
    [EditorRequired]
    public bool IsDisabled { get; set; }

    [Inject] private IJSRuntime JsRuntime { get; set; } = null!;
    [Inject] private IHttpClientFactory HttpClientFactory { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are fixed literals so the renderer's diff can match frames between
        // renders; inside the loop every item reuses the same sequence numbers.
        builder.OpenComponent<GroupBox>(0);
        builder.AddAttribute(1, "Title", Title);
        builder.AddAttribute(2, "class", "my-4 p-3");
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
        {
            if (!IsDisabled)
            {
                content.OpenComponent<Button>(4);
                content.AddAttribute(5, "class", "m-1");
                content.AddAttribute(6, "ButtonType", ButtonType.Button);
                content.AddAttribute(7, "ButtonStyle", ButtonStyle.Circle);
                content.AddAttribute(8, "Text", "Add exclude");
                content.AddAttribute(9, "IsAsync", true);
                content.AddAttribute(10, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, AddExclude));
                content.CloseComponent();
                content.AddMarkupContent(11, "\n        ");
                content.OpenComponent<Button>(12);
                content.AddAttribute(13, "class", "m-1");
                content.AddAttribute(14, "ButtonType", ButtonType.Button);
                content.AddAttribute(15, "ButtonStyle", ButtonStyle.Circle);
                content.AddAttribute(16, "Text", "Add include");
                content.AddAttribute(17, "IsAsync", true);
                content.AddAttribute(18, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, AddInclude));
                content.CloseComponent();
            }

            content.OpenElement(19, "div");
            content.AddAttribute(20, "class", "row");
            // Null and empty lists both fail this test, so the row div is still emitted, just with
            // no children.
            if (Value?.Count > 0)
            {
                foreach (var filter in Value)
                {
                    var item = filter;
                    content.OpenElement(21, "div");
                    content.AddAttribute(22, "class", "col-2");
                    content.OpenComponent<FilterStringItemEditor>(23);
                    // The child reports the item to drop, and Remove passes it to List.Remove,
                    // which removes only the first matching entry.
                    content.AddAttribute(24, "OnRemoveMe", EventCallback.Factory.Create<FilterStringItem>(this, Remove));
                    content.AddAttribute(25, "IsDisabled", IsDisabled);
                    content.AddAttribute(26, "Value", item);
                    content.AddAttribute(27, "ValueChanged", EventCallback.Factory.Create<FilterStringItem>(this, value => { item = value; }));
                    content.CloseComponent();
                    content.CloseElement();
                }
            }
            content.CloseElement();
        }));
        builder.CloseComponent();
    }

    private async Task<string[]> LookupValues(string filter)
    {
        if (string.IsNullOrWhiteSpace(LookupUrl))
            return null;
        try
        {
            // The query is built by concatenation; for example, LookupUrl "/api/x" and filter "ab"
            // give "/api/x?filter=ab".
            var request = new HttpRequestMessage(HttpMethod.Get, LookupUrl + "?filter=" + filter);
            request.Headers.Add("Accept", "text/json");
            request.Headers.Add("User-Agent", "EVDEFEN.Guard.UI");

            var client = HttpClientFactory.CreateClient();
            var response = await client.SendAsync(request);
            // Only a success status is deserialized. A failure status, an exception or a blank URL
            // each end in null, so callers must treat null as "no suggestions".
            if (response.IsSuccessStatusCode)
            {
                await using var responseStream = await response.Content.ReadAsStreamAsync();
                return await System.Text.Json.JsonSerializer.DeserializeAsync<string[]>(responseStream);
            }
            else
            {
                return null;
            }
        }
        catch (Exception ex)
        {
        }

        return null;
    }

    /// <summary>
    /// Appends an item with IsExclude set and queues a rerender. It returns the ValueChanged task,
    /// so the async button stays busy until the parent has handled the change. Value must not be
    /// null here.
    /// </summary>
    private Task AddExclude()
    {
        var newItem = new FilterStringItem { IsExclude = true };
        Value!.Add(newItem);
        InvokeAsync(StateHasChanged);

        return ValueChanged.InvokeAsync(Value);
    }

    /// <summary>
    /// Same flow as AddExclude, but the new item keeps IsExclude at its default.
    /// </summary>
    private Task AddInclude()
    {
        var newItem = new FilterStringItem();
        Value!.Add(newItem);
        InvokeAsync(StateHasChanged);

        return ValueChanged.InvokeAsync(Value);
    }

    /// <summary>
    /// Unlike the add handlers, a null Value is tolerated here; the parent is still notified, with
    /// null.
    /// </summary>
    private void Remove(FilterStringItem item)
    {
        Value?.Remove(item);
        InvokeAsync(StateHasChanged);
        ValueChanged.InvokeAsync(Value);
    }
}

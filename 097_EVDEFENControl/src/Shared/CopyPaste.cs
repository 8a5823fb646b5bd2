/*
 * Renders a copy button and, unless IsDisabled, a paste button that move the bound Value through
 * the clipboard as JSON. Copy serializes Value with JsonHelper's DbSerializerWithObjectsSettings
 * and shows a short success toast. Paste reads the clipboard and takes the first plain-text item
 * that looks like a JSON object. It deserializes that item to TData, assigns Value, and then
 * notifies ValueChanged and OnPaste. A paste failure is kept in PasteException so that the
 * NotSuitableContent fragment can show its message in the error toast.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using BelbeRix;

namespace EVDEFEN.Control.Shared
{
    /// <summary>
    /// Two small buttons that copy Value to the clipboard as JSON and paste JSON back into it; the
    /// paste button is omitted when IsDisabled.
    /// </summary>
    public class CopyPaste<TData> : ComponentBase where TData : class
    {
        /// <summary>
        /// Copy and paste do nothing when ClipboardService is absent, while MessageService is
        /// dereferenced with ! and must be registered.
        /// </summary>
        [Inject] private ClipboardService? ClipboardService { get; set; }
        [Inject] public MessageService? MessageService { get; set; }

        [Parameter, EditorRequired] public TData? Value { get; set; }
        [Parameter] public EventCallback<TData?> ValueChanged { get; set; }
        [Parameter] public bool IsDisabled { get; set; }
        [Parameter] public Action? OnPaste { get; set; }

        private Exception? PasteException { get; set; }

        public Task OnCopyClick()
        {
            // A null Value copies nothing and shows no toast, which matches the copy button being
            // disabled in that case.
            if (ClipboardService == null || Value == null) return Task.CompletedTask;
            return ClipboardService.Copy(JsonHelper.ObjectToJson(Value, JsonHelper.DbSerializerWithObjectsSettings),
                () => MessageService!.Show(new MessageOption() { Content = "Copied.", Icon = "fa-solid fa-circle-info", ShowDismiss = true, Color = Color.Success, IsAutoHide = true, Delay = 1000 }));
        }

        private async Task OnPasteClick()
        {
            if (ClipboardService == null) return;
            try
            {
                var items = await ClipboardService.Get();
                // Only a text/plain item longer than one character that starts with '{' counts.
                // For example, "[1,2]" or a lone "{" is reported as no data.
                var json = items?.FirstOrDefault(x => x.MimeType == "text/plain" && x.Text.Length > 1 && x.Text?[0] == '{')?.Text;
                if (string.IsNullOrEmpty(json))
                {
                    MessageService!.Show(new MessageOption() { ChildContent = NoDataContent, Icon = "fa-solid fa-circle-error", ShowDismiss = true, Color = Color.Danger, IsAutoHide = true, Delay = 5000 });
                    return;
                }
                // A deserialization error jumps to the catch below, so Value stays unchanged.
                var data = JsonHelper.JsonToObject<TData>(json);
                // A JSON null leaves Value unchanged and raises no notifications.
                if (data != null)
                {
                    // Value is set locally before notifying, so this component renders the pasted
                    // data even when the parent does not bind ValueChanged.
                    Value = data;
                    if (ValueChanged.HasDelegate) ValueChanged.InvokeAsync(data);
                    if (OnPaste != null) OnPaste();
                }
            }
            catch (Exception e)
            {
                // PasteException is stored before Show, so NotSuitableContent can read its
                // message. This toast does not auto-hide, unlike the 1 s copy toast and the 5 s
                // no-data toast.
                PasteException = e;
                await MessageService!.Show(new MessageOption() { ChildContent = NotSuitableContent, Icon = "fa-solid fa-circle-error", ShowDismiss = true, Color = Color.Danger, IsAutoHide = false, Delay = 7000 });
            }
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder)
        {
            builder.OpenComponent<Button>(0);
            builder.AddComponentParameter(1, nameof(Button.Size), Size.ExtraSmall);
            builder.AddComponentParameter(2, nameof(Button.ButtonStyle), ButtonStyle.Round);
            builder.AddComponentParameter(3, nameof(Button.IsAsync), true);
            // Copy uses OnClickWithoutRender, so the click does not re-render this component.
            // Paste uses an EventCallback created with this component as receiver, so the
            // component re-renders after the paste and shows the new Value.
            builder.AddComponentParameter(4, nameof(Button.OnClickWithoutRender), new Func<Task>(OnCopyClick));
            builder.AddComponentParameter(5, nameof(Button.Icon), "fa-regular fa-copy");
            builder.AddComponentParameter(6, nameof(Button.TooltipText), "Copy");
            builder.AddComponentParameter(7, nameof(Button.Color), Color.None);
            // Copy is disabled only while Value is null; IsDisabled hides paste but leaves copy
            // available.
            builder.AddComponentParameter(8, nameof(Button.IsDisabled), Value == null);
            builder.CloseComponent();
            // The paste button keeps fixed sequence numbers 9–16 whether or not it is rendered, as
            // the render tree diff expects.
            if (!IsDisabled)
            {
                builder.OpenComponent<Button>(9);
                builder.AddComponentParameter(10, nameof(Button.Size), Size.ExtraSmall);
                builder.AddComponentParameter(11, nameof(Button.ButtonStyle), ButtonStyle.Round);
                builder.AddComponentParameter(12, nameof(Button.IsAsync), true);
                builder.AddComponentParameter(13, nameof(Button.OnClick), EventCallback.Factory.Create<MouseEventArgs>(this, OnPasteClick));
                builder.AddComponentParameter(14, nameof(Button.Icon), "fa-regular fa-paste");
                builder.AddComponentParameter(15, nameof(Button.TooltipText), "Paste");
                builder.AddComponentParameter(16, nameof(Button.Color), Color.None);
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// The exception message is shown between literal braces in a monospace block beneath two
        /// fixed paragraphs.
        /// </summary>
        RenderFragment NotSuitableContent => builder =>
        {
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "message-custom");
            builder.AddMarkupContent(19, "<p class=\"text-danger\">Clipboard paste error</p>\n        ");
            builder.AddMarkupContent(20, "<p>The copied data is not suitable for pasting.</p>\n        ");
            builder.OpenElement(21, "div");
            builder.AddAttribute(22, "style", "font-family: monospace;");
            builder.AddContent(23, "{");
            builder.AddContent(24, PasteException?.Message);
            builder.AddContent(25, "}");
            builder.CloseElement();
            builder.CloseElement();
        };

        RenderFragment NoDataContent => builder =>
        {
            builder.AddMarkupContent(26, "<div class=\"message-custom\"><p class=\"text-danger\">Clipboard paste error</p>\n        <p>There is no copied data to paste.</p></div>");
        };
    }
}

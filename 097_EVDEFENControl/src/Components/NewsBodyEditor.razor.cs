/*
 * Edits a news item's body and preview inside a modal dialog. The parent calls ShowEditor with a
 * model. Valid form submission is passed on to the parent's SaveValue callback. CloseEditor swaps
 * in a blank model. On disposal the modal and both editors are each disposed separately.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using EVDEFEN.Control.Data;
using EVDEFEN.News.Base;

namespace EVDEFEN.Control.Components
{
    public partial class NewsBodyEditor : ComponentBase, IAsyncDisposable
    {
        [Inject]
        private IDbStorage DbStorage { get; set; } = null!;
        [Parameter]
        public NewsModel Value { get; set; } = new NewsModel(string.Empty);
        [CascadingParameter]
        private Task<AuthenticationState>? AuthenticationState { get; set; }
        private List<EditorToolbarButton> BodyEditorPluginItems { get; set; } = null!;
        private Modal? EditorModal { get; set; }
        public string PreviewString { get; set; } = string.Empty;

        private Editor? PreviewEditor { get; set; }
        private Editor? BodyEditor { get; set; }

        /// <summary>
        /// Falls back to "Edit" when Value is null or its type is neither News nor Warning.
        /// </summary>
        private string Title => Value?.NewsType switch
        {
            NewsTypeEnum.News => "Edit news",
            NewsTypeEnum.Warning => "Edit warning",
            _ => "Edit"
        };

        [Parameter, EditorRequired]
        public EventCallback SaveValue { get; set; }
        [Parameter]
        public bool IsDisabled { get; set; } = false;

        protected override void OnInitialized()
        {
            // The ButtonName "genpreview" must match the string that PluginClick checks.
            BodyEditorPluginItems =
            [
                new EditorToolbarButton()
                {
                    IconClass = "fa-solid fa-bolt",
                    ButtonName = "genpreview",
                    Tooltip = "Generate preview"
                },
            ];
            base.OnInitialized();
        }

        public async Task ShowEditor(NewsModel newsModel)
        {
            Value = newsModel;
            // Value is always assigned, but the modal opens only once the modal and both editors
            // have been rendered and captured.
            if (BodyEditor is not null && PreviewEditor is not null && EditorModal is not null)
                await EditorModal.Show();
        }

        public async Task CloseEditor()
        {
            Value = new NewsModel(string.Empty);
            await EditorModal.Close();

        }

        /// <summary>
        /// Re-renders through InvokeAsync so the call is safe from outside the renderer's context;
        /// the date argument is ignored.
        /// </summary>
        private Task StateHasChangedCall(DateTime? arg)
        {
            return InvokeAsync(StateHasChanged);
        }
        private Task OnPreviewValueChanged(string arg)
        {
            PreviewString = arg;
            StateHasChanged();
            return Task.CompletedTask;
        }

        private Task<string> PluginClick(string arg)
        {
            // Any other button name does nothing and returns an empty string.
            if (arg == "genpreview")
            {
                // Copies the body as it is at click time; later body edits do not update the
                // preview.
                Value.Preview = Value.Body;
                StateHasChanged();
            }
            return Task.FromResult("");
        }

        /// <summary>
        /// The EditContext is unused; saving is left entirely to the parent.
        /// </summary>
        private Task OnValidSubmit(EditContext arg) => SaveValue.InvokeAsync();


        public async ValueTask DisposeAsync()
        {
            // Each child gets its own try, so one already-disposed component does not stop the
            // others from being disposed.
            try
            {
                if (EditorModal is not null) await EditorModal.DisposeAsync();
            }
            catch (ObjectDisposedException) { }
            try
            {
                if (PreviewEditor is not null) await PreviewEditor.DisposeAsync();
            }
            catch (ObjectDisposedException) { }
            try
            {
                if (BodyEditor is not null) await BodyEditor.DisposeAsync();
            }
            catch (ObjectDisposedException) { }
        }
    }
}

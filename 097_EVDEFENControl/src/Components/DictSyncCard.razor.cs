/*
 * Renders a collapsible card for one dictionary that shows its sync progress and lets permitted
 * users collect values from clients, upload values to them, or run a global check. On
 * initialization it reads the user's roles to decide whether actions are enabled, then subscribes
 * to the sync service's processing event; Dispose removes that subscription. Events whose
 * dictionary name matches the processor's are stored and trigger a re-render. The header shows the
 * stored status and the action buttons. The body lists one per-client item for each client name,
 * and loads the names from storage when none are passed.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Data.Dictionary;
using EVDEFEN.Control.Services;
using EVDEFEN.DictSync.Dictionary;
using ComponentBase = Microsoft.AspNetCore.Components.ComponentBase;

namespace EVDEFEN.Control.Components;

public class DictSyncCard<TItem> : ComponentBase, IDisposable where TItem : class, IDictItem
{
    /// <summary>
    /// Latest processing event for this card's dictionary. It is null until a matching event
    /// arrives, and again after the user dismisses it with the header's close button.
    /// </summary>
    private DictSyncProcessingEventArgs? _processingStatus;

    [CascadingParameter]
    protected Task<AuthenticationState>? GetAuthenticationState { get; set; }

    [Parameter]
    [EditorRequired]
    public required IDictProcessor<TItem> DictProcessor { get; set; }

    [Parameter]
    public bool DisableGlobalDirectoryCheck { get; set; }

    [Parameter]
    public string[] Ids { get; set; }

    [Parameter]
    public string[] UploadIds { get; set; }

    [Parameter]
    public required bool IsBusy { get; set; }
    
    /// <summary>
    /// Optional list of clients to operate on. If null, all client names are loaded.
    /// </summary>
    [Parameter]
    public string[]? ClientNames { get; set; } = null;

    /// <summary>
    /// Starts true so actions stay disabled until roles are checked. It stays true when no
    /// authentication state cascades in.
    /// </summary>
    private bool _isDisabled = true;

    [Inject]
    public required IDbStorage Storage { get; set; }

    [Inject]
    public required DictSyncService SyncService { get; set; }

    protected override async Task OnInitializedAsync()
    {
        _isDisabled = true;

        if (GetAuthenticationState is not null)
        {
            var authState = await GetAuthenticationState;
            var user = authState.User;
            // Only users in the admin or customizer role get enabled actions; any other user,
            // including an anonymous one, stays disabled.
            _isDisabled = !(user.IsInRole("admin") || user.IsInRole("customizer"));
        }

        // Subscribed after the role check and removed in Dispose. Without the removal the service
        // would keep invoking this handler, and so StateHasChanged, on a discarded component.
        SyncService.DictSyncProcessing += SyncServiceOnDictSyncProcessing;
        await base.OnInitializedAsync();
    }

    public void Dispose()
    {
        SyncService.DictSyncProcessing -= SyncServiceOnDictSyncProcessing;
    }

    void SyncServiceOnDictSyncProcessing(object? sender, DictSyncProcessingEventArgs e)
    {
        // Events for other dictionaries are ignored, so several cards can listen to the same
        // service.
        if (e.DictName == DictProcessor.DictName)
        {
            _processingStatus = e;
            // InvokeAsync runs StateHasChanged on the renderer's synchronization context, because
            // the event may be raised from another thread. The returned task is not awaited.
            InvokeAsync(StateHasChanged);
        }
    }

    protected override async Task OnParametersSetAsync()
    {
        // Storage is queried only when ClientNames is null. An explicitly passed empty array is
        // kept, and the body then shows "No data".
        ClientNames ??= (await Storage.GetAllClientNamesAsync()).ToArray();
        
        await base.OnParametersSetAsync();
    }

    Task CollectFromAllClientsClickAsync()
    {
        // A non-empty Ids array requests only those entries, while a null or empty one requests
        // the whole dictionary. Null is passed as the client name in both cases.
        return Ids is { Length: > 0 } ? 
            SyncService.RequestPartialDownloadAsync(DictProcessor.DictName, null, Ids) :
            SyncService.RequestFullDownloadAsync(DictProcessor.DictName, null);
    }

    Task UpdateAllClientsClickAsync()
    {
        // Same choice as the download: a non-empty UploadIds array sends a partial upload, and a
        // null or empty one sends a full upload.
        return
            UploadIds is { Length: > 0 } ? 
                SyncService.RequestPartialUploadAsync(DictProcessor.DictName, null, UploadIds) :
                SyncService.RequestFullUploadAsync(DictProcessor.DictName, null);
    }

    Task CheckDirectory()
    {
        // The check is started but not awaited, so the button's async state ends at once rather
        // than when the check completes.
        DictProcessor.CheckAsync();
        return Task.CompletedTask;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The card starts collapsed. Header and body are delegated to BuildHeader and BuildBody,
        // which read the current fields on every render.
        builder.OpenComponent<Card>(0);
        builder.AddComponentParameter(1, "IsCollapsible", true);
        builder.AddComponentParameter(2, "Collapsed", true);
        builder.AddComponentParameter(3, "HeaderText", "Client dictionary sync state");
        builder.AddComponentParameter(4, "HeaderTemplate", (RenderFragment)BuildHeader);
        builder.AddComponentParameter(5, "BodyTemplate", (RenderFragment)BuildBody);
        builder.CloseComponent();
    }

    void BuildHeader(RenderTreeBuilder builder)
    {
        // Copied to a local so an event replacing the field during this render cannot mix values
        // from two statuses.
        var status = _processingStatus;
        // Only a status with an empty client name is shown in the header.
        if (status != null && status.ClientName == "")
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "mx-2");
            builder.OpenElement(2, "span");
            builder.AddAttribute(3, "class", "fw-bold");
            builder.AddContent(4, status.Message);
            builder.CloseElement();
            // The counter, when present, is rendered as "<n> problems" next to the message.
            if (status.Counter.HasValue)
            {
                builder.OpenElement(5, "span");
                builder.AddAttribute(6, "class", "mx-1");
                builder.AddContent(7, status.Counter.Value);
                builder.AddContent(8, " problems");
                builder.CloseElement();
            }
            builder.CloseElement();

            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-3 me-2");
            if (status.PercentComplete.HasValue)
            {
                var percent = status.PercentComplete.Value;
                builder.OpenElement(11, "div");
                builder.AddAttribute(12, "class", "progress");
                builder.AddAttribute(13, "role", "progressbar");
                // The ARIA value and the bar width use the percent truncated to an int, so 42.7
                // gives 42. The label shows it formatted with N2 followed by "%".
                builder.AddAttribute(14, "aria-valuenow", (int)percent);
                builder.AddAttribute(15, "aria-valuemin", "0");
                builder.AddAttribute(16, "aria-valuemax", "100");
                builder.OpenElement(17, "div");
                builder.AddAttribute(18, "class", "progress-bar");
                builder.AddAttribute(19, "style", $"width: {(int)percent}%");
                builder.AddContent(20, percent.ToString("N2"));
                builder.AddContent(21, "%");
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();

            builder.OpenElement(22, "div");
            builder.AddAttribute(23, "class", "col-1 me-2");
            // A status without a percent counts as 100 through GetValueOrDefault. The dismiss
            // button therefore appears when progress is exactly 100 or unknown; at 99.5 it stays
            // hidden.
            if (Math.Abs(100d - status.PercentComplete.GetValueOrDefault(100d)) <= double.Epsilon)
            {
                builder.OpenElement(24, "button");
                builder.AddAttribute(25, "class", "btn");
                builder.AddAttribute(26, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    // Clearing the status hides the whole status area until the next matching
                    // event.
                    _processingStatus = null;
                    InvokeAsync(StateHasChanged);
                }));
                builder.AddMarkupContent(27, "<i class=\"fa-solid fa-xmark\"></i>");
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        builder.OpenElement(28, "div");
        builder.AddAttribute(29, "class", "flex-fill");
        if (IsBusy)
        {
            builder.OpenComponent<Spinner>(30);
            builder.AddComponentParameter(31, "Size", Size.ExtraSmall);
            builder.CloseComponent();
        }
        builder.CloseElement();

        builder.OpenComponent<Button>(32);
        builder.AddComponentParameter(33, "Color", Color.Link);
        builder.AddComponentParameter(34, "Text", "Collect from all clients");
        builder.AddComponentParameter(35, "TooltipText", "Collect directory values from all clients");
        builder.AddComponentParameter(36, "OnClickWithoutRender", new Func<Task>(CollectFromAllClientsClickAsync));
        builder.AddComponentParameter(37, "IsAsync", true);
        // All three action buttons are disabled both for users without the roles and while the
        // parent reports IsBusy.
        builder.AddComponentParameter(38, "IsDisabled", _isDisabled || IsBusy);
        builder.CloseComponent();

        builder.OpenComponent<Button>(39);
        builder.AddComponentParameter(40, "Color", Color.Link);
        builder.AddComponentParameter(41, "Text", "Update all clients");
        builder.AddComponentParameter(42, "TooltipText", "Upload all directory values to all clients");
        builder.AddComponentParameter(43, "OnClickWithoutRender", new Func<Task>(UpdateAllClientsClickAsync));
        builder.AddComponentParameter(44, "IsAsync", true);
        builder.AddComponentParameter(45, "IsDisabled", _isDisabled || IsBusy);
        builder.CloseComponent();

        // The check button is omitted entirely when the parent sets DisableGlobalDirectoryCheck.
        if (!DisableGlobalDirectoryCheck)
        {
            builder.OpenComponent<Button>(46);
            builder.AddComponentParameter(47, "Color", Color.Secondary);
            builder.AddComponentParameter(48, "Text", "Check");
            builder.AddComponentParameter(49, "TooltipText", "Check global directory");
            builder.AddComponentParameter(50, "OnClickWithoutRender", new Func<Task>(CheckDirectory));
            builder.AddComponentParameter(51, "IsAsync", true);
            builder.AddComponentParameter(52, "IsDisabled", _isDisabled || IsBusy);
            builder.CloseComponent();
        }
    }

    void BuildBody(RenderTreeBuilder builder)
    {
        // A null or empty client list renders only the "No data" placeholder and no header row.
        if (ClientNames == null || ClientNames.Length == 0)
        {
            builder.AddMarkupContent(0, "<div>No data</div>");
            return;
        }

        builder.OpenElement(1, "div");
        builder.AddAttribute(2, "class", "text-left");
        builder.AddMarkupContent(3, "<div class=\"row border-bottom\"><div class=\"col-4\">Client</div><div class=\"col-4\">Download</div><div class=\"col-4\">Upload</div></div>");
        // Sequence numbers repeat on each iteration and no key is set, so when ClientNames changes
        // the rows are matched by position.
        foreach (var clientName in ClientNames)
        {
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "row row-striped row-hover py-3");
            builder.OpenComponent<DictClientSyncItem>(6);
            builder.AddComponentParameter(7, "DictName", DictProcessor.DictName);
            builder.AddComponentParameter(8, "IsDisabled", _isDisabled || IsBusy);
            builder.AddComponentParameter(9, "ClientName", clientName);
            builder.AddComponentParameter(10, "Ids", Ids);
            builder.AddComponentParameter(11, "UploadIds", UploadIds);
            builder.CloseComponent();
            builder.CloseElement();
        }
        builder.CloseElement();
    }
}

/*
 * Shows the sync controls and status for one dictionary on one client. There is a button to
 * request a download of the client's values and a button to request an upload to the client, both
 * sent through DictSyncService, and a display of the last download and upload read from
 * IDbStorage. On init it reads the client's hosts to decide whether the user may act and whether a
 * production badge is shown, then subscribes to the service's two events; Dispose removes both
 * subscriptions. Every parameter set and every change event reloads the DictClientSync record and
 * derives DownloadState and UploadState from it. Processing events keep the latest progress for a
 * progress bar and message until PercentComplete reaches 100.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Hosting;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Data.Dictionary.Clients;
using EVDEFEN.Control.Services;
using System.Threading.Tasks;

using Microsoft.AspNetCore.Components.Authorization;

using EVDEFEN.Control.Data.Dictionary;

namespace EVDEFEN.Control.Components;

public class DictClientSyncItem : ComponentBase, IDisposable
{
    // ReSharper disable once InconsistentNaming
    #pragma warning disable BL0007
    [CascadingParameter]
    protected Task<AuthenticationState>? GetAuthenticationState { get; set; }
    #pragma warning restore BL0007
    
    /// <summary>
    /// Together with ClientName, this is the key for the storage lookup and the filter that
    /// discards service events meant for other components.
    /// </summary>
    [Parameter, EditorRequired] public required string DictName { get; set; }

    [Parameter, EditorRequired] public required string ClientName { get; set; }

    /// <summary>
    /// When non-empty, a download request is partial for these ids, and the status cell says "Other
    /// directory" if none of them appear among the last download's ids.
    /// </summary>
    [Parameter] public string[]? Ids { get; set; }

    /// <summary>
    /// Upload counterpart of Ids: when non-empty, uploads are partial for these ids, and the upload
    /// status is matched against LastUploadIds.
    /// </summary>
    [Parameter] public string[]? UploadIds { get; set; }

    /// <summary>
    /// Disabling flag set by the parent; it is ORed with the permission flag and the busy
    /// conditions when the buttons render.
    /// </summary>
    [Parameter] public bool IsDisabled { get; set; }

    /// <summary>
    /// Derived only in DetermineStates; it falls back to None when Item is null, and None renders
    /// an empty status cell.
    /// </summary>
    private DictClientSync.StateTypeEnum DownloadState { get; set; } = DictClientSync.StateTypeEnum.None;

    private DictClientSync.StateTypeEnum UploadState { get; set; } = DictClientSync.StateTypeEnum.None;
    
    /// <summary>
    /// Null before the first load and whenever storage has no record for this dictionary and
    /// client; the render code guards every access to it through the state checks.
    /// </summary>
    private DictClientSync? Item { get; set; }
    
    /// <summary>
    /// Starts true so the buttons stay disabled until the host check has run.
    /// </summary>
    private bool _isDisabled = true;
    
    /// <summary>
    /// Set when at least one of the client's hosts is not a test host; with no hosts it stays
    /// false.
    /// </summary>
    private bool _isProduction;

    [Inject] 
    public required IDbStorage Storage { get; set; }
    
    [Inject] 
    public required DictSyncService SyncService { get; set; }

    /// <summary>
    /// Latest progress event for this dictionary and client; while it is non-null both buttons are
    /// disabled, and it is cleared when processing reaches 100 percent.
    /// </summary>
    private DictSyncProcessingEventArgs? ProcessingStatus { get; set; }

    protected override async Task OnInitializedAsync()
    {
        if (GetAuthenticationState != null)
        {
            var authState = await GetAuthenticationState;
            var user = authState.User;
            var hosts = (await Storage.GetAllHostsAsync(ClientName)).ToArray();
            // Disabled when every host is disabled or any host, enabled or not, refuses editing to
            // this user. For example, hosts A (enabled, editable) and B (disabled, editable) give
            // false || false, so the buttons are enabled. An empty host list makes All true, so
            // the buttons are disabled.
            _isDisabled = hosts.All(x => !x.Enabled) || hosts.Any(x=>!x.CanEdit(user));
            _isProduction = hosts.Any(x => !x.IsTestHost);
        }

        // Subscribing after the awaits means events raised during the host lookup are missed; the
        // next OnParametersSetAsync load picks up the current record anyway.
        SyncService.DictSyncChanged += SyncServiceOnDictSyncChanged;
        SyncService.DictSyncProcessing += SyncServiceOnDictSyncProcessing;
        await base.OnInitializedAsync();
    }

    public void Dispose()
    {
        // The service holds references to these handlers, so without removing them a disposed
        // component would keep receiving events and calling StateHasChanged.
        SyncService.DictSyncChanged -= SyncServiceOnDictSyncChanged;
        SyncService.DictSyncProcessing -= SyncServiceOnDictSyncProcessing;
    }

    private void SyncServiceOnDictSyncChanged(object? sender, DictSyncChangedArgs e)
    {
        // The service raises these events for every dictionary and client, so only events matching
        // both names are handled.
        if (e.ClientName != ClientName || e.DictName != DictName) return;
        // InvokeAsync runs the reload and re-render on the component's dispatcher, because the
        // service may raise the event from another thread; the returned task is not awaited, so
        // the handler returns at once.
        InvokeAsync(async () =>
        {
            await LoadDictSyncAsync();
            StateHasChanged();
        });
    }

    private void SyncServiceOnDictSyncProcessing(object? sender, DictSyncProcessingEventArgs e)
    {
        if (e.ClientName != ClientName || e.DictName != DictName) return;
        InvokeAsync(async () =>
        {
            ProcessingStatus = e;
            // A missing percent counts as 100 through GetValueOrDefault(100), so an event without
            // a percent ends processing. For example, 99.5 gives a difference of 0.5 and keeps the
            // status, while 100 gives 0 and clears it; the epsilon comparison amounts to exact
            // equality.
            if (Math.Abs(100 - e.PercentComplete.GetValueOrDefault(100)) <= double.Epsilon)
            {
                // Clearing the status re-enables the buttons and hides the progress rows, and the
                // reload then fetches the record the finished run updated.
                ProcessingStatus = null;
                await LoadDictSyncAsync();
            }
            else
            {
                // Recomputes the states from the Item already held, without a storage round trip,
                // while processing is still under way.
                DetermineStates();
            }

            StateHasChanged();
        });
    }

    /// <summary>
    /// Runs after OnInitializedAsync on first render and again on every parameter change, so a new
    /// DictName or ClientName reloads the matching record.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        await LoadDictSyncAsync();
        await base.OnParametersSetAsync();
    }

    private async Task LoadDictSyncAsync()
    {
        // A null result leaves Item null, which DetermineStates maps to None for both directions.
        Item = await Storage.GetDictSyncAsync(DictName, ClientName);
        DetermineStates();
    }

    private void DetermineStates()
    {
        DownloadState = Item?.GetDownloadState() ?? DictClientSync.StateTypeEnum.None;
        UploadState = Item?.GetUploadState() ?? DictClientSync.StateTypeEnum.None;
    }

    /// <summary>
    /// Checks only the permission flag; the other disabling conditions (the IsDisabled parameter,
    /// scheduled runs, processing) are applied on the Button itself.
    /// </summary>
    private Task CollectClientValuesClickAsync()
    {
        if (_isDisabled) return Task.CompletedTask;
        // Null or empty Ids request a full download, and any ids request a partial one; for
        // example, Ids = ["a"] calls RequestPartialDownloadAsync with ["a"].
        return Ids?.Length > 0
            ? SyncService.RequestPartialDownloadAsync(DictName, ClientName, Ids)
            : SyncService.RequestFullDownloadAsync(DictName, ClientName);
    }

    private Task UpdateClientClickAsync()
    {
        if (_isDisabled) return Task.CompletedTask;
        // The same choice for uploads, driven by UploadIds instead of Ids.
        return UploadIds?.Length > 0
            ? SyncService.RequestPartialUploadAsync(DictName, ClientName, UploadIds)
            : SyncService.RequestFullUploadAsync(DictName, ClientName);
    }

    /// <summary>
    /// True only when Ids is non-empty and the last download recorded no ids or shares none with
    /// Ids. For example, Ids ["a","b"] against LastDownloadIds ["c"] gives true, and against
    /// ["b","c"] gives false; null or empty Ids always give false.
    /// </summary>
    private bool IdDownloadOther() => Ids?.Length > 0 && (Item?.LastDownloadIds == null || Ids.All(x=>!Item.LastDownloadIds.Contains(x)));

    /// <summary>
    /// Same test for uploads against LastUploadIds.
    /// </summary>
    private bool IdUploadOther() => UploadIds?.Length > 0 && (Item?.LastUploadIds == null || UploadIds.All(x=>!Item.LastUploadIds.Contains(x)));

    /// <summary>
    /// True when the current processing is a download or upload whose id list is null or shares no
    /// id with this component's Ids or UploadIds respectively; with no processing, or with no ids
    /// for that direction, it is false.
    /// </summary>
    private bool IsOther()
    {
        if (ProcessingStatus == null) return false;
        if ((ProcessingStatus.DictProcessingType == DictProcessingTypeEnum.FullDownload ||
             ProcessingStatus.DictProcessingType == DictProcessingTypeEnum.ChangesDownload) &&
            Ids?.Length > 0 &&
            (ProcessingStatus.Ids == null || Ids.All(x => !ProcessingStatus.Ids.Contains(x)))) return true;
        if ((ProcessingStatus.DictProcessingType == DictProcessingTypeEnum.FullUpload ||
             ProcessingStatus.DictProcessingType == DictProcessingTypeEnum.ChangesUpload) &&
            UploadIds?.Length > 0 &&
            (ProcessingStatus.Ids == null || UploadIds.All(x => !ProcessingStatus.Ids.Contains(x)))) return true;
        return false;
    }

    /// <summary>
    /// Sequence numbers are fixed literals per call site, which Blazor's diffing depends on; new
    /// output needs new unique numbers, not a renumbering. Cells come in order: client name,
    /// download button, upload button, production badge, download status, upload status, then
    /// optional progress and message rows offset by four columns.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "col-4 fw-bold text-nowrap align-content-center");
        builder.AddContent(2, ClientName);
        builder.CloseElement();
        builder.AddMarkupContent(3, "\n");

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "col-4");
        // A scheduled download shows a spinner before the button, and the same condition disables
        // the button.
        if (Item?.NextDownload != null)
        {
            builder.OpenComponent<Spinner>(6);
            builder.AddComponentParameter(7, "Size", Size.ExtraSmall);
            builder.AddComponentParameter(8, "Color", Color.Info);
            builder.CloseComponent();
        }
        builder.OpenComponent<Button>(9);
        builder.AddComponentParameter(10, "Text", "Collect client values");
        builder.AddComponentParameter(11, "Color", Color.Link);
        // Disabled if any one holds: parent flag, permission check, a scheduled download, or
        // processing in progress for this dictionary and client.
        builder.AddComponentParameter(12, "IsDisabled",
            IsDisabled || _isDisabled || Item?.NextDownload != null || ProcessingStatus != null);
        // The click only sends the request; refreshed state arrives later through the
        // DictSyncChanged and DictSyncProcessing handlers.
        builder.AddComponentParameter(13, "OnClickWithoutRender", (Func<Task>)CollectClientValuesClickAsync);
        builder.AddComponentParameter(14, "IsAsync", true);
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(15, "\n");

        builder.OpenElement(16, "div");
        builder.AddAttribute(17, "class", "col-4");
        if (Item?.NextUpload != null)
        {
            builder.OpenComponent<Spinner>(18);
            builder.AddComponentParameter(19, "Size", Size.ExtraSmall);
            builder.AddComponentParameter(20, "Color", Color.Info);
            builder.CloseComponent();
        }
        builder.OpenComponent<Button>(21);
        builder.AddComponentParameter(22, "Text", "Update client");
        builder.AddComponentParameter(23, "Color", Color.Link);
        builder.AddComponentParameter(24, "IsDisabled",
            IsDisabled || _isDisabled || Item?.NextUpload != null || ProcessingStatus != null);
        builder.AddComponentParameter(25, "OnClickWithoutRender", (Func<Task>)UpdateClientClickAsync);
        builder.AddComponentParameter(26, "IsAsync", true);
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(27, "\n");

        builder.OpenElement(28, "div");
        builder.AddAttribute(29, "class", "col-4");
        // Warns when at least one host for this client is not a test host.
        if (_isProduction)
        {
            builder.AddMarkupContent(30, "<span class=\"badge text-bg-warning\">Production host</span>");
        }
        builder.CloseElement();
        builder.AddMarkupContent(31, "\n");

        builder.OpenElement(32, "div");
        builder.AddAttribute(33, "class", "col-4");
        // None and any state without a case leave this cell empty.
        switch (DownloadState)
        {
            case DictClientSync.StateTypeEnum.FullSuccess:
                builder.OpenElement(34, "div");
                builder.AddAttribute(35, "class", "text-success");
                // When Ids are given but none match the last download, a generic message is shown
                // instead of that download's timestamp.
                if (IdDownloadOther())
                {
                    builder.AddMarkupContent(36, "<span>Other directory downloaded</span>");
                }
                else
                {
                    builder.AddMarkupContent(37, "<i class=\"fa-solid fa-circle-check\"></i>\n");
                    builder.OpenElement(38, "span");
                    builder.AddContent(39, "Full complete at ");
                    // Item is non-null here because a non-None state only comes from a loaded
                    // Item; the "u" format gives a sortable universal time such as 2000-01-02
                    // 03:04:05Z, and a null end time renders nothing.
                    builder.AddContent(40, Item!.LastDownloadEnd?.ToString("u"));
                    builder.CloseElement();
                }
                builder.CloseElement();
                break;
            case DictClientSync.StateTypeEnum.PartialSuccess:
                builder.OpenElement(41, "div");
                builder.AddAttribute(42, "class", "text-success");
                if (IdDownloadOther())
                {
                    builder.AddMarkupContent(43, "<span>Other directory downloaded</span>");
                }
                else
                {
                    builder.OpenElement(44, "span");
                    builder.AddMarkupContent(45, "<i class=\"fa-solid fa-circle-info\"></i> Partial complete at ");
                    builder.AddContent(46, Item!.LastDownloadEnd?.ToString("u"));
                    builder.CloseElement();
                }
                builder.CloseElement();
                break;
            case DictClientSync.StateTypeEnum.FullError:
                builder.OpenElement(47, "div");
                builder.AddAttribute(48, "class", "text-danger");
                if (IdDownloadOther())
                {
                    builder.AddMarkupContent(49, "<span>Other directory downloaded with error</span>");
                }
                else
                {
                    builder.OpenComponent<Tooltip>(50);
                    // A null LastDownloadEnd formats as an empty string, leaving the title ending
                    // in "at ".
                    builder.AddComponentParameter(51, "Title", $"Last full download at {Item!.LastDownloadEnd:u}");
                    // The fragment captures Item and reads LastDownloadError when the Tooltip
                    // renders its content; the "pre" class is applied to the error text.
                    builder.AddComponentParameter(52, "ChildContent", (RenderFragment)(inner =>
                    {
                        inner.AddMarkupContent(53, "<i class=\"fa-solid fa-circle-exclamation\"></i> Error: ");
                        inner.OpenElement(54, "span");
                        inner.AddAttribute(55, "class", "pre");
                        inner.AddContent(56, Item.LastDownloadError);
                        inner.CloseElement();
                    }));
                    builder.CloseComponent();
                }
                builder.CloseElement();
                break;
            case DictClientSync.StateTypeEnum.PartialError:
                builder.OpenElement(57, "div");
                builder.AddAttribute(58, "class", "text-danger");
                if (IdDownloadOther())
                {
                    builder.AddMarkupContent(59, "<span>Other directory downloaded with error</span>");
                }
                else
                {
                    builder.OpenComponent<Tooltip>(60);
                    builder.AddComponentParameter(61, "Title", $"Last partial download at {Item!.LastDownloadEnd:u}");
                    builder.AddComponentParameter(62, "ChildContent", (RenderFragment)(inner =>
                    {
                        inner.AddMarkupContent(63, "<i class=\"fa-solid fa-circle-exclamation\"></i> Error: ");
                        inner.OpenElement(64, "span");
                        inner.AddAttribute(65, "class", "pre");
                        inner.AddContent(66, Item.LastDownloadError);
                        inner.CloseElement();
                    }));
                    builder.CloseComponent();
                }
                builder.CloseElement();
                break;
            case DictClientSync.StateTypeEnum.FullInProgress:
                builder.OpenElement(67, "div");
                builder.AddAttribute(68, "class", "text-primary");
                if (IdDownloadOther())
                {
                    builder.AddMarkupContent(69, "<span>Other directory download in progress</span>");
                }
                else
                {
                    builder.OpenElement(70, "span");
                    builder.AddMarkupContent(71, "<i class=\"fa-solid fa-clock\"></i> Full started at ");
                    builder.AddContent(72, Item!.LastDownloadBegin?.ToString("u"));
                    builder.CloseElement();
                }
                builder.CloseElement();
                break;
            case DictClientSync.StateTypeEnum.PartialInProgress:
                builder.OpenElement(73, "div");
                builder.AddAttribute(74, "class", "text-primary");
                if (IdDownloadOther())
                {
                    builder.AddMarkupContent(75, "<span>Other directory download in progress</span>");
                }
                else
                {
                    builder.OpenElement(76, "span");
                    builder.AddMarkupContent(77, "<i class=\"fa-solid fa-clock\"></i> Partial started at ");
                    builder.AddContent(78, Item!.LastDownloadBegin?.ToString("u"));
                    builder.CloseElement();
                }
                builder.CloseElement();
                break;
        }
        builder.CloseElement();
        builder.AddMarkupContent(79, "\n");

        builder.OpenElement(80, "div");
        builder.AddAttribute(81, "class", "col-4");
        // Mirrors the download switch, using IdUploadOther and the upload fields of Item.
        switch (UploadState)
        {
            case DictClientSync.StateTypeEnum.FullSuccess:
                builder.OpenElement(82, "div");
                builder.AddAttribute(83, "class", "text-success");
                if (IdUploadOther())
                {
                    builder.AddMarkupContent(84, "<span>Other directory uploaded</span>");
                }
                else
                {
                    builder.OpenElement(85, "span");
                    builder.AddMarkupContent(86, "<i class=\"fa-solid fa-circle-check\"></i> Full upload complete at ");
                    // Unlike the download cells, this reads Value directly, so this state relies
                    // on LastUploadEnd being set, since Value on a null nullable throws.
                    builder.AddContent(87, Item!.LastUploadEnd!.Value.ToString("u"));
                    builder.CloseElement();
                }
                builder.CloseElement();
                break;
            case DictClientSync.StateTypeEnum.PartialSuccess:
                builder.OpenElement(88, "div");
                builder.AddAttribute(89, "class", "text-success");
                if (IdUploadOther())
                {
                    builder.AddMarkupContent(90, "<span>Other directory uploaded</span>");
                }
                else
                {
                    builder.OpenElement(91, "span");
                    builder.AddMarkupContent(92, "<i class=\"fa-solid fa-circle-info\"></i> Sync complete at ");
                    builder.AddContent(93, Item!.LastUploadEnd!.Value.ToString("u"));
                    builder.CloseElement();
                }
                builder.CloseElement();
                break;
            case DictClientSync.StateTypeEnum.FullError:
                builder.OpenElement(94, "div");
                builder.AddAttribute(95, "class", "text-danger");
                if (IdUploadOther())
                {
                    builder.AddMarkupContent(96, "<span>Other directory uploaded with error</span>");
                }
                else
                {
                    builder.OpenComponent<Tooltip>(97);
                    // Full and partial upload errors both use the "Last upload at" title; only the
                    // sequence numbers differ.
                    builder.AddComponentParameter(98, "Title", $"Last upload at {Item!.LastUploadEnd:u}");
                    builder.AddComponentParameter(99, "ChildContent", (RenderFragment)(inner =>
                    {
                        inner.AddMarkupContent(100, "<i class=\"fa-solid fa-circle-exclamation\"></i> Error: ");
                        inner.OpenElement(101, "span");
                        inner.AddAttribute(102, "class", "pre");
                        inner.AddContent(103, Item.LastUploadError);
                        inner.CloseElement();
                    }));
                    builder.CloseComponent();
                }
                builder.CloseElement();
                break;
            case DictClientSync.StateTypeEnum.PartialError:
                builder.OpenElement(104, "div");
                builder.AddAttribute(105, "class", "text-danger");
                if (IdUploadOther())
                {
                    builder.AddMarkupContent(106, "<span>Other directory uploaded with error</span>");
                }
                else
                {
                    builder.OpenComponent<Tooltip>(107);
                    builder.AddComponentParameter(108, "Title", $"Last upload at {Item!.LastUploadEnd:u}");
                    builder.AddComponentParameter(109, "ChildContent", (RenderFragment)(inner =>
                    {
                        inner.AddMarkupContent(110, "<i class=\"fa-solid fa-circle-exclamation\"></i> Error: ");
                        inner.OpenElement(111, "span");
                        inner.AddAttribute(112, "class", "pre");
                        inner.AddContent(113, Item.LastUploadError);
                        inner.CloseElement();
                    }));
                    builder.CloseComponent();
                }
                builder.CloseElement();
                break;
            case DictClientSync.StateTypeEnum.FullInProgress:
                builder.OpenElement(114, "div");
                builder.AddAttribute(115, "class", "text-primary");
                if (IdUploadOther())
                {
                    builder.AddMarkupContent(116, "<span>Other directory upload in progress</span>");
                }
                else
                {
                    builder.OpenElement(117, "span");
                    builder.AddMarkupContent(118, "<i class=\"fa-solid fa-clock\"></i> Full started at ");
                    builder.AddContent(119, Item!.LastUploadBegin?.ToString("u"));
                    builder.CloseElement();
                }
                builder.CloseElement();
                break;
            case DictClientSync.StateTypeEnum.PartialInProgress:
                builder.OpenElement(120, "div");
                builder.AddAttribute(121, "class", "text-primary");
                if (IdUploadOther())
                {
                    builder.AddMarkupContent(122, "<span>Other directory upload in progress</span>");
                }
                else
                {
                    builder.OpenElement(123, "span");
                    builder.AddMarkupContent(124, "<i class=\"fa-solid fa-clock\"></i> Partial upload started at ");
                    builder.AddContent(125, Item!.LastUploadBegin?.ToString("u"));
                    builder.CloseElement();
                }
                builder.CloseElement();
                break;
        }
        builder.CloseElement();

        // Shown only when the latest event carries a percent; after it reaches 100 the status is
        // cleared, so the bar disappears.
        if (ProcessingStatus?.PercentComplete != null)
        {
            var percent = ProcessingStatus.PercentComplete.Value;
            builder.OpenElement(126, "div");
            builder.AddAttribute(127, "class", "col-8 offset-4");
            builder.OpenElement(128, "div");
            builder.AddAttribute(129, "class", "progress");
            builder.AddAttribute(130, "role", "progressbar");
            // The cast truncates. For example, 42.567 gives aria-valuenow 42 and width 42%, while
            // the label shows 42.57 formatted with N2 in the current culture.
            builder.AddAttribute(131, "aria-valuenow", (int)percent);
            builder.AddAttribute(132, "aria-valuemin", "0");
            builder.AddAttribute(133, "aria-valuemax", "100");
            builder.OpenElement(134, "div");
            builder.AddAttribute(135, "class", "progress-bar overflow-visible");
            builder.AddAttribute(136, "style", $"width: {(int)percent}%");
            builder.AddContent(137, percent.ToString("N2"));
            builder.AddMarkupContent(138, "%\n");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        // The message row is independent of the bar, so an event with a message but no percent
        // shows only text.
        if (!string.IsNullOrEmpty(ProcessingStatus?.Message))
        {
            builder.OpenElement(139, "div");
            builder.AddAttribute(140, "class", "col-8 offset-4");
            builder.AddContent(141, ProcessingStatus.Message);
            // With a counter the text reads like "Comparing with 5 differences", where the leading
            // words come from the event's message.
            if (ProcessingStatus.Counter.HasValue)
            {
                builder.OpenElement(142, "span");
                builder.AddAttribute(143, "class", "mx-1");
                builder.AddContent(144, " with ");
                builder.AddContent(145, ProcessingStatus.Counter.Value);
                builder.AddContent(146, " differences");
                builder.CloseElement();
            }
            builder.CloseElement();
        }
    }
}

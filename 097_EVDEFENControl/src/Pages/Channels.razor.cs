/*
 * Blazor page for the admin and customizer roles that applies notification channel settings to a
 * chosen set of hosts. OnParametersSetAsync clears the channel types, so a spinner shows. It then
 * loads hosts from DbStorage, restores the host selection from protected session storage (or
 * selects every host) and reads channel types from the injected configs. Rendering creates one
 * NotificationChannelCfg child per type and captures each into _channels; their selection events
 * toggle SaveDisabled. SaveConfig walks every selected host against every channel that has a
 * selection, saving each and reporting progress in a modal console.
 */
using System.Linq.Expressions;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Server.ProtectedBrowserStorage;
using Microsoft.AspNetCore.Components.Web;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Shared;
using EVDEFEN.Control.Shared.NotificationChannels;
using EVDEFEN.Guard.Base;
using BelbeRix;

namespace EVDEFEN.Control.Pages;

[Route("/allchannels")]
[Authorize(Roles = "admin,customizer")]
[Layout(typeof(NoHostLayout))]
public class AllChannels : ComponentBase
{
    /// <summary>
    /// Keyed by channel type and filled by reference capture during rendering, so it stays empty
    /// until a render has run with _channelTypes set.
    /// </summary>
    private readonly Dictionary<string, NotificationChannelCfg> _channels = new();
    /// <summary>
    /// Null means loading: the render shows a spinner instead of the selector, Save button and
    /// channel editors.
    /// </summary>
    private string[] _channelTypes;
    /// <summary>
    /// True while SaveConfig runs; it lights the console indicator and disables the dialog close
    /// button.
    /// </summary>
    private bool _saveInProgress = false;

    /// <summary>
    /// Comma-separated host IDs, e.g. "3,7"; an empty string means no host is selected.
    /// </summary>
    public string SelectedHosts { get; set; } = "";

    public List<SelectedItem> AllHosts { get; set; } = [];

    private Modal SaveModal { get; set; } = null;

    /// <summary>
    /// Starts disabled; only OnNotificationChannelChanged changes it, once a channel child reports
    /// a selection.
    /// </summary>
    public bool SaveDisabled { get; set; } = true;

    public List<ConsoleMessageItem> SaveMessages { get; } = [];

    [Inject]
    private IEnumerable<INotificationChannelConfig> AllNotificationChannels
    {
        get;
        set;
    } = null;

    [Inject]
    private ProtectedSessionStorage ProtectedSessionStore { get; set; } = null;

    [Inject]
    private IDbStorage DbStorage { get; set; } = null;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(title => title.AddContent(2, "Notification channels")));
        builder.CloseComponent();
        builder.AddMarkupContent(3, "\n");
        builder.OpenElement(4, "div");
        if (_channelTypes != null)
        {
            builder.OpenComponent<MultiSelect<string>>(5);
            builder.AddComponentParameter(6, "ShowLabel", (bool?)true);
            builder.AddComponentParameter(7, "Items", (IEnumerable<SelectedItem>)AllHosts);
            builder.AddComponentParameter(8, "ShowToolbar", true);
            builder.AddComponentParameter(9, "ShowSearch", true);
            builder.AddComponentParameter(10, "DisplayText", "Update hosts");
            // Besides the two-way Value binding below, this callback persists the selection to
            // session storage.
            builder.AddComponentParameter(11, "OnSelectedItemsChanged",
                new Func<IEnumerable<SelectedItem>, Task>(OnSelectedHostsChanged));
            builder.AddComponentParameter(12, "Value", SelectedHosts);
            builder.AddComponentParameter(13, "ValueChanged",
                EventCallback.Factory.Create<string>(this, new Action<string>(value => SelectedHosts = value)));
            builder.AddComponentParameter(14, "ValueExpression", (Expression<Func<string>>)(() => SelectedHosts));
            builder.CloseComponent();

            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "col-4 mt-3 justify-content-end");
            builder.OpenComponent<Button>(17);
            builder.AddComponentParameter(18, "ButtonType", ButtonType.Button);
            builder.AddComponentParameter(19, "OnClick",
                EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(SaveConfig)));
            builder.AddComponentParameter(20, "Icon", "fa fa-save");
            builder.AddComponentParameter(21, "Text", "Save");
            builder.AddComponentParameter(22, "IsAsync", true);
            builder.AddComponentParameter(23, "IsDisabled", SaveDisabled);
            builder.CloseComponent();
            builder.CloseElement();

            foreach (var channelType in _channelTypes)
            {
                builder.OpenComponent<NotificationChannelCfg>(24);
                builder.AddComponentParameter(25, "ChannelType", channelType);
                builder.AddComponentParameter(26, "OnSelectorsChanged",
                    EventCallback.Factory.Create<bool>(this, new Action<bool>(OnNotificationChannelChanged)));
                // Reassigned on each render, so the dictionary always holds the latest instance
                // for that type.
                builder.AddComponentReferenceCapture(27,
                    component => _channels[channelType] = (NotificationChannelCfg)component);
                builder.CloseComponent();
            }
        }
        else
        {
            builder.OpenComponent<Spinner>(28);
            builder.AddComponentParameter(29, "Size", Size.Small);
            builder.CloseComponent();
        }
        builder.CloseElement();
        builder.AddMarkupContent(30, "\n");

        // The modal is rendered outside the loading check, so SaveModal is captured even while the
        // spinner shows.
        builder.OpenComponent<Modal>(31);
        builder.AddComponentParameter(32, "IsKeyboard", false);
        builder.AddAttribute(33, "ChildContent", (RenderFragment)(modal =>
        {
            modal.OpenComponent<ModalDialog>(34);
            modal.AddComponentParameter(35, "Title", "Applying changes to selected hosts");
            modal.AddComponentParameter(36, "ShowCloseButton", false);
            modal.AddComponentParameter(37, "ShowHeaderCloseButton", false);
            modal.AddAttribute(38, "BodyTemplate", (RenderFragment)(body =>
            {
                body.OpenComponent<Progress>(39);
                body.AddComponentParameter(40, "IsAnimated", true);
                body.AddComponentParameter(41, "IsStriped", true);
                body.AddComponentParameter(42, "Round", 1);
                body.AddComponentParameter(43, "Color", Color.Success);
                body.AddComponentParameter(44, "IsShowValue", true);
                // Bound to SaveProgressPercent, which SaveConfig updates after each host and
                // channel pair.
                body.AddComponentParameter(45, "Value", SaveProgressPercent);
                body.AddComponentParameter(46, "ValueChanged",
                    EventCallback.Factory.Create<double>(this, new Action<double>(value => SaveProgressPercent = value)));
                body.CloseComponent();
                body.AddMarkupContent(47, "\n            ");
                body.OpenComponent<BootstrapBlazor.Components.Console>(48);
                body.AddComponentParameter(49, "Items", (IEnumerable<ConsoleMessageItem>)SaveMessages);
                body.AddComponentParameter(50, "Height", 126);
                body.AddComponentParameter(51, "IsAutoScroll", true);
                body.AddComponentParameter(52, "ShowLight", _saveInProgress);
                body.AddComponentParameter(53, "HeaderText", "");
                body.CloseComponent();
            }));
            modal.AddAttribute(54, "FooterTemplate", (RenderFragment)(footer =>
            {
                footer.OpenComponent<DialogCloseButton>(55);
                footer.AddComponentParameter(56, "IsDisabled", _saveInProgress);
                footer.CloseComponent();
            }));
            modal.CloseComponent();
        }));
        builder.AddComponentReferenceCapture(57, component => SaveModal = (Modal)component);
        builder.CloseComponent();
    }

    protected override Task OnParametersSetAsync()
    {
        // Resetting before the reload makes the page show the spinner again until loading
        // finishes.
        _channelTypes = null;
        return LoadParametersAsync();
    }

    private async Task LoadParametersAsync()
    {
        var allHosts = await DbStorage.GetAllHostsAsync();
        // Materialized once because the sequence is enumerated twice below: for the items and for
        // the default selection.
        allHosts = allHosts as Host[] ?? allHosts.ToArray();

        AllHosts = allHosts.Select(x => new SelectedItem(x.Id, x.Name)).ToList();
        
        ProtectedBrowserStorageResult<string> stored = default;
        try
        {
            // Reading the stored selection needs browser interop, which throws
            // InvalidOperationException during prerendering; stored then keeps its default and the
            // fallback applies.
            stored = await ProtectedSessionStore.GetAsync<string>("updateHosts");
        }
        catch (InvalidOperationException)
        {
            // Browser interop is not available while the page is prerendered.
        }
        // Without a stored value every host is selected, e.g. hosts with IDs 1, 2 and 3 give
        // "1,2,3".
        if (stored is { Success: true, Value: not null })
            SelectedHosts = stored.Value;
        else
            SelectedHosts = string.Join(",", allHosts.Select(x => x.Id));
        // Set last so the page leaves the spinner only once hosts and the selection are ready.
        _channelTypes = AllNotificationChannels.Select(x => x.ChannelType).ToArray();
    }

    private async Task OnSelectedHostsChanged(IEnumerable<SelectedItem> arg)
    {
        // Clearing the key on an empty selection makes the next load fall back to selecting all
        // hosts.
        if (string.IsNullOrEmpty(SelectedHosts))
            await ProtectedSessionStore.DeleteAsync("updateHosts");
        else
            await ProtectedSessionStore.SetAsync("updateHosts", SelectedHosts);
        InvokeAsync(StateHasChanged);
    }

    private async Task SaveConfig()
    {
        // Set before showing the modal so its close button starts disabled.
        _saveInProgress = true;
        SaveModal.Show();
        var failed = 0;
        try
        {
            // RemoveEmptyEntries turns "" into zero hosts and "1,,2" into two, so an empty
            // selection skips the loop.
            var hostIds = SelectedHosts.Split(',', StringSplitOptions.RemoveEmptyEntries);

            // Only channel editors that report a selection are saved; the others are left out of
            // the count and the loop.
            var processingChannels = _channels.Values.Where(x => x.HasSelection).ToArray();

            // Cast to double so the percentage below is not integer division; 2 channels on 3
            // hosts give 6, and after 3 saves the bar reads 50. With a total of 0 the loop never
            // runs, so no division happens.
            var total = (double)processingChannels.Length * hostIds.Length;
            var processed = 0;


            SaveMessages.Add(new ConsoleMessageItem
            {
                Message =
                    $"{DateTime.UtcNow:u} Start saving parameters for {processingChannels.Length} detector on {hostIds.Length} hosts.",
                Color = Color.Info
            });
            InvokeAsync(StateHasChanged);
            // Hosts form the outer loop and each save is awaited in turn, so one host gets all its
            // channels before the next host starts.
            foreach (var hostId in hostIds)
            foreach (var channelCfg in processingChannels)
            {
                var properties = channelCfg.SelectedProperties;
                SaveMessages.Add(new ConsoleMessageItem
                {
                    Message =
                        $"{DateTime.UtcNow:u} Saving selected {(properties.Length == 1 ? "property" : "properties")} for {channelCfg.ChannelType} on {hostId}...",
                    Color = Color.Info
                });
                // A null result means success; any other value is the error text shown in the
                // console.
                var error = await channelCfg.SaveToAsync(hostId);
                if (error is null)
                {
                    SaveMessages.Add(new ConsoleMessageItem
                    {
                        Message =
                            $"{DateTime.UtcNow:u} Stored {(properties.Length == 1 ? "property" : "properties")} {properties.JoinLiterary(" and ")} for {channelCfg.ChannelType} on {hostId}",
                        Color = Color.Success
                    });
                }
                else
                {
                    SaveMessages.Add(new ConsoleMessageItem
                    {
                        Message =
                            $"{DateTime.UtcNow:u} Error while saving {(properties.Length == 1 ? "property" : "properties")} {properties.JoinLiterary(" and ")} for {channelCfg.ChannelType} on {hostId}: {error}",
                        Color = Color.Danger
                    });
                    // Counts failed host and channel pairs; the run goes on to the remaining
                    // pairs.
                    failed++;
                }

                processed++;
                SaveProgressPercent = processed / total * 100;
                InvokeAsync(StateHasChanged);
            }
        }
        catch (Exception ex)
        {
            // An exception here ends the whole run and skips the remaining pairs; failed is not
            // incremented in this path.
            SaveMessages.Add(new ConsoleMessageItem
                { Message = $"{DateTime.UtcNow:u} {ex.Message}", Color = Color.Danger });
        }

        // Clearing the flag re-enables the dialog close button, so the user can dismiss the log.
        _saveInProgress = false;
        InvokeAsync(StateHasChanged);
        if (failed == 0)
        {
            // Only a run with no failed saves closes itself, four seconds later and without being
            // awaited; otherwise the modal stays open for the user to read the errors.
            Task.Delay(4000).ContinueWith(_ => SaveModal.Close());
        }
    }

    /// <summary>
    /// Percentage from 0 to 100, written by SaveConfig and by the progress bar's ValueChanged
    /// callback.
    /// </summary>
    public double SaveProgressPercent { get; set; }

    private void OnNotificationChannelChanged(bool hasSelected)
    {
        // A deselect may leave other channels selected, so Save stays enabled unless no child
        // reports HasSelection.
        if (!hasSelected)
        {
            SaveDisabled = _channels.Values.All(x => !x.HasSelection);
        }
        else
        {
            // Any single selection is enough to enable Save, so no scan of the other children is
            // needed.
            SaveDisabled = false;
        }
        InvokeAsync(StateHasChanged);
    }
}

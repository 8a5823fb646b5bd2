/*
 * Blazor page, open only to the admin and customizer roles, that lists every registered problem
 * detector under a host multi-select and a Save button, then writes each detector's selected
 * properties to each chosen host. Setting parameters clears the detector ids so a spinner shows,
 * then loads the hosts, the host selection kept in protected session storage, and the detector
 * ids. Each rendered detector component is captured into _detectors, and its selection callback
 * turns Save on or off. Saving walks hosts by detectors inside a modal that shows a progress bar
 * and a message log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Server.ProtectedBrowserStorage;
using Microsoft.AspNetCore.Components.Web;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Shared;
using EVDEFEN.Control.Shared.Detectors;
using EVDEFEN.Guard.Base;
using BelbeRix;

namespace EVDEFEN.Control.Pages;

[Authorize(Roles = "admin,customizer")]
[Route("/alldetectors")]
[Layout(typeof(NoHostLayout))]
public class AllDetectors : ComponentBase
{
    /// <summary>
    /// Null while loading; the render then shows a spinner instead of the host selector, Save
    /// button and detector list.
    /// </summary>
    private string[]? _detectorIds;
    /// <summary>
    /// True for the length of a save; it disables the dialog's close button and feeds the console's
    /// ShowLight.
    /// </summary>
    private bool _saveInProgress;

    [Inject]
    private ProtectedSessionStorage ProtectedSessionStore { get; set; } = null!;

    [Inject]
    private IDbStorage DbStorage { get; set; } = null!;

    [Inject]
    private IEnumerable<IProblemDetectorConfig> AllProblemDetectors { get; set; } = null!;

    public double SaveProgressPercent { get; set; }

    /// <summary>
    /// Keyed by detector id and filled by reference capture on each render, so SaveConfig and
    /// OnDetectorSelectorsChanged can read the live child components.
    /// </summary>
    private readonly Dictionary<string, ProblemDetectorCfg> _detectors = new();

    /// <summary>
    /// Comma-separated host ids bound to the multi-select; kept in session storage under
    /// "updateHosts".
    /// </summary>
    public string SelectedHosts { get; set; } = "";

    public List<SelectedItem> AllHosts { get; set; } = new();

    private Modal SaveModal { get; set; } = null!;

    /// <summary>
    /// Starts true, so Save stays off until some detector reports a selection.
    /// </summary>
    public bool SaveDisabled { get; set; } = true;

    public List<ConsoleMessageItem> SaveMessages { get; } = new();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(title => title.AddContent(2, "Problem detectors")));
        builder.CloseComponent();
        builder.AddMarkupContent(3, "\n\n");
        builder.OpenElement(4, "div");
        if (_detectorIds is not null)
        {
            builder.OpenComponent<MultiSelect<string>>(5);
            builder.AddComponentParameter(6, "ShowLabel", (bool?)true);
            builder.AddComponentParameter(7, "Items", (IEnumerable<SelectedItem>)AllHosts);
            builder.AddComponentParameter(8, "ShowToolbar", true);
            builder.AddComponentParameter(9, "ShowSearch", true);
            builder.AddComponentParameter(10, "DisplayText", "Update hosts");
            builder.AddComponentParameter(11, "OnSelectedItemsChanged",
                new Func<IEnumerable<SelectedItem>, Task>(OnSelectedHostsChanged));
            builder.AddComponentParameter(12, "Value", SelectedHosts);
            builder.AddComponentParameter(13, "ValueChanged",
                EventCallback.Factory.Create<string>(this, (Action<string>)(value => SelectedHosts = value)));
            builder.AddComponentParameter(14, "ValueExpression", (Expression<Func<string>>)(() => SelectedHosts));
            builder.CloseComponent();

            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "col-4 mt-3 justify-content-end");
            builder.OpenComponent<Button>(17);
            builder.AddComponentParameter(18, "ButtonType", ButtonType.Button);
            builder.AddComponentParameter(19, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, SaveConfig));
            builder.AddComponentParameter(20, "Icon", "fa fa-save");
            builder.AddComponentParameter(21, "Text", "Save");
            builder.AddComponentParameter(22, "IsAsync", true);
            builder.AddComponentParameter(23, "IsDisabled", SaveDisabled);
            builder.CloseComponent();
            builder.CloseElement();

            // Ids are sorted so the detectors always render in the same order.
            foreach (var detectorId in _detectorIds.OrderBy(x => x))
            {
                builder.OpenComponent<ProblemDetectorCfg>(24);
                builder.AddComponentParameter(25, "DetectorId", detectorId);
                builder.AddComponentParameter(26, "OnSelectorsChanged",
                    EventCallback.Factory.Create<bool>(this, (Action<bool>)OnDetectorSelectorsChanged));
                // Registers or replaces the component for this id, so _detectors matches what was
                // last rendered.
                builder.AddComponentReferenceCapture(27, value => _detectors[detectorId] = (ProblemDetectorCfg)value);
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

        // The modal is always rendered and captured into SaveModal, so SaveConfig can Show and
        // Close it.
        builder.OpenComponent<Modal>(31);
        builder.AddComponentParameter(32, "IsKeyboard", false);
        builder.AddAttribute(33, "ChildContent", (RenderFragment)(dialog =>
        {
            dialog.OpenComponent<ModalDialog>(34);
            dialog.AddComponentParameter(35, "Title", "Applying changes to selected hosts");
            dialog.AddComponentParameter(36, "ShowCloseButton", false);
            dialog.AddComponentParameter(37, "ShowHeaderCloseButton", false);
            dialog.AddAttribute(38, "BodyTemplate", (RenderFragment)(body =>
            {
                body.OpenComponent<Progress>(39);
                body.AddComponentParameter(40, "IsAnimated", true);
                body.AddComponentParameter(41, "IsStriped", true);
                body.AddComponentParameter(42, "Round", 1);
                body.AddComponentParameter(43, "Color", Color.Success);
                body.AddComponentParameter(44, "IsShowValue", true);
                body.AddComponentParameter(45, "Value", SaveProgressPercent);
                body.AddComponentParameter(46, "ValueChanged",
                    EventCallback.Factory.Create<double>(this, (Action<double>)(value => SaveProgressPercent = value)));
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
            dialog.AddAttribute(54, "FooterTemplate", (RenderFragment)(footer =>
            {
                footer.OpenComponent<DialogCloseButton>(55);
                footer.AddComponentParameter(56, "IsDisabled", _saveInProgress);
                footer.CloseComponent();
            }));
            dialog.CloseComponent();
        }));
        builder.AddComponentReferenceCapture(57, value => SaveModal = (Modal)value);
        builder.CloseComponent();
    }

    protected override Task OnParametersSetAsync()
    {
        // Resetting to null brings the spinner back until LoadParametersAsync finishes.
        _detectorIds = null;
        return LoadParametersAsync();
    }

    private async Task LoadParametersAsync()
    {
        var allHosts = await DbStorage.GetAllHostsAsync();
        // Turns the result into an array once, because it is enumerated twice below.
        allHosts = allHosts as Host[] ?? allHosts.ToArray();
        AllHosts = allHosts.Select(x => new SelectedItem(x.Id, x.Name)).ToList();

        ProtectedBrowserStorageResult<string> stored = default;
        try
        {
            // Prerendering has no browser interop, so the call throws; stored then keeps its
            // default with Success false.
            stored = await ProtectedSessionStore.GetAsync<string>("updateHosts");
        }
        catch (InvalidOperationException)
        {
            // Browser interop is not available while the page is prerendered.
        }
        // Without a stored value every host is selected; hosts with ids "a" and "b" give "a,b".
        if (stored.Success && stored.Value is not null)
            SelectedHosts = stored.Value;
        else
            SelectedHosts = string.Join(",", allHosts.Select(x => x.Id));

        // Set last, so the full page renders only after hosts and the selection are ready.
        _detectorIds = AllProblemDetectors.Select(x => x.Id).ToArray();
    }

    /// <summary>
    /// Ignores arg and stores SelectedHosts as it stands; an empty selection removes the key, so
    /// the next load falls back to all hosts.
    /// </summary>
    private async Task OnSelectedHostsChanged(IEnumerable<SelectedItem> arg)
    {
        if (string.IsNullOrEmpty(SelectedHosts))
            await ProtectedSessionStore.DeleteAsync("updateHosts");
        else
            await ProtectedSessionStore.SetAsync("updateHosts", SelectedHosts);

        InvokeAsync(StateHasChanged);
    }

    private async Task SaveConfig()
    {
        _saveInProgress = true;

        SaveModal.Show();
        var failed = 0;
        try
        {
            // RemoveEmptyEntries makes an empty selection yield zero hosts rather than one empty
            // id.
            var hostIds = SelectedHosts.Split(',', StringSplitOptions.RemoveEmptyEntries);
            // Only detectors with some property selected are saved.
            var processingDetectors = _detectors.Values.Where(x => x.HasSelection).ToArray();

            // Cast to double so the percentage at the end of each pass is not integer division; 3
            // detectors on 2 hosts give 6, and after 3 passes the bar shows 50. With 0 the loop
            // never runs, so nothing divides by it.
            var total = (double)processingDetectors.Length * hostIds.Length;
            var processed = 0;

            SaveMessages.Add(new ConsoleMessageItem
            {
                Message =
                    $"{DateTime.UtcNow:u} Start saving parameters for {processingDetectors.Length} detector on {hostIds.Length} hosts.",
                Color = Color.Info
            });
            InvokeAsync(StateHasChanged);

            // The host is the outer loop: every selected detector is saved to one host before the
            // next host starts.
            foreach (var hostId in hostIds)
            foreach (var detector in processingDetectors)
            {
                var properties = detector.SelectedProperties;

                SaveMessages.Add(new ConsoleMessageItem
                {
                    Message =
                        $"{DateTime.UtcNow:u} Saving selected {(properties.Length == 1 ? "property" : "properties")} {detector.DetectorId} on {hostId}...",
                    Color = Color.Info
                });

                // A null result means success; any other value is shown as the error text.
                var error = await detector.SaveToAsync(hostId);

                if (error is null)
                    SaveMessages.Add(new ConsoleMessageItem
                    {
                        Message =
                            $"{DateTime.UtcNow:u} Stored {(properties.Length == 1 ? "property" : "properties")} {properties.JoinLiterary(" and ")} for {detector.DetectorId} on {hostId}",
                        Color = Color.Success
                    });
                else
                {
                    SaveMessages.Add(new ConsoleMessageItem
                    {
                        Message =
                            $"{DateTime.UtcNow:u} Error while saving {(properties.Length == 1 ? "property" : "properties")} {properties.JoinLiterary(" and ")} for {detector.DetectorId} on {hostId}: {error}",
                        Color = Color.Danger
                    });
                    // Counts the failed saves; any failure keeps the modal open for the user to
                    // read.
                    failed++;
                }

                processed++;
                SaveProgressPercent = processed / total * 100;
                InvokeAsync(StateHasChanged);
            }
        }
        catch (Exception ex)
        {
            // An exception ends every remaining save and is logged, but failed is not raised for
            // it, so the auto-close check below looks only at the failures counted before it.
            SaveMessages.Add(new ConsoleMessageItem
            {
                Message = $"{DateTime.UtcNow:u} {ex.Message}",
                Color = Color.Danger
            });
        }

        // Cleared whether the save ended normally or by exception, so the close button works
        // again.
        _saveInProgress = false;

        InvokeAsync(StateHasChanged);
        if (failed == 0)
        {
            // On full success the modal closes on its own after four seconds; this task is not
            // awaited.
            Task.Delay(4000).ContinueWith(_ => SaveModal.Close());
        }
    }

    /// <summary>
    /// A detector that gains a selection turns Save on at once; one that loses its selection makes
    /// the page check every captured detector, and Save turns off only if none has a selection
    /// left.
    /// </summary>
    private void OnDetectorSelectorsChanged(bool hasSelected)
    {
        if (!hasSelected)
        {
            SaveDisabled = _detectors.Values.All(x => !x.HasSelection);
        }
        else
        {
            SaveDisabled = false;
        }

        InvokeAsync(StateHasChanged);
    }
}

/*
 * Shows one systemd service on a host as a card row with its name, human-readable name, load state
 * and colour-coded active state. When AllowControl is set, it adds Start, Stop, Restart and Reset
 * links. Each parameter set reloads the data through GuardApiSystemd and subscribes to state
 * changes for that host and service. A ControlledHosts event handler, attached in OnInitialized
 * and detached in Dispose, filters notifications down to this host and service and reloads. Each
 * control click calls the matching API method, then reads Api.LastError and shows a five-second
 * danger message if it is not blank.
 */
using Microsoft.AspNetCore.Components;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using EVDEFEN.Control.Services;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Components;

public class SystemdService : ComponentBase, IDisposable
{
    /// <summary>
    /// Cascaded from an ancestor under the name "Host". It is matched against the hostId of
    /// state-change notifications and passed to every API call.
    /// </summary>
    [CascadingParameter(Name = "Host")]
    public string Host { get; set; }

    [Parameter]
    public string ServiceName { get; set; }
    /// <summary>
    /// Gates both the rendering of the control links and each click handler.
    /// </summary>
    [Parameter]
    public bool AllowControl { get; set; }
    [Inject]
    public MessageService MessageService { get; set; } = null!;

    [Inject]
    private ControlledHosts ControlledHosts { get; set; } = null!;

    [Inject]
    private GuardApiSystemd Api { get; set; } = null!;

    /// <summary>
    /// Cleared at the start of every load. It is set to "Host not selected" when Host or
    /// ServiceName is blank.
    /// </summary>
    private string? _getError;
    /// <summary>
    /// Holds the last fetched data; it stays null until a fetch returns something. Notifications
    /// overwrite its State before the reload.
    /// </summary>
    private ServiceData? _serviceData;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // When Host is blank, LoadParametersAsync sets the error before its first await. So by the
        // first render this alert already shows "Host not selected".
        if (Host is null)
        {
            builder.OpenComponent<Alert>(0);
            builder.AddAttribute(1, "Color", Color.Warning);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, _getError);
            }));
            builder.CloseComponent();
            return;
        }

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "card my-1 p-1");
        // An empty or whitespace Host passes the null check above and ends up in this fallback
        // row. So does a fetch that returned null. A stale _serviceData is ignored here while
        // _getError is set.
        if (_getError != null || _serviceData == null)
        {
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "row");
            builder.OpenElement(8, "span");
            builder.AddAttribute(9, "class", "col-2 d-flex align-items-center");
            builder.AddContent(10, ServiceName);
            builder.CloseElement();
            builder.OpenElement(11, "span");
            builder.AddAttribute(12, "class", "col-2 d-flex align-items-center rounded bg-warning text-dark");
            builder.AddContent(13, "Unable to get service data.");
            builder.CloseElement();
            builder.OpenElement(14, "span");
            builder.AddAttribute(15, "class", "col-auto d-flex align-items-center text-danger");
            builder.AddContent(16, _getError);
            builder.CloseElement();
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "row justify-content-between");
            builder.OpenElement(19, "span");
            builder.AddAttribute(20, "class", "col-2 d-flex align-items-center");
            builder.AddContent(21, _serviceData.Name);
            builder.CloseElement();
            builder.OpenElement(22, "span");
            builder.AddAttribute(23, "class", "col-3 d-flex align-items-center");
            builder.AddContent(24, _serviceData.HumanName);
            builder.CloseElement();
            builder.OpenElement(25, "span");
            builder.AddAttribute(26, "class", "col-2 d-flex justify-content-center align-items-center");
            builder.AddContent(27, _serviceData.LoadState);
            builder.CloseElement();

            // For a masked unit, the state is shown as plain text with no coloured badge.
            if (_serviceData.LoadState == "masked")
            {
                builder.OpenElement(28, "span");
                builder.AddAttribute(29, "class", "col-1 me-3 d-flex align-items-center justify-content-center");
                builder.AddContent(30, _serviceData.State);
                builder.CloseElement();
            }
            else
            {
                // "active" is shown green and "inactive" red; any other value, such as "failed",
                // gets the yellow badge.
                switch (_serviceData.State)
                {
                    case "inactive":
                        builder.OpenElement(31, "span");
                        builder.AddAttribute(32, "class", "col-1 me-3 d-flex align-items-center justify-content-center rounded bg-danger text-white");
                        builder.AddContent(33, _serviceData.State);
                        builder.CloseElement();
                        break;
                    case "active":
                        builder.OpenElement(34, "span");
                        builder.AddAttribute(35, "class", "col-1 me-3 d-flex align-items-center justify-content-center rounded bg-success text-white");
                        builder.AddContent(36, _serviceData.State);
                        builder.CloseElement();
                        break;
                    default:
                        builder.OpenElement(37, "span");
                        builder.AddAttribute(38, "class", "col-1 me-3 d-flex align-items-center justify-content-center rounded bg-warning text-dark");
                        builder.AddContent(39, _serviceData.State);
                        builder.CloseElement();
                        break;
                }
            }

            if (AllowControl)
            {
                builder.OpenElement(40, "span");
                builder.AddAttribute(41, "class", "col-auto row align-items-center justify-content-end ms-auto me-3");

                // The enable rules are: Start only when inactive, Stop only when active, Restart
                // unless failed, Reset only when failed. For example, "activating" leaves only
                // Restart enabled.
                builder.OpenComponent<LinkButton>(42);
                builder.AddAttribute(43, "Size", Size.ExtraSmall);
                builder.AddAttribute(44, "class", "col d-flex align-items-center px-2");
                builder.AddAttribute(45, "IsDisabled", _serviceData.State != "inactive");
                builder.AddAttribute(46, "Text", "Start");
                builder.AddAttribute(47, "Icon", "fas fa-play");
                builder.AddAttribute(48, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, StartClick));
                builder.AddAttribute(49, "IsAsync", true);
                builder.CloseComponent();

                builder.OpenComponent<LinkButton>(50);
                builder.AddAttribute(51, "Size", Size.ExtraSmall);
                builder.AddAttribute(52, "class", "col d-flex align-items-center px-2");
                builder.AddAttribute(53, "IsDisabled", _serviceData.State != "active");
                builder.AddAttribute(54, "Text", "Stop");
                builder.AddAttribute(55, "Icon", "fas fa-stop");
                builder.AddAttribute(56, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, StopClick));
                builder.AddAttribute(57, "IsAsync", true);
                builder.CloseComponent();

                builder.OpenComponent<LinkButton>(58);
                builder.AddAttribute(59, "Size", Size.ExtraSmall);
                builder.AddAttribute(60, "class", "col d-flex align-items-center px-2");
                builder.AddAttribute(61, "IsDisabled", _serviceData.State == "failed");
                builder.AddAttribute(62, "Text", "Restart");
                builder.AddAttribute(63, "Icon", "fas fa-repeat");
                builder.AddAttribute(64, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, RestartClick));
                builder.AddAttribute(65, "IsAsync", true);
                builder.CloseComponent();

                builder.OpenComponent<LinkButton>(66);
                builder.AddAttribute(67, "Size", Size.ExtraSmall);
                builder.AddAttribute(68, "class", "col d-flex align-items-center px-2");
                builder.AddAttribute(69, "IsDisabled", _serviceData.State != "failed");
                builder.AddAttribute(70, "Text", "Reset");
                builder.AddAttribute(71, "Icon", "fas fa-rotate-left");
                builder.AddAttribute(72, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ResetClick));
                builder.AddAttribute(73, "IsAsync", true);
                builder.CloseComponent();

                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
        // The event holds a reference to this handler until Dispose removes it, so without Dispose
        // a disposed component would keep receiving notifications.
        ControlledHosts.OnServiceStateChange += OnServiceStateChange;
    }

    public void Dispose()
    {
        ControlledHosts.OnServiceStateChange -= OnServiceStateChange;
    }

    /// <summary>
    /// Runs on every parameter set, including the one before the first render, so each change
    /// re-fetches the data and subscribes again.
    /// </summary>
    protected override Task OnParametersSetAsync()
    {
        return LoadParametersAsync();
    }

    private async Task LoadParametersAsync()
    {
        _getError = null;

        // Both values must be non-blank. Otherwise the previous _serviceData is kept, but the
        // error forces the fallback row.
        if (!string.IsNullOrWhiteSpace(Host) && !string.IsNullOrWhiteSpace(ServiceName))
        {
            _serviceData = await Api.GetServiceDataAsync(Host, ServiceName);
            await Api.SubscribeToServiceStateChangeAsync(Host, ServiceName);
        }
        else
        {
            _getError = "Host not selected";
        }

        // The render request goes through InvokeAsync so it reaches the component's dispatcher
        // whichever path called this load.
        InvokeAsync(StateHasChanged);
    }
    
    
    /// <summary>
    /// Notifications for other hosts or services are ignored, as are any that arrive before data
    /// has loaded. The new state is written at once and then the full data is reloaded, which also
    /// subscribes again.
    /// </summary>
    private Task OnServiceStateChange(string hostId, string serviceName, string state)
    {
        if (Host != hostId || serviceName != ServiceName || _serviceData == null)
            return Task.CompletedTask;

        _serviceData.State = state;

        return LoadParametersAsync();
    }

    private async Task StartClick()
    {
        // This repeats the AllowControl and host checks because a click can arrive after
        // parameters change. The button's state-based disabling is not rechecked.
        if (!AllowControl || string.IsNullOrEmpty(Host) || string.IsNullOrEmpty(ServiceName))
            return;
        await Api.StartServiceAsync(Host, ServiceName);

        // The error comes from the shared Api.LastError after the call. This handler does not
        // reload _serviceData; the row changes only when OnServiceStateChange or a parameter set
        // reloads it.
        var error = Api.LastError;
        if (!string.IsNullOrWhiteSpace(error))
            await MessageService.Show(new MessageOption
            {
                Content = error,
                Icon = "fa-solid fa-circle-error",
                ShowDismiss = true,
                Color = Color.Danger,

                IsAutoHide = true,
                Delay = 5000,
            });
    }

    /// <summary>
    /// Same guard, error read and message as StartClick, applied to a restart.
    /// </summary>
    private async Task RestartClick()
    {
        if (!AllowControl || string.IsNullOrEmpty(Host) || string.IsNullOrEmpty(ServiceName))
            return;
        await Api.RestartServiceAsync(Host, ServiceName);

        var error = Api.LastError;
        if (!string.IsNullOrWhiteSpace(error))
            await MessageService.Show(new MessageOption
            {
                Content = error,
                Icon = "fa-solid fa-circle-error",
                ShowDismiss = true,
                Color = Color.Danger,

                IsAutoHide = true,
                Delay = 5000,
            });
    }

    /// <summary>
    /// Same guard, error read and message as StartClick, applied to a stop.
    /// </summary>
    private async Task StopClick()
    {
        if (!AllowControl || string.IsNullOrEmpty(Host) || string.IsNullOrEmpty(ServiceName))
            return;
        await Api.StopServiceAsync(Host, ServiceName);

        var error = Api.LastError;
        if (!string.IsNullOrWhiteSpace(error))
            await MessageService.Show(new MessageOption
            {
                Content = error,
                Icon = "fa-solid fa-circle-error",
                ShowDismiss = true,
                Color = Color.Danger,

                IsAutoHide = true,
                Delay = 5000,
            });
    }

    /// <summary>
    /// Same guard, error read and message as StartClick; the Reset link is enabled only for a
    /// failed unit.
    /// </summary>
    private async Task ResetClick()
    {
        if (!AllowControl || string.IsNullOrEmpty(Host) || string.IsNullOrEmpty(ServiceName))
            return;
        await Api.ResetServiceAsync(Host, ServiceName);

        var error = Api.LastError;
        if (!string.IsNullOrWhiteSpace(error))
            await MessageService.Show(new MessageOption
            {
                Content = error,
                Icon = "fa-solid fa-circle-error",
                ShowDismiss = true,
                Color = Color.Danger,

                IsAutoHide = true,
                Delay = 5000,
            });
    }
}

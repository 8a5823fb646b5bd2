/*
 * Code-behind for a panel that starts, restarts, stops or resets one systemd service on a host
 * through the injected API. It re-renders whenever the bound service object raises
 * PropertyChanged. Each click handler returns early unless AllowControl is set. When the API
 * reports a non-blank error, it shows a dismissable danger message that hides after 5000 ms.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Services;

namespace EVDEFEN.Control.Components;

public partial class SystemdServiceControl : ComponentBase, IDisposable
{
	[Parameter]
	public required HostServiceEx Service { get; set; }
	[Parameter] public bool AllowControl { get; set; }
	[Inject] public MessageService MessageService { get; set; } = null!;
	[Inject]
	private GuardApiSystemd Api { get; set; } = null!;

	/// <summary>
	/// The event may be raised outside the renderer's context, so the re-render is dispatched
	/// through InvokeAsync.
	/// </summary>
	private void ServiceOnPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
	{
		InvokeAsync(StateHasChanged);
	}

	public void Dispose()
	{
		// Detaches from the service so its later changes no longer reach this disposed component.
		Service.PropertyChanged -= ServiceOnPropertyChanged;
	}

	protected override Task OnParametersSetAsync()
	{
		// Removing before adding keeps a single subscription when parameters are set more than
		// once.
		Service.PropertyChanged -= ServiceOnPropertyChanged;
		Service.PropertyChanged += ServiceOnPropertyChanged;
		return base.OnParametersSetAsync();
	}

	private async Task StartClick()
	{
		if(!AllowControl)
			return;
		// Start takes its error from the returned string; a null, empty or whitespace result
		// counts as success.
		var error = await Api.StartServiceAsync(Service.HostName, Service.ServiceName);
		if (string.IsNullOrWhiteSpace(error))
			return;
		await MessageService.Show(new MessageOption
		{
			Content = error,
			Icon = "fa-solid fa-circle-error",
			ShowDismiss = true,
			Color = Color.Danger,
			IsAutoHide = true,
			Delay = 5000
		});
	}

	private async Task RestartClick()
	{
		if (!AllowControl)
			return;
		await Api.RestartServiceAsync(Service.HostName, Service.ServiceName);
		// Here the error is read from the API's LastError after the call, not from a return value.
		var error = Api.LastError;
		if (string.IsNullOrWhiteSpace(error))
			return;
		await MessageService.Show(new MessageOption
		{
			Content = error,
			Icon = "fa-solid fa-circle-error",
			ShowDismiss = true,
			Color = Color.Danger,
			IsAutoHide = true,
			Delay = 5000
		});
	}

	private async Task StopClick()
	{
		if (!AllowControl)
			return;
		await Api.StopServiceAsync(Service.HostName, Service.ServiceName);
		var error = Api.LastError;
		if (string.IsNullOrWhiteSpace(error))
			return;
		await MessageService.Show(new MessageOption
		{
			Content = error,
			Icon = "fa-solid fa-circle-error",
			ShowDismiss = true,
			Color = Color.Danger,
			IsAutoHide = true,
			Delay = 5000
		});
	}

	private async Task ResetClick()
	{
		if (!AllowControl)
			return;
		await Api.ResetServiceAsync(Service.HostName, Service.ServiceName);
		var error = Api.LastError;
		if (string.IsNullOrWhiteSpace(error))
			return;
		await MessageService.Show(new MessageOption
		{
			Content = error,
			Icon = "fa-solid fa-circle-error",
			ShowDismiss = true,
			Color = Color.Danger,
			IsAutoHide = true,
			Delay = 5000
		});
	}
}

/*
 * Code-behind for a component showing one host's systemd service, re-rendered through InvokeAsync
 * whenever the bound service raises PropertyChanged.
 */
using Microsoft.AspNetCore.Components;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Services;

namespace EVDEFEN.Control.Components
{
	public partial class SystemdServiceState : ComponentBase, IDisposable
	{
		[Parameter]
		public required HostServiceEx Service { get; set; }
		
		[Inject]
		private GuardApiSystemd Api { get; set; } = null!;

		private void ServiceOnPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			InvokeAsync(StateHasChanged);
		}

		public void Dispose()
		{
			Service.PropertyChanged -= ServiceOnPropertyChanged;
		}

		protected override Task OnParametersSetAsync()
		{
			// Unsubscribing first keeps a single handler when parameters are set repeatedly;
			// Dispose removes it.
			Service.PropertyChanged -= ServiceOnPropertyChanged;
			Service.PropertyChanged += ServiceOnPropertyChanged;
			return base.OnParametersSetAsync();
		}
	}
}

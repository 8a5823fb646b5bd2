/*
 * Blazor component that loads one notification channel's field descriptions and data for the host
 * supplied through the "Host" cascading parameter, lets the user edit them, and saves the result
 * through the API. Data loads during initialization only when a host is set, and only then does
 * the component subscribe to ControlledHosts so it reloads when that host's channels change.
 * Rendering is held back until the first load finishes. Later reloads and each successful save
 * show a short success message.
 */
using System.Diagnostics.CodeAnalysis;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using static EVDEFEN.Control.Components.ConfigValueDescriptionEditor;
using EVDEFEN.Guard.Base;
using EVDEFEN.Control.Services;
using EVDEFEN.Control.Components;
namespace EVDEFEN.Control.Shared.NotificationChannels
{

    public partial class NotificationChannel : IDisposable
    {

        /// <summary>
        /// Stays false until OnInitializedAsync finishes, so ShouldRender skips renders during the
        /// first load; it also keeps the "Loaded" message from appearing on that first load.
        /// </summary>
        private bool _shouldRender;
        private ConfigValueDescription[] _dataDescriptions = null;
        /// <summary>
        /// Null means the last load succeeded; otherwise it holds the API's LastError, an exception
        /// message, or "Host not selected".
        /// </summary>
        private string? _getError = null;
        [CascadingParameter(Name = "Host")] private string _host { get; set; }


        /// <summary>
        /// Starting parameter, which dynamic notification channel should be loaded.
        /// </summary>
        [Parameter, EditorRequired]
        public string ChannelType { get; set; } = null;

        /// <summary>
        /// Starting parameter, should channel configuration be disabled, so that no change can be made.
        /// Used for selecting configuration for export.
        /// </summary>
        [Parameter, EditorRequired]
        public bool IsDisabled { get; set; } = false;


        private bool? IsChannelEnabled { get; set; } = null;
        public CheckboxState ChannelEnabledState
        {
            // Maps the nullable enabled flag to a tri-state box: true is Checked, false is
            // UnChecked, and null (nothing loaded) is Indeterminate.
            get => this.IsChannelEnabled.HasValue ? (this.IsChannelEnabled.Value ? CheckboxState.Checked : CheckboxState.UnChecked) : CheckboxState.Indeterminate;
            // Writes are ignored, so a bound checkbox cannot change the value; it only follows the
            // loaded data.
            set { }
        }


        [Inject]
        [NotNull]
        public MessageService MessageService { get; set; }

        public ConfigValueDescriptionEditor DataEditor { get; set; } = null;

        [Inject]
        private ControlledHosts ControlledHosts { get; set; } = null;

        [Inject]
        private NavigationManager NavigationMgr { get; set; } = null;


        [Inject]
        private GuardApiNotificationChannel Api { get; set; } = null;

        private NotificationChannelData ChannelData { get; set; } = null;

        public string CronTooltip { get => @"Use one of formats:<br/>MINUTES HOURS DAYS MONTHS DAYS-OF-WEEK or<br/>SECONDS MINUTES HOURS DAYS MONTHS DAYS-OF-WEEK"; }

        protected override bool ShouldRender() => _shouldRender;

        protected override async Task OnInitializedAsync()
        {

            if (!string.IsNullOrWhiteSpace(_host))
            {
                await LoadDataAsync();

                // Dispose removes this handler even when it was never added, which C# event
                // removal tolerates.
                ControlledHosts.OnNotificationChannelChange += OnNotificationChannelChange;
            }
            _shouldRender = true;

        }

        public void Dispose()
        {
            ControlledHosts.OnNotificationChannelChange -= OnNotificationChannelChange;
        }


        private async Task OnNotificationChannelChange(string hostId, string channelType)
        {
            // Events for other hosts are ignored; the channelType argument is not checked, so any
            // channel change on this host triggers a reload.
            if (_host != hostId) return;

            await LoadDataAsync();
            // InvokeAsync runs the re-render on the component's dispatcher, since the event is
            // raised by the shared ControlledHosts service.
            await InvokeAsync(StateHasChanged);
        }

        private async Task LoadDataAsync()
        {
            try
            {
                if (this._host is not null && ChannelType is not null)
                {
                    _dataDescriptions = await Api.GetNotificationChannelDescriptionsAsync(this._host, ChannelType);
                    ChannelData = await Api.LoadNotificationChannelDataAsync(this._host, ChannelType);
                    this.IsChannelEnabled = ChannelData?.Enabled;
                    // The error is read from the API after both calls, so it reports the API's
                    // state after loading the data.
                    this._getError = Api.LastError;
                }
                else
                {
                    _getError = "Host not selected";
                }

                if (_getError is null && _shouldRender)
                {
                    await MessageService.Show(new MessageOption()
                    {
                        Content = "Loaded new data for " + ChannelData?.ChannelType + ".",
                        Icon = "fa-solid fa-circle-info",
                        ShowDismiss = true,
                        Color = Color.Success,
                        IsAutoHide = true,
                        Delay = 1000
                    });
                }
            }
            catch (Exception exc)
            {
                // Exceptions are not rethrown; the message goes into _getError.
                _getError = exc.Message;
            }
        }

        private async Task SaveConfig()
        {
            // Nothing is saved before data is loaded, or while the component is disabled for
            // export selection.
            if (ChannelData is null || IsDisabled) return;
            // DataEditor must already be assigned, which the markup is expected to do, or this
            // line throws.
            ChannelData.Data = DataEditor.Data;
            ChannelData = await Api.SaveNotificationChannelDataAsync(this._host, ChannelData);
            this.IsChannelEnabled = ChannelData?.Enabled;
            // A null reply from the API leaves IsChannelEnabled null (Indeterminate) and skips the
            // re-render and message.
            if (ChannelData is null) return;
            StateHasChanged();
            await MessageService.Show(new MessageOption()
            {
                Content = "Saved.",
                Icon = "fa-solid fa-circle-info",
                ShowDismiss = true,
                Color = Color.Success,
                IsAutoHide = true,
                Delay = 1000
            });
        }
            }
}

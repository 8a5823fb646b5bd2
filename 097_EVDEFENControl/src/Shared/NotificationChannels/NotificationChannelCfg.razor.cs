/*
 * Component that loads a notification channel's descriptions and data from locally injected
 * INotificationChannelConfig objects instead of from a host, so chosen properties can be exported
 * and pushed to another host. ChannelType selects the configuration during initialization. Export
 * selection combines the editor's chosen fields with an "Enabled" selector and is reported upward
 * through OnSelectorsChanged. SaveToAsync then sends only the selected property names to the API
 * for the given host.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using static EVDEFEN.Control.Components.ConfigValueDescriptionEditor;
using EVDEFEN.Guard.Base;
using EVDEFEN.Control.Services;
using EVDEFEN.Control.Components;
namespace EVDEFEN.Control.Shared.NotificationChannels
{
    public partial class NotificationChannelCfg
    {

        private bool _shouldRender;
        private ConfigValueDescription[] _dataDescriptions = null;
        private string? _getError = null;
        /// <summary>
        /// When true, "Enabled" is added to SelectedProperties and HasSelection is true.
        /// </summary>
        private bool _enabledSelector = false;


        /// <summary>
        /// Starting parameter, which dynamic notification channel should be loaded.
        /// </summary>
        [Parameter, EditorRequired]
        public string ChannelType { get; set; } = null;

        private bool? IsChannelEnabled { get; set; } = null;
        public CheckboxState ChannelEnabledState
        {
            get => this.IsChannelEnabled.HasValue ? (this.IsChannelEnabled.Value ? CheckboxState.Checked : CheckboxState.UnChecked) : CheckboxState.Indeterminate;
        }



        public ConfigValueDescriptionEditor DataEditor { get; set; } = null;

        [Inject]
        private IEnumerable<INotificationChannelConfig> AllChannels { get; set; } = null;
        [Inject]
        private ControlledHosts ControlledHosts { get; set; } = null;

        [Inject]
        private NavigationManager NavigationMgr { get; set; } = null;


        [Inject]
        private GuardApiNotificationChannel Api { get; set; } = null;

        private NotificationChannelData _channelData = null;


        /// <summary>
        /// True when export checkbox is active and data is selected for export.
        /// </summary>
        public bool HasSelection
        {
            // Depends on DataEditor being assigned by the markup.
            get => _enabledSelector || DataEditor.HasSelection;
        }

        /// <summary>
        /// Event which is triggered when the export selection has changed.
        /// </summary>
        [Parameter] public EventCallback<bool> OnSelectorsChanged { get; set; }


        protected override bool ShouldRender() => _shouldRender;

        protected override async Task OnInitializedAsync()
        {
            await LoadDataAsync();
            _shouldRender = true;

        }

        private Task LoadDataAsync()
        {
            if (ChannelType is null) return Task.CompletedTask;

            // Matching ignores case, and the first match wins; with no match, descriptions and
            // data stay null.
            INotificationChannelConfig chanConfig = AllChannels.FirstOrDefault(x => string.Equals(x.ChannelType, ChannelType, StringComparison.OrdinalIgnoreCase));

            if(chanConfig is null) return Task.CompletedTask;

            _dataDescriptions = chanConfig.GetDataDescriptions().ToArray();
            _channelData = chanConfig.GetNotificationChannelData();

            // The data comes from the local channel configuration, not the API, so no API error
            // applies here and the body shows the loaded form.
            this._getError = null;

            return Task.CompletedTask;
        }


        public string[] SelectedProperties
        {
            // The editor is queried with the "Data." prefix; when the selector is on, "Enabled" is
            // appended, so two editor names become three.
            get => _enabledSelector ? DataEditor.SelectedProperties("Data.").Concat(new string[] { "Enabled" }).ToArray()
                : DataEditor.SelectedProperties("Data.");
        }

        public Task<string> SaveToAsync(string hostId)
        {
            // A non-null string reports an error; null means nothing went wrong.
            if (_channelData is null || ChannelType is null) return Task.FromResult("No notification channel loaded");
            _channelData.Data = DataEditor.Data;
            string[] propNames = SelectedProperties;
            // An empty selection returns null without calling the API.
            if( propNames.Length==0) 
                return Task.FromResult((string)null);

            return Api.UpdateChannelDataAsync(hostId, ChannelType, _channelData, propNames);
        }

        private Task OnEditorSelectorsChanged()
        {
            // Reports the combined selection state, so the parent sees true when only "Enabled" is
            // selected.
            return OnSelectorsChanged.InvokeAsync(HasSelection);
        }

    }

}

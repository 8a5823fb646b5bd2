/*
 * Shows a collapsible card for one host that edits an ObjectFabric record and a backend record
 * fetched through the injected API by key, each in its own data object and form.
 * OnParametersSetAsync loads both records for the Host parameter. Any non-null error text replaces
 * the card with a warning alert. The backend form's valid submit saves: it validates the fabric
 * form through a captured reference, writes the fabric record and then the backend record, and
 * takes what the API returns as the new local state. After a failed save it reports the first
 * error and reloads.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Services;
using EVDEFEN.Control.Shared.TgConfig;
using BrivoLio;
using BrivoLio.Configuration;
using EVDEFEN.Incidents;
using EVDEFEN.Travel.Sabre;

namespace EVDEFEN.Control.Components
{
    public class HostSabreConfig : ComponentBase
    {
        [Inject]
        private GuardApiTgConfig Api { get; set; } = default!;
        [Inject]
        public MessageService MessageService { get; set; } = default!;

        [Parameter]
        public string Host { get; set; } = string.Empty;
        [Parameter]
        public bool IsDisabled { get; set; }

        /// <summary>
        /// Stays false until the first OnParametersSetAsync load completes, which suppresses
        /// re-renders requested mid-fetch; nothing shown resets it.
        /// </summary>
        private bool _shouldRender = false;

        /// <summary>
        /// Captured from the first form, which has no submit handler of its own; SaveConfig
        /// validates it explicitly before writing anything.
        /// </summary>
        private ValidateForm? _fabricConfigValidateForm;

        /// <summary>
        /// Set from each API call's LastError; the first error of a load or save is kept for the
        /// warning and save messages.
        /// </summary>
        private string _getError;
        private SabreConfigData _sabreConfigData;
        private FabricConfigData _fabricConfigData;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // An error hides the whole card; it reappears only once a later load finishes with
            // _getError null.
            if (_getError != null)
            {
                builder.OpenComponent<Alert>(0);
                builder.AddComponentParameter(1, "Color", Color.Warning);
                builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => content.AddContent(3, _getError)));
                builder.CloseComponent();
                return;
            }

            // Sequence numbers are hard-coded so Blazor's diff can pair frames across renders;
            // keep them unchanged and unique when adding frames.
            builder.OpenComponent<Card>(4);
            builder.AddComponentParameter(5, "IsCollapsible", true);
            builder.AddComponentParameter(6, "HeaderText", "Sabre (1S)");
            builder.AddComponentParameter(7, "class", "mt-3");
            builder.AddComponentParameter(8, "Collapsed", true);
            builder.AddComponentParameter(9, "IsShadow", true);
            builder.AddComponentParameter(10, "Id", "Sabre");
            builder.AddAttribute(11, "HeaderTemplate", (RenderFragment)(header =>
            {
                header.OpenElement(12, "div");
                header.AddAttribute(13, "class", "row w-25 g-3 form-inline justify-content-end");
                header.OpenElement(14, "div");
                header.AddAttribute(15, "class", "col-auto justify-content-end");
                // Null until a load with a non-empty Host completes, so a small spinner sits in
                // the header meanwhile.
                if (_sabreConfigData != null)
                {
                    header.OpenComponent<BootstrapInputGroup>(16);
                    header.AddAttribute(17, "ChildContent", (RenderFragment)(group =>
                    {
                        group.OpenComponent<Toggle>(18);
                        group.AddComponentParameter(19, "Color", Color.Info);
                        group.AddComponentParameter(20, "OnText", "Enabled");
                        group.AddComponentParameter(21, "OffText", "Disabled");
                        // Always disabled, so the header toggle only displays the loaded or saved
                        // IsEnabled.
                        group.AddComponentParameter(22, "IsDisabled", true);
                        group.AddComponentParameter(23, "Value", _sabreConfigData.IsEnabled);
                        group.AddComponentParameter(24, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _sabreConfigData.IsEnabled = value));
                        group.AddComponentParameter(25, "ValueExpression", (Expression<Func<bool>>)(() => _sabreConfigData.IsEnabled));
                        group.CloseComponent();
                    }));
                    header.CloseComponent();
                }
                else
                {
                    header.OpenComponent<Spinner>(26);
                    header.AddComponentParameter(27, "Size", Size.ExtraSmall);
                    header.CloseComponent();
                }
                header.CloseElement();
                header.CloseElement();
            }));
            builder.AddAttribute(28, "BodyTemplate", (RenderFragment)(body =>
            {
                body.OpenComponent<ValidateForm>(29);
                body.AddComponentParameter(30, "Model", _fabricConfigData);
                body.AddAttribute(31, "ChildContent", (RenderFragment)(form =>
                {
                    form.OpenComponent<BackendFabricConfig>(32);
                    form.AddComponentParameter(33, "ConfigData", _fabricConfigData);
                    form.CloseComponent();
                }));
                // Set when the form renders, which supplies the instance SaveConfig validates.
                body.AddComponentReferenceCapture(34, component => _fabricConfigValidateForm = (ValidateForm)component);
                body.CloseComponent();
                body.AddMarkupContent(35, "\n            ");
                body.OpenComponent<ValidateForm>(36);
                body.AddComponentParameter(37, "Model", _sabreConfigData);
                // The backend form's valid submit is the single save trigger, so the fabric form's
                // validity is checked inside SaveConfig.
                body.AddComponentParameter(38, "OnValidSubmit", new Func<EditContext, Task>(OnValidSubmit));
                body.AddAttribute(39, "ChildContent", (RenderFragment)(form =>
                {
                    form.OpenComponent<BackendSabreConfig>(40);
                    form.AddComponentParameter(41, "IsDisabled", IsDisabled);
                    form.AddComponentParameter(42, "ConfigData", _sabreConfigData);
                    // The child can hand back a replacement data object; with this component as
                    // the callback receiver, a re-render follows.
                    form.AddComponentParameter(43, "ConfigDataChanged", EventCallback.Factory.Create<SabreConfigData>(this, value => _sabreConfigData = value));
                    form.CloseComponent();
                    // The Save button is omitted when disabled, and SaveConfig separately refuses
                    // to run on IsDisabled.
                    if (!IsDisabled)
                    {
                        form.OpenElement(44, "div");
                        form.AddAttribute(45, "class", "py-2");
                        form.OpenComponent<Button>(46);
                        form.AddComponentParameter(47, "ButtonType", ButtonType.Submit);
                        form.AddComponentParameter(48, "Icon", "fa fa-save");
                        form.AddComponentParameter(49, "Text", "Save");
                        form.AddComponentParameter(50, "IsAsync", true);
                        form.CloseComponent();
                        form.CloseElement();
                    }
                }));
                body.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected override bool ShouldRender() => _shouldRender;

        /// <summary>
        /// Every parameter set, such as a new Host, triggers a fresh load before rendering is
        /// allowed.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            await LoadParametersAsync();
            _shouldRender = true;
        }

        private async Task LoadParametersAsync()
        {
            if (!string.IsNullOrWhiteSpace(Host))
            {
                // The as cast gives null when the API returns nothing or another type, and the
                // fallback then builds defaults from fixed values and the name Sabre.
                ObjectFabricConfiguration objectFabricConfiguration = await Api.GetConfigAsync(Host, "ObjectFabric_Sabre") as ObjectFabricConfiguration;
                _fabricConfigData = objectFabricConfiguration != null
                    ? new FabricConfigData(objectFabricConfiguration)
                    : new FabricConfigData("Sabre", false, true, 30, "Postgresql", "Sabre", null);
                _getError = Api.LastError;

                SabreBackendConfiguration sabreBackendConfiguration = await Api.GetConfigAsync(Host, "Backend_Sabre") as SabreBackendConfiguration;
                _sabreConfigData = sabreBackendConfiguration != null
                    ? new SabreConfigData(sabreBackendConfiguration)
                    : new SabreConfigData(new SabreBackendConfiguration())
                    {
                        IsEnabled = false
                    };
                // Unlike a last-error rule, the first error wins. Example: first call fails with
                // "A" and second with "B", so the result is "A"; only the second fails, so "B";
                // both succeed, so null.
                _getError = _getError ?? Api.LastError;
            }
            else
            {
                // Previously loaded data fields are left as they were; only the alert appears.
                _getError = "Host not selected";
            }
        }

        private async Task SaveConfig()
        {
            // Refuses to save until both records exist, or while the component is disabled.
            if (_sabreConfigData == null || _fabricConfigData == null || IsDisabled)
                return;

            // A failed fabric validation stops the save before any write.
            if (!await _fabricConfigValidateForm.ValidateAsync())
                return;

            //Save ObjectFabric Sabre configuration
            ObjectFabricConfiguration fabricConfiguration = _fabricConfigData.GetConfiguration();
            // The local record is replaced by the API's returned one; null or the wrong type falls
            // back to the same defaults used when loading.
            fabricConfiguration = await Api.SetConfigAsync(Host, "ObjectFabric_Sabre", fabricConfiguration) as ObjectFabricConfiguration;
            _fabricConfigData = fabricConfiguration != null
                    ? new FabricConfigData(fabricConfiguration)
                    : new FabricConfigData("Sabre", false, true, 30, "Postgresql", "Sabre", null);
            // Clears any load error, so only errors from this save are reported.
            _getError = Api.LastError;

            //Save Sabre backend configuration
            SabreBackendConfiguration sabreBackendConfiguration = _sabreConfigData.GetConfiguration();
            // Still runs when the fabric write failed, since _getError is not checked between the
            // two writes.
            sabreBackendConfiguration = await Api.SetConfigAsync(Host, "Backend_Sabre", sabreBackendConfiguration) as SabreBackendConfiguration;
            _sabreConfigData = sabreBackendConfiguration != null
                    ? new SabreConfigData(sabreBackendConfiguration)
                    : new SabreConfigData(new SabreBackendConfiguration())
                    {
                        IsEnabled = false
                    };
            // A fabric-write error takes precedence over a backend-write error in the message.
            _getError = _getError ?? Api.LastError;

            // If an error is set, this render already shows the alert in place of the card.
            StateHasChanged();

            if (_getError == null)
            {
                // Success message auto-hides after 1000 ms.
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
            else
            {
                // Error message stays until the user dismisses it.
                await MessageService.Show(new MessageOption()
                {
                    Content = _getError,
                    Icon = "fa-solid fa-circle-error",
                    ShowDismiss = true,
                    Color = Color.Danger,
                    IsAutoHide = false,
                });
                // Fetches both records again so the local copies drop defaults substituted after a
                // failed write; _getError is reset by the load, so the card returns when the
                // reload is clean.
                await LoadParametersAsync();
                StateHasChanged();
            }
        }



        /// <summary>
        /// Serves as the backend form's OnValidSubmit handler; the EditContext is ignored.
        /// </summary>
        private Task OnValidSubmit(EditContext arg)
        {
            return SaveConfig();
        }
    }
}

/*
 * Renders a collapsible card for one host that edits two configuration records fetched through the
 * injected API: an ObjectFabric record and a backend record, each held in its own data object and
 * form. OnParametersSetAsync loads both records by key for the Host parameter. Whenever the stored
 * error text is non-null, the render shows a warning alert instead of the card. A valid submit of
 * the second form saves: it first validates the fabric form by hand, then writes the fabric record
 * and the backend record in that order, replacing each local copy with what the API returns.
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
using EVDEFEN.Travel.Travelport;

namespace EVDEFEN.Control.Components
{
    public class HostGalileoConfig : ComponentBase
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
        /// Stays false until the first load in OnParametersSetAsync has finished, so re-renders
        /// requested while the data is still being fetched are skipped; no shown code sets it back
        /// to false.
        /// </summary>
        private bool _shouldRender = false;

        /// <summary>
        /// The fabric form has no OnValidSubmit handler here, so SaveConfig uses this captured
        /// instance to call ValidateAsync on it itself.
        /// </summary>
        private ValidateForm? _fabricConfigValidateForm;

        /// <summary>
        /// Holds the LastError of the API calls in a pair; an error from the first call is kept
        /// when the second call succeeds.
        /// </summary>
        private string _getError;
        private GalileoConfigData _galileoConfigData;
        private FabricConfigData _fabricConfigData;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Any error, including the empty-Host message, replaces the whole card with a warning
            // alert; the card comes back only after a later load leaves _getError null.
            if (_getError != null)
            {
                builder.OpenComponent<Alert>(0);
                builder.AddComponentParameter(1, "Color", Color.Warning);
                builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => content.AddContent(3, _getError)));
                builder.CloseComponent();
                return;
            }

            // The sequence numbers below are fixed literals that Blazor's diff uses to match
            // frames between renders, so each must stay constant and unique when the tree is
            // edited.
            builder.OpenComponent<Card>(4);
            builder.AddComponentParameter(5, "IsCollapsible", true);
            builder.AddComponentParameter(6, "HeaderText", "Galileo (1G)");
            builder.AddComponentParameter(7, "class", "mt-3");
            builder.AddComponentParameter(8, "Collapsed", true);
            builder.AddComponentParameter(9, "IsShadow", true);
            builder.AddComponentParameter(10, "Id", "Galileo");
            builder.AddAttribute(11, "HeaderTemplate", (RenderFragment)(header =>
            {
                header.OpenElement(12, "div");
                header.AddAttribute(13, "class", "row w-25 g-3 form-inline justify-content-end");
                header.OpenElement(14, "div");
                header.AddAttribute(15, "class", "col-auto justify-content-end");
                // The backend data stays null until a load with a non-empty Host finishes, and the
                // extra-small spinner covers that gap.
                if (_galileoConfigData != null)
                {
                    header.OpenComponent<BootstrapInputGroup>(16);
                    header.AddAttribute(17, "ChildContent", (RenderFragment)(group =>
                    {
                        group.OpenComponent<Toggle>(18);
                        group.AddComponentParameter(19, "Color", Color.Info);
                        group.AddComponentParameter(20, "OnText", "Enabled");
                        group.AddComponentParameter(21, "OffText", "Disabled");
                        // The toggle is always disabled, so the header only reflects IsEnabled as
                        // last loaded or saved.
                        group.AddComponentParameter(22, "IsDisabled", true);
                        group.AddComponentParameter(23, "Value", _galileoConfigData.IsEnabled);
                        group.AddComponentParameter(24, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _galileoConfigData.IsEnabled = value));
                        group.AddComponentParameter(25, "ValueExpression", (Expression<Func<bool>>)(() => _galileoConfigData.IsEnabled));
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
                // Runs when the form is rendered, which gives SaveConfig the instance to validate.
                body.AddComponentReferenceCapture(34, component => _fabricConfigValidateForm = (ValidateForm)component);
                body.CloseComponent();
                body.AddMarkupContent(35, "\n            ");
                body.OpenComponent<ValidateForm>(36);
                body.AddComponentParameter(37, "Model", _galileoConfigData);
                // Only this form triggers saving, so a valid backend form starts SaveConfig even
                // though the fabric form has not been checked yet.
                body.AddComponentParameter(38, "OnValidSubmit", new Func<EditContext, Task>(OnValidSubmit));
                body.AddAttribute(39, "ChildContent", (RenderFragment)(form =>
                {
                    form.OpenComponent<BackendGalileoConfig>(40);
                    form.AddComponentParameter(41, "IsDisabled", IsDisabled);
                    form.AddComponentParameter(42, "ConfigData", _galileoConfigData);
                    // Lets the child swap in a whole new data object; because the callback is
                    // created with this component as receiver, the component re-renders after the
                    // swap.
                    form.AddComponentParameter(43, "ConfigDataChanged", EventCallback.Factory.Create<GalileoConfigData>(this, value => _galileoConfigData = value));
                    form.CloseComponent();
                    // When disabled, the Save button is left out, and SaveConfig also returns
                    // early on IsDisabled.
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
        /// Reloads on every parameter set, including a change of Host, and only then allows
        /// rendering.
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
                // The as cast gives null both when the API returns nothing and when it returns
                // another type; either way the fallback builds defaults from fixed values and the
                // name Galileo.
                ObjectFabricConfiguration objectFabricConfiguration = await Api.GetConfigAsync(Host, "ObjectFabric_Galileo") as ObjectFabricConfiguration;
                _fabricConfigData = objectFabricConfiguration != null
                    ? new FabricConfigData(objectFabricConfiguration)
                    : new FabricConfigData("Galileo", false, true, 30, "Postgresql", "Galileo", null);
                _getError = Api.LastError;

                GalileoBackendConfiguration galileoBackendConfiguration = await Api.GetConfigAsync(Host, "Backend_Galileo") as GalileoBackendConfiguration;
                _galileoConfigData = galileoBackendConfiguration != null
                    ? new GalileoConfigData(galileoBackendConfiguration)
                    : new GalileoConfigData(new GalileoBackendConfiguration())
                    {
                        IsEnabled = false
                    };
                // Example: if the first call fails with "A" and the second with "B", the result is
                // "B"; if only the first fails, "A" stays; if both succeed, it is null.
                _getError = Api.LastError ?? _getError;
            }
            else
            {
                // The data fields keep whatever they held before; only the alert changes.
                _getError = "Host not selected";
            }
            
        }

        private async Task SaveConfig()
        {
            // Blocks a save before both records are loaded or while editing is disabled.
            if (_galileoConfigData == null || _fabricConfigData == null || IsDisabled)
                return;

            // Returns before any API call, so nothing is written when the fabric form fails
            // validation.
            if (!await _fabricConfigValidateForm.ValidateAsync())
                return;

            //Save ObjectFabric Galileo configuration
            ObjectFabricConfiguration fabricConfiguration = _fabricConfigData.GetConfiguration();
            // The returned record replaces the local one, so the form shows what the API sent
            // back; a null or mistyped result resets the form to the same defaults
            // LoadParametersAsync uses.
            fabricConfiguration = await Api.SetConfigAsync(Host, "ObjectFabric_Galileo", fabricConfiguration) as ObjectFabricConfiguration;
            _fabricConfigData = fabricConfiguration != null
                    ? new FabricConfigData(fabricConfiguration)
                    : new FabricConfigData("Galileo", false, true, 30, "Postgresql", "Galileo", null);
            // Overwrites any error left from loading, so the outcome reflects only this save.
            _getError = Api.LastError;

            //Save Galileo backend configuration
            GalileoBackendConfiguration galileoBackendConfiguration = _galileoConfigData.GetConfiguration();
            // Runs even if the fabric write reported an error, because nothing checks _getError in
            // between.
            galileoBackendConfiguration = await Api.SetConfigAsync(Host, "Backend_Galileo", galileoBackendConfiguration) as GalileoBackendConfiguration;
            _galileoConfigData = galileoBackendConfiguration != null
                    ? new GalileoConfigData(galileoBackendConfiguration)
                    : new GalileoConfigData(new GalileoBackendConfiguration())
                    {
                        IsEnabled = false
                    };
            _getError = Api.LastError ?? _getError;

            // With an error set, this render swaps the card for the alert before the message
            // appears.
            StateHasChanged();

            if (_getError == null)
            {
                // Success message hides itself after 1000 ms.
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
                // Error message stays until dismissed.
                await MessageService.Show(new MessageOption()
                {
                    Content = _getError,
                    Icon = "fa-solid fa-circle-error",
                    ShowDismiss = true,
                    Color = Color.Danger,
                    IsAutoHide = false,
                });
                // Reloads both records so the local copies drop any defaults substituted after a
                // failed write; the load resets _getError, so the card returns if the reload
                // succeeds.
                await LoadParametersAsync();
                StateHasChanged();
            }
        }

        

        /// <summary>
        /// Bound as the backend form's OnValidSubmit; the EditContext argument is not used.
        /// </summary>
        private Task OnValidSubmit(EditContext arg)
        {
            return SaveConfig();
        }
    }
}

/*
 * Shows and edits two configuration sections of the selected host in a collapsible card: a
 * storage-link section ("ObjectFabric_Ixtarel") and a backend section ("Backend_Ixtarel"). Each
 * time parameters are set, LoadParametersAsync fetches both sections through the injected API and
 * wraps them in editable data objects, and then rendering is switched on. The card body holds two
 * ValidateForm instances. Submitting the second form validates the first one through its captured
 * reference and then writes both sections back, storage link first. API errors are gathered in
 * _getError, which either replaces the whole card with a warning or is shown as a message after a
 * save.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using System;
using System.Threading.Tasks;
using EVDEFEN.Control.Data;
using BrivoLio.Configuration;

namespace EVDEFEN.Control.Components
{
    public class HostIxtarelConfig : ComponentBase
    {
        /// <summary>
        /// ShouldRender returns this flag, and it is set only after LoadParametersAsync has
        /// finished, so re-renders requested before the data is loaded are skipped.
        /// </summary>
        private bool _shouldRender;
        /// <summary>
        /// Holds the first API error from the latest load or save, or a fixed text when no host is
        /// given. While it is non-null, the render tree holds only the alert.
        /// </summary>
        private string? _getError;
        /// <summary>
        /// Assigned only by LoadParametersAsync or SaveConfig when Host is non-blank. With a blank
        /// host these stay null, but _getError is set then, so the forms that read them are not
        /// built.
        /// </summary>
        private IxtarelConfigData _ixtarelConfigData = null!;
        private FabricConfigData _fabricConfigData = null!;
        /// <summary>
        /// Set by the reference capture in the body. SaveConfig calls ValidateAsync on it because
        /// only the backend form has a submit handler, so nothing else validates the storage-link
        /// form.
        /// </summary>
        private ValidateForm _fabricConfigValidateForm = null!;

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Any load or save error replaces the entire card with a warning alert and returns
            // early, so neither form nor the header toggle is built.
            if (_getError != null)
            {
                __builder.OpenComponent<BootstrapBlazor.Components.Alert>(0);
                __builder.AddComponentParameter(1, "Color", BootstrapBlazor.Components.Color.Warning);
                __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
                {
                    __builder2.AddContent(3, _getError);
                }
                ));
                __builder.CloseComponent();
                return;
            }
            
            __builder.OpenComponent<BootstrapBlazor.Components.Card>(4);
            __builder.AddComponentParameter(5, "IsCollapsible", (bool)(true));
            __builder.AddComponentParameter(6, "HeaderText", (string)("Ixtarel (EVDEFEN)"));
            __builder.AddComponentParameter(7, "class", (string)("mt-3"));
            __builder.AddComponentParameter(8, "Collapsed", (bool)(true));
            __builder.AddComponentParameter(9, "IsShadow", (bool)(true));
            __builder.AddComponentParameter(10, "Id", (string)("Ixtarel"));
            __builder.AddAttribute(11, "HeaderTemplate", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
            {
                __builder2.OpenElement(12, "div");
                __builder2.AddAttribute(13, "class", "row w-25 g-3 form-inline justify-content-end");

                __builder2.OpenElement(14, "div");
                __builder2.AddAttribute(15, "class", "col-auto justify-content-end");
                // The header shows a small spinner instead of the toggle while the backend data
                // object has not been assigned yet.
                if (_ixtarelConfigData != null)
                {
                    __builder2.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroup>(16);
                    __builder2.AddAttribute(17, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                    {
                        __builder3.OpenComponent<BootstrapBlazor.Components.Toggle>(18);
                        __builder3.AddComponentParameter(19, "Color", BootstrapBlazor.Components.Color.Info);
                        __builder3.AddComponentParameter(20, "OnText", (string)("Enabled"));
                        __builder3.AddComponentParameter(21, "OffText", (string)("Disabled"));
                        // The toggle only displays IsEnabled. The binding is wired both ways, but
                        // IsDisabled is fixed to true, so the value cannot be changed from the
                        // header.
                        __builder3.AddComponentParameter(22, "IsDisabled", (bool)(true));
                        __builder3.AddComponentParameter(23, "Value", (bool)(_ixtarelConfigData.IsEnabled));
                        __builder3.AddComponentParameter(24, "ValueChanged", (Microsoft.AspNetCore.Components.EventCallback<bool>)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => _ixtarelConfigData.IsEnabled = __value, _ixtarelConfigData.IsEnabled))));
                        __builder3.AddComponentParameter(25, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<bool>>)(() => _ixtarelConfigData.IsEnabled));
                        __builder3.CloseComponent();
                    }
                    ));
                    __builder2.CloseComponent();
                }
                else
                {
                    __builder2.OpenComponent<BootstrapBlazor.Components.Spinner>(26);
                    __builder2.AddComponentParameter(27, "Size", BootstrapBlazor.Components.Size.ExtraSmall);
                    __builder2.CloseComponent();
                }
                __builder2.CloseElement(); 
                __builder2.CloseElement(); 
            }
            ));
            __builder.AddAttribute(28, "BodyTemplate", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
            {
                __builder2.OpenComponent<BootstrapBlazor.Components.ValidateForm>(29);
                // The storage-link form has no submit handler or button of its own. It is
                // validated only from SaveConfig, through _fabricConfigValidateForm.
                __builder2.AddComponentParameter(30, "Model", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(_fabricConfigData));
                __builder2.AddAttribute(31, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<Shared.TgConfig.BackendFabricConfig>(32);
                    __builder3.AddComponentParameter(33, "ConfigData", (EVDEFEN.Control.Data.FabricConfigData)(_fabricConfigData));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.AddComponentReferenceCapture(34, (__value) => {
                    _fabricConfigValidateForm = (BootstrapBlazor.Components.ValidateForm)__value;
                }
                );
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(35, "\n            ");
                __builder2.OpenComponent<BootstrapBlazor.Components.ValidateForm>(36);
                __builder2.AddComponentParameter(37, "Model", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(_ixtarelConfigData));
                // Submitting validates this form, and OnValidSubmit runs only when that passes;
                // the storage-link form is checked afterwards inside SaveConfig.
                __builder2.AddComponentParameter(38, "OnValidSubmit", (Func<Microsoft.AspNetCore.Components.Forms.EditContext, System.Threading.Tasks.Task>)(OnValidSubmit));
                __builder2.AddAttribute(39, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<Shared.TgConfig.BackendIxtarelConfig>(40);
                    __builder3.AddComponentParameter(41, "IsDisabled", (bool)(IsDisabled));
                    __builder3.AddComponentParameter(42, "ConfigData", (EVDEFEN.Control.Data.IxtarelConfigData)(_ixtarelConfigData));
                    // The child may hand back a whole new IxtarelConfigData instance. That
                    // instance replaces the field, and it is the one SaveConfig later reads.
                    __builder3.AddComponentParameter(43, "ConfigDataChanged", (Microsoft.AspNetCore.Components.EventCallback<EVDEFEN.Control.Data.IxtarelConfigData>)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<EVDEFEN.Control.Data.IxtarelConfigData>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => _ixtarelConfigData = __value, _ixtarelConfigData))));
                    __builder3.CloseComponent();
                    // No Save button is rendered while IsDisabled is set. SaveConfig also returns
                    // early in that case.
                    if (!IsDisabled)
                    {
                        __builder3.OpenElement(44, "div");
                        __builder3.AddAttribute(45, "class", "py-2");
                        __builder3.OpenComponent<BootstrapBlazor.Components.Button>(46);
                        __builder3.AddComponentParameter(47, "ButtonType", BootstrapBlazor.Components.ButtonType.Submit); 
                        __builder3.AddComponentParameter(48, "Icon", (string)("fa fa-save"));
                        __builder3.AddComponentParameter(49, "Text", (string)("Save"));
                        __builder3.AddComponentParameter(50, "IsAsync", true);
                        __builder3.CloseComponent();
                        __builder3.CloseElement();
                    }
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }

        /// <summary>
        /// <para>gets or sets the message service</para>
        /// </summary>
        [Inject]
        public MessageService MessageService { get; set; } = default!;

        /// <summary>
        /// <para>gets or sets the host</para>
        /// </summary>
        [Parameter]
        public string Host { get; set; } = string.Empty;

        /// <summary>
        /// <para>gets or sets a value indicating whether is disabled</para>
        /// </summary>
        [Parameter]
        public bool IsDisabled { get; set; }

        /// <summary>
        /// <para>gets or sets the api</para>
        /// </summary>
        [Inject]
        private Services.GuardApiTgConfig Api { get; set; } = default!;

        protected override bool ShouldRender() => _shouldRender;

        /// <summary>
        /// Runs on every parameter update, so a changed Host refetches both sections before
        /// rendering is enabled.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            await LoadParametersAsync();

            _shouldRender = true;
        }

        private async Task LoadParametersAsync()
        {
            // A null, empty or whitespace-only host skips both API calls and leaves the data
            // fields as they were.
            if (!string.IsNullOrWhiteSpace(Host))
            {
                // The result is cast with as, so a missing section or one of another type gives
                // null, and a default object built from fixed values is used instead.
                var t = await Api.GetConfigAsync(Host, "ObjectFabric_Ixtarel") as ObjectFabricConfiguration;
                _fabricConfigData = t != null ? new FabricConfigData(t) : new FabricConfigData("Ixtarel", false, true, 30, "Postgresql", "Ixtarel", null);
                // LastError is read right after each call; an error from the storage-link call is
                // kept even when the backend-settings call succeeds.
                _getError = Api.LastError;

                // Same fallback pattern as above. The default backend object has IsEnabled forced
                // to false, so the header toggle shows Disabled when no backend section exists.
                var config = await Api.GetConfigAsync(Host, "Backend_Ixtarel") as EVDEFEN.Travel.Ixtarel.IxtarelBackendConfiguration;
                _ixtarelConfigData = config != null ? new IxtarelConfigData(config) : new IxtarelConfigData(new EVDEFEN.Travel.Ixtarel.IxtarelBackendConfiguration())
                {
                    IsEnabled = false
                };
                _getError ??= Api.LastError;
            }
            else
            {
                _getError = "Host not selected";
            }
        }

        private async Task SaveConfig()
        {
            // Nothing is saved when either data object is missing or the component is disabled.
            if (_ixtarelConfigData is not { } || _fabricConfigData is not { } || IsDisabled) return;
            // The storage-link form is validated first; if it fails, neither section is written.
            if (!await _fabricConfigValidateForm.ValidateAsync()) return;

            var t = _fabricConfigData.GetConfiguration();
            // The value returned by the API replaces the local data. A null result falls back to
            // the same defaults used on load, so the form never keeps a null model.
            t = await Api.SetConfigAsync(Host, "ObjectFabric_Ixtarel", t) as ObjectFabricConfiguration;
            _fabricConfigData = t != null ? new FabricConfigData(t) : new FabricConfigData("Ixtarel", false, true, 30, "Postgresql", "Ixtarel", null);
            _getError = Api.LastError;

            // The backend section is written even when the first write set an error. For example,
            // if the storage-link write fails with "X" and the backend write succeeds, _getError
            // stays "X".
            var config = _ixtarelConfigData.GetConfiguration() as EVDEFEN.Travel.Ixtarel.IxtarelBackendConfiguration;
            config = await Api.SetConfigAsync(Host, "Backend_Ixtarel", config) as EVDEFEN.Travel.Ixtarel.IxtarelBackendConfiguration;
            _ixtarelConfigData = config != null ? new IxtarelConfigData(config) : new IxtarelConfigData(new EVDEFEN.Travel.Ixtarel.IxtarelBackendConfiguration())
            {
                IsEnabled = false
            };
            // As on load, the first error is kept and decides which message is
            // shown.
            _getError ??= Api.LastError;
            // Re-renders with the objects returned by the API before the message is shown. If
            // _getError is set, this render shows the alert instead of the card.
            StateHasChanged();

            // Success shows a message that hides itself after 1000 ms. An error shows a message
            // that stays until dismissed.
            if (_getError == null)
            {
                await MessageService.Show(new MessageOption()
                {
                    Content = "Saved.",
                    Icon = "fa-solid fa-circle-info",
                    ShowDismiss = true,
                    Color = BootstrapBlazor.Components.Color.Success,
                    IsAutoHide = true,
                    Delay = 1000
                });
            }
            else
            {
                await MessageService.Show(new MessageOption()
                {
                    Content = _getError,
                    Icon = "fa-solid fa-circle-error",
                    ShowDismiss = true,
                    Color = BootstrapBlazor.Components.Color.Danger,
                    IsAutoHide = false
                });
                // After an error, both sections are fetched again so the card reflects the host's
                // stored values. A successful reload resets _getError and brings the forms back.
                await LoadParametersAsync();
                StateHasChanged();
            }
        }

        /// <summary>
        /// Adapts the form's submit callback signature to SaveConfig; the EditContext argument is
        /// not used.
        /// </summary>
        private Task OnValidSubmit(EditContext arg)
        {
            return SaveConfig();
        }
    }
}

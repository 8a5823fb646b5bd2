/*
 * Renders a collapsible card for one problem detector, chosen by DetectorId, and lets the user
 * mark which of its settings to push to a host. On initialization the detector is looked up among
 * the injected configs, and its value descriptions and current data are loaded. The card body then
 * switches from a spinner to a form with Enabled, Importance and the detector's own data values.
 * Each value has a selector, and every selector or value change reports the combined selection
 * state to the parent through OnSelectorsChanged. The parent later calls SaveToAsync for a host,
 * which sends the data together with the names of the selected properties.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using EVDEFEN.Configuration;
using EVDEFEN.Control.Components;
using EVDEFEN.Control.Services;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Shared.Detectors
{
    /// <summary>
    /// Keeps its own loaded detector data object; form bindings write into that object, and nothing
    /// leaves the component until SaveToAsync runs.
    /// </summary>
    public class ProblemDetectorCfg : ComponentBase
    {
        /// <summary>
        /// Whether "Enabled" goes into the property list that SaveToAsync sends; its button flips
        /// it and a toggle change forces it on.
        /// </summary>
        private bool _enabledSelector;
        /// <summary>
        /// Whether "Importance" goes into the property list that SaveToAsync sends; its button
        /// flips it and a select change forces it on.
        /// </summary>
        private bool _importanceSelector;
        /// <summary>
        /// Stays false until OnInitializedAsync has finished loading, so ShouldRender skips
        /// re-renders before that.
        /// </summary>
        private bool _shouldRender;
        /// <summary>
        /// Null until a matching detector is found; while it is null and no error is set, the body
        /// shows a spinner.
        /// </summary>
        private ProblemDetectorData _detectorData;
        /// <summary>
        /// When non-null, this takes priority over the form and is shown as a warning alert.
        /// </summary>
        private string _getError;
        /// <summary>
        /// Value descriptions handed to the data editor; loaded together with _detectorData.
        /// </summary>
        private ConfigValueDescription[] _dataDescriptions;

        /// <summary>
        /// The body shows exactly one branch, in this priority: error alert, form, spinner.
        /// Sequence numbers are fixed per source position and let the renderer diff these branches,
        /// so each must stay unique and unchanged.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<Card>(0);
            __builder.AddComponentParameter(1, "IsCollapsible", true);
            __builder.AddComponentParameter(2, "HeaderText", DetectorId);
            __builder.AddComponentParameter(3, "class", "mt-3");
            __builder.AddComponentParameter(4, "Collapsed", true);
            __builder.AddComponentParameter(5, "IsShadow", true);
            __builder.AddAttribute(6, "BodyTemplate", (RenderFragment) (__builder2 =>
            {
                if (_getError != null)
                {
                    __builder2.OpenComponent<Alert>(7);
                    __builder2.AddComponentParameter(8, "Color", Color.Warning);
                    __builder2.AddAttribute(9, "ChildContent", (RenderFragment) (__builder3 => __builder3.AddContent(10, _getError)));
                    __builder2.CloseComponent();
                }
                else if (_detectorData != null)
                {
                    __builder2.OpenComponent<Row>(11);
                    __builder2.AddComponentParameter(12, "RowType", RowType.Normal);
                    __builder2.AddComponentParameter(13, "ItemsPerRow", ItemsPerRow.One);
                    __builder2.AddAttribute(14, "ChildContent", (RenderFragment) (__builder3 =>
                    {
                        __builder3.OpenComponent<BootstrapInputGroup>(15);
                        __builder3.AddAttribute(16, "ChildContent", (RenderFragment) (__builder4 =>
                        {
                            __builder4.OpenComponent<Button>(17);
                            __builder4.AddComponentParameter(18, "Icon", ConfigValueDescriptionEditor.GetSelectorIcon(_enabledSelector));
                            __builder4.AddComponentParameter(19, "IsOutline", true);
                            // Clicking flips Enabled in or out of the save list, then reports
                            // whether anything at all is still selected.
                            __builder4.AddComponentParameter(20, "OnClick",
                                EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                                {
                                    _enabledSelector = !_enabledSelector;
                                    return OnSelectorsChanged.InvokeAsync(HasSelection);
                                }));
                            __builder4.CloseComponent();
                            __builder4.AddMarkupContent(21, "\n                        ");
                            __builder4.OpenComponent<BootstrapInputGroupLabel>(22);
                            __builder4.AddComponentParameter(23, "DisplayText", "Enabled");
                            __builder4.AddComponentParameter(24, "class", "input-label");
                            __builder4.CloseComponent();
                            __builder4.AddMarkupContent(25, "\n                        ");
                            __builder4.OpenComponent<Toggle>(26);
                            __builder4.AddComponentParameter(27, "Color", Color.Info);
                            // Changing the value always selects it, so an edited value is not left
                            // out of a save; true is reported directly because a selection now
                            // exists.
                            __builder4.AddComponentParameter(28, "OnValueChanged", (System.Func<bool, Task>)((_ =>
                            {
                                _enabledSelector = true;
                                return OnSelectorsChanged.InvokeAsync(true);
                            })));
                            __builder4.AddComponentParameter(29, "OnText", "Enabled");
                            __builder4.AddComponentParameter(30, "OffText", "Disabled");
                            __builder4.AddComponentParameter(31, "Value", _detectorData.Enabled);
                            // Two-way binding writes straight into _detectorData, the object later
                            // sent by SaveToAsync.
                            __builder4.AddComponentParameter(32, "ValueChanged",
                                EventCallback.Factory.Create<bool>(this, __value => _detectorData.Enabled = __value));
                            __builder4.AddComponentParameter(33, "ValueExpression",
                                (System.Linq.Expressions.Expression<System.Func<bool>>) (() => _detectorData.Enabled));
                            __builder4.CloseComponent();
                        }));
                        __builder3.CloseComponent();
                        __builder3.AddMarkupContent(34, "\n                    ");
                        __builder3.OpenComponent<BootstrapInputGroup>(35);
                        __builder3.AddAttribute(36, "ChildContent", (RenderFragment) (__builder4 =>
                        {
                            __builder4.OpenComponent<Button>(37);
                            __builder4.AddComponentParameter(38, "Icon", ConfigValueDescriptionEditor.GetSelectorIcon(_importanceSelector));
                            __builder4.AddComponentParameter(39, "IsOutline", true);
                            // Same flip-and-report logic as the Enabled button, but for
                            // Importance.
                            __builder4.AddComponentParameter(40, "OnClick",
                                EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                                {
                                    _importanceSelector = !_importanceSelector;
                                    return OnSelectorsChanged.InvokeAsync(HasSelection);
                                }));
                            __builder4.CloseComponent();
                            __builder4.AddMarkupContent(41, "\n                        ");
                            __builder4.OpenComponent<BootstrapInputGroupLabel>(42);
                            __builder4.AddComponentParameter(43, "DisplayText", "Importance");
                            __builder4.AddComponentParameter(44, "class", "input-label");
                            __builder4.CloseComponent();
                            __builder4.AddMarkupContent(45, "\n                        ");
                            __builder4.OpenComponent<Select<ProblemImportanceEnum>>(46);
                            // As with the toggle, choosing a value also selects Importance for
                            // saving.
                            __builder4.AddComponentParameter(47, "OnValueChanged", (System.Func<ProblemImportanceEnum, Task>)((_ =>
                            {
                                _importanceSelector = true;
                                return OnSelectorsChanged.InvokeAsync(true);
                            })));
                            __builder4.AddComponentParameter(48, "Value", _detectorData.Importance);
                            __builder4.AddComponentParameter(49, "ValueChanged",
                                EventCallback.Factory.Create<ProblemImportanceEnum>(this, __value => _detectorData.Importance = __value));
                            __builder4.AddComponentParameter(50, "ValueExpression",
                                (System.Linq.Expressions.Expression<System.Func<ProblemImportanceEnum>>) (() => _detectorData.Importance));
                            // Shows a bell icon before the chosen item's text; a null context
                            // renders an empty span.
                            __builder4.AddAttribute(51, "DisplayTemplate", (RenderFragment<SelectedItem>) (context => __builder5 =>
                            {
                                __builder5.AddMarkupContent(52, "<i class=\"fas fa-bell\"></i>\n                                ");
                                __builder5.OpenElement(53, "span");
                                __builder5.AddContent(54, context?.Text);
                                __builder5.CloseElement();
                            }));
                            __builder4.CloseComponent();
                        }));
                        __builder3.CloseComponent();
                        __builder3.AddMarkupContent(55, "\n                    ");
                        // Editor for the detector-specific values; its own selectors feed
                        // HasSelection and SelectedProperties, and its selector changes are
                        // forwarded through OnEditorSelectorsChanged.
                        __builder3.OpenComponent<ConfigValueDescriptionEditor>(56);
                        __builder3.AddComponentParameter(57, "DataDescriptions", _dataDescriptions);
                        __builder3.AddComponentParameter(58, "Data", _detectorData.Data);
                        __builder3.AddComponentParameter(59, "UseSelectors", true);
                        __builder3.AddComponentParameter(60, "OnSelectorsChanged",
                            EventCallback.Factory.Create<bool>(this, OnEditorSelectorsChanged));
                        // DataEditor is assigned only once this branch renders, so HasSelection,
                        // SelectedProperties and SaveToAsync rely on the form having been shown.
                        __builder3.AddComponentReferenceCapture(61, __value => { DataEditor = (ConfigValueDescriptionEditor) __value; });
                        __builder3.CloseComponent();
                    }));
                    __builder2.CloseComponent();
                }
                else
                {
                    // Shown when no data has loaded, which includes a null DetectorId or an Id
                    // that matches no detector, since loading then leaves _detectorData null.
                    __builder2.OpenComponent<Spinner>(62);
                    __builder2.AddComponentParameter(63, "SpinnerType", SpinnerType.Border);
                    __builder2.AddComponentParameter(64, "Size", Size.Small);
                    __builder2.CloseComponent();
                }
            }));
            __builder.CloseComponent();
        }

        /// <summary>
        /// Matched case-insensitively against each injected detector's Id, for example "abc"
        /// matches "ABC"; it is also the card header text.
        /// </summary>
        [Parameter]
        [EditorRequired]
        public string DetectorId { get; set; }

        /// <summary>
        /// Receives HasSelection after every selector or value change in this card or its data
        /// editor.
        /// </summary>
        [Parameter]
        public EventCallback<bool> OnSelectorsChanged { get; set; }

        /// <summary>
        /// Returns false until initialization finishes.
        /// </summary>
        protected override bool ShouldRender() => _shouldRender;

        /// <summary>
        /// All registered detector configs; LoadDataAsync takes the first one whose Id matches.
        /// </summary>
        [Inject] 
        private IEnumerable<IProblemDetectorConfig> AllDetectors { get; set; } = null;

        [Inject] 
        private ControlledHosts ControlledHosts { get; set; } = null;

        [Inject] 
        private ToastService ToastService { get; set; } = null;

        /// <summary>
        /// Used by SaveToAsync to send the update for one host.
        /// </summary>
        [Inject] 
        private GuardApiDetectors Api { get; set; } = null;

        /// <summary>
        /// Runs synchronously and returns a completed task. It returns early, leaving the fields as
        /// they were, when there is no Id or no detector matches.
        /// </summary>
        private Task LoadDataAsync()
        {
            if (DetectorId == null) return Task.CompletedTask;
            IProblemDetectorConfig detector = AllDetectors.FirstOrDefault(x => string.Equals(x.Id, DetectorId, System.StringComparison.OrdinalIgnoreCase));
            if (detector == null) return Task.CompletedTask;

            // Materialized here, so the editor receives a fixed array instead of an enumeration.
            _dataDescriptions = detector.GetDataDescriptions().ToArray();

            _detectorData = detector.GetDetectorData();
            // Loading makes no API call, so no API error applies here and the body shows the
            // loaded form.
            _getError = null;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Rendering is enabled only after loading completes, so any re-render request during the
        /// load is ignored.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await LoadDataAsync();
            _shouldRender = true;
        }

        public ConfigValueDescriptionEditor DataEditor { get; set; } = null;

        /// <summary>
        /// True if any selector is on, whether in this card or inside the data editor; this
        /// requires DataEditor to have been captured.
        /// </summary>
        public bool HasSelection => _enabledSelector || _importanceSelector || DataEditor.HasSelection;

        /// <summary>
        /// Returns "No detector loaded" when nothing is loaded, null without calling the API when
        /// no property is selected, and otherwise the API's string result.
        /// </summary>
        public Task<string> SaveToAsync(string hostId)
        {
            if (_detectorData == null || DetectorId == null)
                return Task.FromResult("No detector loaded");

            // Copies the editor's current data into the object being sent, so editor changes are
            // included in the update.
            _detectorData.Data = DataEditor.Data;
            string[] selectedProperties = SelectedProperties;
            if (selectedProperties.Length == 0) return Task.FromResult((string)null);

            // Sends the whole data object along with the selected property names for the given
            // host.
            return Api.UpdateDetectorDataAsync(hostId, DetectorId, _detectorData, selectedProperties);
        }

        /// <summary>
        /// Editor selections come first, named using the "Data." prefix passed to the editor,
        /// followed by "Enabled" and "Importance" when selected. For example, one editor selection
        /// plus both local selectors gives three names, and an empty result makes SaveToAsync skip
        /// the API call.
        /// </summary>
        public string[] SelectedProperties
        {
            get
            {
                List<string> result = DataEditor.SelectedProperties("Data.").ToList();
                if (_enabledSelector) result.Add("Enabled");
                if (_importanceSelector) result.Add("Importance");
                return result.ToArray();
            }
        }

        /// <summary>
        /// Reports the combined state rather than the editor's own bool, so the parent also sees
        /// this card's Enabled and Importance selections.
        /// </summary>
        private Task OnEditorSelectorsChanged()
        {
            return OnSelectorsChanged.InvokeAsync(HasSelection);
        }
    }
}

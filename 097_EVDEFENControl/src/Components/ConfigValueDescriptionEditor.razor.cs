/*
 * Renders one labelled input for each configuration option description and keeps the string-valued
 * Data dictionary in step with what the user edits. OnParametersSet creates, for each description
 * key, a BindHelper seeded from Data and a selector flag set to false. BuildRenderTree then walks
 * the descriptions by Order, wrapping each in a Row and a Tooltip, and BuildInputGroup picks the
 * input component from the DataType. Every change handler updates the typed helper, marks that key
 * as selected, writes the helper's string form into Data and raises OnSelectorsChanged. Callers
 * read HasSelection or SelectedProperties to learn which keys are flagged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

using BootstrapBlazor.Components;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

using EVDEFEN.Control.Data;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Components
{
    /// <summary>
    /// The render tree is built by hand, so each sequence number stays a fixed constant at its call
    /// site; Blazor's diffing matches frames between renders by these numbers.
    /// </summary>
    public class ConfigValueDescriptionEditor : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The property pattern sends both a null and an empty array to the message branch;
            // OrderBy is stable, so entries with equal Order keep their array order.
            if (DataDescriptions is {Length: not 0})
            {
                foreach (var valueDescription in DataDescriptions.OrderBy(x => x.Order))
                {
                    var key = valueDescription.Key;
                    __builder.OpenComponent<Row>(0);
                    // Problem filter rows span two columns and every other type spans one; the
                    // cast makes the passed value an int? rather than a plain int.
                    __builder.AddComponentParameter(1, "ColSpan",
                        (int?)(valueDescription.DataType == ConfigDataTypeEnum.ProblemFilter ? 2 : 1));
                    // The child fragment runs only when Row renders its content, so the helper
                    // values are read at that time.
                    __builder.AddAttribute(2, "ChildContent",
                        (RenderFragment)(rowBuilder => BuildOptionTooltip(rowBuilder, valueDescription, key)));
                    __builder.CloseComponent();
                }
            }
            else
            {
                // Uses its own sequence number, separate from the ones inside the loop.
                __builder.AddMarkupContent(64, "<span>No additional options.</span>");
            }
        }

        private void BuildOptionTooltip(RenderTreeBuilder builder, ConfigValueDescription valueDescription, string key)
        {
            // The tooltip attaches through the ".input-label" selector, which matches the class
            // BuildInputGroup puts on the label, so hovering the label shows the description.
            builder.OpenComponent<Tooltip>(3);
            builder.AddComponentParameter(4, "Placement", Placement.Auto);
            builder.AddComponentParameter(5, "Title", valueDescription.Description);
            builder.AddComponentParameter(6, "Selector", ".input-label");
            // The description is rendered as markup only when DescriptionIsHtml is set on that
            // entry.
            builder.AddComponentParameter(7, "IsHtml", valueDescription.DescriptionIsHtml);
            builder.AddAttribute(8, "ChildContent",
                (RenderFragment)(tooltipBuilder =>
                {
                    tooltipBuilder.OpenComponent<BootstrapInputGroup>(9);
                    tooltipBuilder.AddAttribute(10, "ChildContent",
                        (RenderFragment)(groupBuilder => BuildInputGroup(groupBuilder, valueDescription, key)));
                    tooltipBuilder.CloseComponent();
                }));
            builder.CloseComponent();
        }

        private void BuildInputGroup(RenderTreeBuilder builder, ConfigValueDescription valueDescription, string key)
        {
            // The selector button appears only when selectors are enabled and the editor is not
            // disabled; clicking it toggles the key's flag through SelectorChanged.
            if (UseSelectors && !IsDisabled)
            {
                builder.OpenComponent<Button>(11);
                builder.AddComponentParameter(12, "Icon", GetSelectorIcon(key));
                builder.AddComponentParameter(13, "IsOutline", true);
                builder.AddComponentParameter(14, "OnClick",
                    EventCallback.Factory.Create<MouseEventArgs>(this, () => SelectorChanged(key)));
                builder.CloseComponent();
            }

            builder.OpenComponent<BootstrapInputGroupLabel>(15);
            builder.AddComponentParameter(16, "DisplayText", valueDescription.Title);
            builder.AddComponentParameter(17, "class", "input-label");
            builder.CloseComponent();

            // Every case indexes _bindHelpers[key], so a key that OnParametersSet never added
            // throws KeyNotFoundException here; an unhandled DataType reaches the default branch
            // and throws.
            switch (valueDescription.DataType)
            {
                case ConfigDataTypeEnum.String:
                case ConfigDataTypeEnum.Password: // the Telegram channel's bot token
                    // String and Password share one plain text input with a width attribute of
                    // 120.
                    builder.OpenComponent<BootstrapInput<string>>(18);
                    builder.AddComponentParameter(19, "Value", _bindHelpers[key].Text);
                    builder.AddComponentParameter(20, "size", "120");
                    builder.AddComponentParameter(21, "OnValueChanged",
                        (Func<string, Task>)(s => StringOptionChanged(key, s)));
                    builder.AddComponentParameter(22, "IsDisabled", IsDisabled);
                    builder.CloseComponent();
                    break;
                case ConfigDataTypeEnum.Boolean:
                    builder.OpenComponent<Toggle>(23);
                    // Toggle is both two-way bound, with ValueChanged writing Boolean, and given
                    // OnValueChanged; the latter also updates Data and raises the selector
                    // callback.
                    builder.AddComponentParameter(24, "OnValueChanged",
                        (Func<bool, Task>)(b => BooleanOptionChanged(key, b)));
                    builder.AddComponentParameter(25, "OnText", "On");
                    builder.AddComponentParameter(26, "OffText", "Off");
                    builder.AddComponentParameter(27, "IsDisabled", IsDisabled);
                    builder.AddComponentParameter(28, "Value", _bindHelpers[key].Boolean);
                    builder.AddComponentParameter(29, "ValueChanged",
                        EventCallback.Factory.Create<bool>(this,
                            (Action<bool>)(b => _bindHelpers[key].Boolean = b)));
                    builder.AddComponentParameter(30, "ValueExpression",
                        (Expression<Func<bool>>)(() => _bindHelpers[key].Boolean));
                    builder.CloseComponent();
                    break;
                case ConfigDataTypeEnum.Cron:
                    // Cron input is wrapped in a second tooltip that shows the format help as
                    // HTML.
                    builder.OpenComponent<Tooltip>(31);
                    builder.AddComponentParameter(32, "Title", CronTooltip);
                    builder.AddComponentParameter(33, "IsHtml", true);
                    builder.AddAttribute(34, "ChildContent",
                        (RenderFragment)(cronBuilder =>
                        {
                            cronBuilder.OpenComponent<BootstrapInput<string>>(35);
                            cronBuilder.AddComponentParameter(36, "Value", _bindHelpers[key].Text);
                            cronBuilder.AddComponentParameter(37, "OnValueChanged",
                                (Func<string, Task>)(s => StringOptionChanged(key, s)));
                            cronBuilder.AddComponentParameter(38, "IsDisabled", IsDisabled);
                            cronBuilder.CloseComponent();
                        }));
                    builder.CloseComponent();
                    break;
                case ConfigDataTypeEnum.Interval:
                    builder.OpenComponent<TimeSpanInput>(39);
                    // A helper with no interval yet is shown as zero.
                    builder.AddComponentParameter(40, "Value", _bindHelpers[key].Interval ?? TimeSpan.Zero);
                    builder.AddComponentParameter(41, "IsDisabled", IsDisabled);
                    builder.AddComponentParameter(42, "OnValueChanged",
                        (Func<TimeSpan, Task>)(v => IntervalOptionChanged(key, v)));
                    builder.CloseComponent();
                    break;
                case ConfigDataTypeEnum.ProblemFilter:
                    // This editor reports edits through ValueChanged, not OnValueChanged, but it
                    // reaches the same Data update pattern.
                    builder.OpenComponent<ProblemFilterEditor>(43);
                    builder.AddComponentParameter(44, "Value", _bindHelpers[key].Filter);
                    builder.AddComponentParameter(45, "IsDisabled", IsDisabled);
                    builder.AddComponentParameter(46, "ValueChanged",
                        EventCallback.Factory.Create<ProblemFilter>(this,
                            f => ProblemFilterOptionChanged(key, f)));
                    builder.CloseComponent();
                    break;
                case ConfigDataTypeEnum.Integer:
                    builder.OpenComponent<BootstrapInputNumber<int>>(47);
                    builder.AddComponentParameter(48, "Value", _bindHelpers[key].Integer);
                    builder.AddComponentParameter(49, "IsDisabled", IsDisabled);
                    builder.AddComponentParameter(50, "OnValueChanged",
                        (Func<int, Task>)(n => IntegerOptionChanged(key, n)));
                    builder.CloseComponent();
                    break;
                case ConfigDataTypeEnum.Double:
                    // Doubles use a generic text input, while integers use the numeric input
                    // component.
                    builder.OpenComponent<BootstrapInput<double>>(51);
                    builder.AddComponentParameter(52, "Value", _bindHelpers[key].Double);
                    builder.AddComponentParameter(53, "IsDisabled", IsDisabled);
                    builder.AddComponentParameter(54, "OnValueChanged",
                        (Func<double, Task>)(n => DoubleOptionChanged(key, n)));
                    builder.CloseComponent();
                    break;
                case ConfigDataTypeEnum.Enum:
                    builder.OpenComponent<EnumSelect>(55);
                    builder.AddComponentParameter(56, "Value", _bindHelpers[key].Text);
                    builder.AddComponentParameter(57, "Descriptions", valueDescription.EnumDescriptions);
                    builder.AddComponentParameter(58, "IsDisabled", IsDisabled);
                    builder.AddComponentParameter(59, "OnValueChanged",
                        (Func<string, Task>)(s => EnumOptionChanged(key, s)));
                    builder.CloseComponent();
                    break;
                case ConfigDataTypeEnum.TelegramChatId:
                    builder.OpenComponent<TelegramChatSelector>(60);
                    builder.AddComponentParameter(61, "Value", _bindHelpers[key].Text);
                    builder.AddComponentParameter(62, "IsDisabled", IsDisabled);
                    builder.AddComponentParameter(63, "OnValueChanged",
                        (Func<string, Task>)(s => StringOptionChanged(key, s ?? string.Empty)));
                    builder.CloseComponent();
                    break;
                default:
                    // nameof yields just "DataType" as the parameter name.
                    throw new ArgumentOutOfRangeException(nameof(valueDescription.DataType), $"Unknown {valueDescription.DataType}");
            }
        }
    
        /// <summary>
        /// Typed values per option key. Each entry is created once and never removed, so a later
        /// change to Data for an existing key does not reseed it.
        /// </summary>
        private readonly Dictionary<string,BindHelper> _bindHelpers = new();
        /// <summary>
        /// Per-key selection flags. They start false and become true on any edit or when the
        /// selector button is toggled on.
        /// </summary>
        private readonly Dictionary<string,bool> _selectors = new();

        /// <summary>
        /// Raised with true after every edit, and with HasSelection after a selector toggle.
        /// </summary>
        [Parameter] public EventCallback<bool> OnSelectorsChanged { get; set; }
        /// <summary>
        /// Contains &lt;br/&gt; tags because the cron tooltip renders with IsHtml set to true.
        /// </summary>
        public string CronTooltip => "Use one of formats:<br/>" +
                                     "MINUTES HOURS DAYS MONTHS DAYS-OF-WEEK or<br/>" +
                                     "SECONDS MINUTES HOURS DAYS MONTHS DAYS-OF-WEEK";

        /// <summary>
        /// The component writes into this dictionary instance in place, so a parent that passed its
        /// own dictionary sees edits without any extra callback.
        /// </summary>
        [Parameter, EditorRequired] public Dictionary<string, string> Data { get; set; } = new();
        /// <summary>
        /// Declared non-null but may still be null; both BuildRenderTree and OnParametersSet check
        /// for that.
        /// </summary>
        [Parameter, EditorRequired] public ConfigValueDescription[] DataDescriptions { get; set; } = null!;
        [Parameter] public bool UseSelectors { get; set; }
        [Parameter] public bool IsDisabled { get; set; }
        
        protected override void OnParametersSet()
        {
            // If a parent passes null, edits go into this fresh dictionary and stay local to the
            // component.
            Data ??= new Dictionary<string, string>();

            if (DataDescriptions != null)
            {
                foreach (var dataDescription in DataDescriptions)
                {
                    // Keys already seen keep their helper and flag; a duplicate key later in the
                    // same array is skipped.
                    if (!_bindHelpers.ContainsKey(dataDescription.Key))
                    {
                        // A missing key yields a default KeyValuePair, so the helper gets null.
                        // For example, with Data {"Port":"8080"} and a description key "Timeout",
                        // the helper is built with null.
                        var valX = Data.FirstOrDefault(y => y.Key == dataDescription.Key);
                        _bindHelpers.Add(dataDescription.Key, new BindHelper(dataDescription.DataType,valX.Value));
                        _selectors.TryAdd(dataDescription.Key, false);
                    }

                }
            }
        }

        /// <summary>
        /// Every handler below follows the same order: set the typed value, flag the key, write the
        /// helper's string into Data, await the parent callback, then re-render.
        /// </summary>
        private async Task BooleanOptionChanged(string key, bool b)
        {
            _bindHelpers[key].Boolean = b;
            _selectors[key] = true;
            Data[key] = _bindHelpers[key].ToString();
            // Passes true without checking the flags, because the edit has just flagged this key.
            await OnSelectorsChanged.InvokeAsync(true);
            StateHasChanged();
        }
        /// <summary>
        /// Shared by String, Password, Cron and Telegram chat inputs.
        /// </summary>
        private async Task StringOptionChanged(string key, string s)
        {
            _bindHelpers[key].Text = s;
            _selectors[key] = true;
            Data[key] = _bindHelpers[key].ToString();
            await OnSelectorsChanged.InvokeAsync(true);
            StateHasChanged();
        }
        private async Task IntervalOptionChanged(string key, TimeSpan value)
        {
            _bindHelpers[key].Interval = value;
            _selectors[key] = true;
            Data[key] = _bindHelpers[key].ToString();
            await OnSelectorsChanged.InvokeAsync(true);
            StateHasChanged();
        }
        private async Task IntegerOptionChanged(string key, int i)
        {
            _bindHelpers[key].Integer = i;
            _selectors[key] = true;
            Data[key] = _bindHelpers[key].ToString();
            await OnSelectorsChanged.InvokeAsync(true);
            StateHasChanged();
        }
        private async Task DoubleOptionChanged(string key, double d)
        {
            _bindHelpers[key].Double = d;
            _selectors[key] = true;
            Data[key] = _bindHelpers[key].ToString();
            await OnSelectorsChanged.InvokeAsync(true);
            StateHasChanged();
        }
        /// <summary>
        /// Stores the chosen enum name as text, exactly like a string edit.
        /// </summary>
        private async Task EnumOptionChanged(string key, string s)
        {
            _bindHelpers[key].Text = s;
            _selectors[key] = true;
            Data[key] = _bindHelpers[key].ToString();
            await OnSelectorsChanged.InvokeAsync(true);
            StateHasChanged();
        }
        private async Task ProblemFilterOptionChanged(string key, ProblemFilter problemFilter)
        {
            _bindHelpers[key].Filter = problemFilter;
            _selectors[key] = true;
            Data[key] = _bindHelpers[key].ToString();
            await OnSelectorsChanged.InvokeAsync(true);
            StateHasChanged();
        }
        /// <summary>
        /// Throws for a key that has no selector flag.
        /// </summary>
        private string GetSelectorIcon(string key)
        {
            return GetSelectorIcon(_selectors[key]);
        }

        /// <summary>
        /// Public and static, so other code can use the same two class strings for a checked or
        /// unchecked state.
        /// </summary>
        public static string GetSelectorIcon(bool state)
        {
            return state? "bi bi-check2-circle" : "bi bi-circle";
        }

        /// <summary>
        /// Toggles the flag in either direction and reports the overall state. For example,
        /// clearing the only true flag sends false.
        /// </summary>
        private async Task SelectorChanged(string key)
        {
            _selectors[key] = !_selectors[key];
            await OnSelectorsChanged.InvokeAsync(HasSelection);
            StateHasChanged();
        }

        /// <summary>
        /// False when no flag is set, including when there are no options at all.
        /// </summary>
        public bool HasSelection => _selectors.Values.Any(x => x);
        public string[] SelectedProperties(string prefix)
        {
            // Only flagged keys are returned, each with the prefix prepended. For example, prefix
            // "Opt." with A=true and B=false gives ["Opt.A"].
            return _selectors.Where(x=>x.Value).Select(x=>prefix+x.Key).ToArray();
        }
    }
}

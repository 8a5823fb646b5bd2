/*
 * Renders an editing card for a Galileo backend configuration and shows a spinner until the parent
 * supplies ConfigData. BuildRenderTree hands the card's header and body to BuildHeader and
 * BuildBody, and BuildRows then emits nine labelled input groups, each wrapping a toggle or
 * text-input fragment. Each field's setter lambda writes straight into the ConfigData instance the
 * parent passed in. Only the copy-paste control replaces ConfigData as a whole and raises
 * ConfigDataChanged. IsDisabled is forwarded to every input and to the copy-paste control.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Newtonsoft.Json;
using System;
using System.Linq.Expressions;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using EVDEFEN.Control.Data;
using EVDEFEN.Guard.Notifiers;

namespace EVDEFEN.Control.Shared.TgConfig
{
    public class BackendGalileoConfig : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Until the parent supplies a configuration object, a spinner is drawn instead of the
            // card. This also keeps BuildRows from dereferencing a null ConfigData.
            if (ConfigData != null)
            {
                __builder.OpenComponent<BootstrapBlazor.Components.Card>(0);
                __builder.AddAttribute(1, "HeaderText", "Backend_Galileo");
                __builder.AddAttribute(2, "class", "my-2");
                __builder.AddAttribute(3, "HeaderTemplate", (RenderFragment)BuildHeader);
                __builder.AddAttribute(4, "BodyTemplate", (RenderFragment)BuildBody);
                __builder.CloseComponent();
            }
            else
            {
                __builder.OpenComponent<Spinner>(5);
                __builder.CloseComponent();
            }
        }

        private void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row w-25 g-3 form-inline justify-content-end");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col-auto justify-content-end");
            builder.OpenComponent<CopyPaste<GalileoConfigData>>(4);
            builder.AddAttribute(5, "IsDisabled", IsDisabled);
            builder.AddAttribute(6, "Value", ConfigData);
            // The copy-paste control hands back a whole GalileoConfigData object, so it needs its
            // own handler rather than a per-field setter.
            builder.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<GalileoConfigData>(this, OnConfigDataChanged));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// This replaces the object reference and tells the parent about it. Returning the
        /// callback's task lets the framework await the parent before re-rendering.
        /// </summary>
        private Task OnConfigDataChanged(GalileoConfigData value)
        {
            ConfigData = value;
            return ConfigDataChanged.InvokeAsync(ConfigData);
        }

        private void BuildBody(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Row>(0);
            builder.AddAttribute(1, "RowType", RowType.Normal);
            builder.AddAttribute(2, "ItemsPerRow", ItemsPerRow.One);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)BuildRows);
            builder.CloseComponent();
        }

        private void BuildRows(RenderTreeBuilder builder)
        {
            // The numbers 0 to 8 are region sequence numbers. Every group reuses the same inner
            // numbering, so these outer numbers are what tell the nine groups apart during
            // diffing.
            AddInputGroup(builder, 0, "Enabled",
                BuildToggle("Enabled", "Disabled", ConfigData.IsEnabled, value => ConfigData.IsEnabled = value, () => ConfigData.IsEnabled));
            AddInputGroup(builder, 1, "Target branch",
                BuildTextInput<BootstrapInput<string>>(ConfigData.TargetBranch, value => ConfigData.TargetBranch = value, () => ConfigData.TargetBranch));
            AddInputGroup(builder, 2, "Origin application",
                BuildTextInput<BootstrapInput<string>>(ConfigData.OriginApplication, value => ConfigData.OriginApplication = value, () => ConfigData.OriginApplication));
            AddInputGroup(builder, 3, "Base URL",
                BuildTextInput<BootstrapInput<string>>(ConfigData.BaseUrl, value => ConfigData.BaseUrl = value, () => ConfigData.BaseUrl));
            AddInputGroup(builder, 4, "PCC",
                BuildTextInput<BootstrapInput<string>>(ConfigData.Pcc, value => ConfigData.Pcc = value, () => ConfigData.Pcc));
            AddInputGroup(builder, 5, "User",
                BuildTextInput<BootstrapInput<string>>(ConfigData.User, value => ConfigData.User = value, () => ConfigData.User));
            AddInputGroup(builder, 6, "Password",
                BuildTextInput<BootstrapInput<string>>(ConfigData.Password, value => ConfigData.Password = value, () => ConfigData.Password));
            AddInputGroup(builder, 7, "Close Common Pool On Exit",
                BuildToggle("Close", "Leave open", ConfigData.CloseCommonPoolOnExit, value => ConfigData.CloseCommonPoolOnExit = value, () => ConfigData.CloseCommonPoolOnExit));
            AddInputGroup(builder, 8, "Description",
                BuildTextInput<Textarea>(ConfigData.Description, value => ConfigData.Description = value, () => ConfigData.Description));
        }

        /// <summary>
        /// Wraps an input fragment in an input group with a text label in front of it. The whole
        /// group sits in its own region so that calling this helper repeatedly with identical
        /// internal sequence numbers stays valid.
        /// </summary>
        private static void AddInputGroup(RenderTreeBuilder builder, int sequence, string label, RenderFragment input)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<BootstrapInputGroup>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(groupBuilder =>
            {
                groupBuilder.OpenComponent<BootstrapInputGroupLabel>(0);
                groupBuilder.AddAttribute(1, "DisplayText", label);
                groupBuilder.CloseComponent();
                groupBuilder.AddMarkupContent(2, "\n");
                // The input fragment starts its own numbering at 0. Placing it in a nested region
                // keeps those numbers from colliding with the label's 0 to 2 in this builder.
                groupBuilder.OpenRegion(3);
                input(groupBuilder);
                groupBuilder.CloseRegion();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// The value is captured when the fragment is built, while the setter writes to ConfigData
        /// when the toggle changes. Because the callback is created with this as its receiver, the
        /// component re-renders after the setter runs, which rebuilds the fragment with the new
        /// value.
        /// </summary>
        private RenderFragment BuildToggle(string onText, string offText, bool value, Action<bool> setter, Expression<Func<bool>> expression)
        {
            return builder =>
            {
                builder.OpenComponent<Toggle>(0);
                builder.AddAttribute(1, "OnText", onText);
                builder.AddAttribute(2, "OffText", offText);
                builder.AddAttribute(3, "IsDisabled", IsDisabled);
                builder.AddAttribute(4, "Value", value);
                builder.AddAttribute(5, "ValueChanged", EventCallback.Factory.Create<bool>(this, setter));
                builder.AddAttribute(6, "ValueExpression", expression);
                builder.CloseComponent();
            };
        }

        /// <summary>
        /// TInput must accept IsDisabled, a string Value, ValueChanged and ValueExpression
        /// parameters. The same builder therefore serves both the single-line inputs and the
        /// Textarea used for Description.
        /// </summary>
        private RenderFragment BuildTextInput<TInput>(string value, Action<string> setter, Expression<Func<string>> expression)
            where TInput : IComponent
        {
            return builder =>
            {
                builder.OpenComponent<TInput>(0);
                builder.AddAttribute(1, "IsDisabled", IsDisabled);
                builder.AddAttribute(2, "Value", value);
                builder.AddAttribute(3, "ValueChanged", EventCallback.Factory.Create<string>(this, setter));
                builder.AddAttribute(4, "ValueExpression", expression);
                builder.CloseComponent();
            };
        }

        /// <summary>
        /// Field edits change properties on this object in place. Only a replacement from the
        /// copy-paste control reassigns the reference.
        /// </summary>
        [Parameter]
        public EVDEFEN.Control.Data.GalileoConfigData ConfigData { get; set; }
        /// <summary>
        /// This is raised only by OnConfigDataChanged, not on each field edit.
        /// </summary>
        [Parameter]
        public EventCallback<EVDEFEN.Control.Data.GalileoConfigData> ConfigDataChanged { get; set; }
        /// <summary>
        /// When set, this disables every toggle and text input as well as the copy-paste control in
        /// the header.
        /// </summary>
        [Parameter]
        public bool IsDisabled { get; set; }
    }
}

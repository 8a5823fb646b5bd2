/*
 * Builds, in code rather than markup, a BootstrapBlazor card for editing one SabreConfigData
 * object: a header with a copy-paste control, and a body of labelled inputs plus two editable
 * tables for users and home places. Each helper writes into the builder it is given, and wraps its
 * output in a region so its own sequence numbers can restart at 0 on every call. Field edits go
 * through setter lambdas that write straight into the current ConfigData, while only the
 * copy-paste path replaces the object and raises ConfigDataChanged. IsDisabled is read at render
 * time and passed to every input, and it also hides the table toolbars.
 */
namespace EVDEFEN.Control.Shared.TgConfig;

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using EVDEFEN.Control.Data;

public class BackendSabreConfig : ComponentBase
{
    [Parameter]
    public SabreConfigData ConfigData { get; set; }

    [Parameter]
    public EventCallback<SabreConfigData> ConfigDataChanged { get; set; }

    [Parameter]
    public bool IsDisabled { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Until the parent supplies ConfigData, a spinner is shown instead; it uses sequence 5 so
        // its frame never shares a number with the card branch.
        if (ConfigData != null)
        {
            builder.OpenComponent<Card>(0);
            builder.AddComponentParameter(1, "HeaderText", "Backend_Sabre");
            builder.AddAttribute(2, "class", "my-2");
            // The cast turns the method group into a RenderFragment that the Card invokes when it
            // renders its header; the body template below works the same way.
            builder.AddAttribute(3, "HeaderTemplate", (RenderFragment)RenderHeader);
            builder.AddAttribute(4, "BodyTemplate", (RenderFragment)RenderBody);
            builder.CloseComponent();
        }
        else
        {
            builder.OpenComponent<Spinner>(5);
            builder.CloseComponent();
        }
    }

    private void RenderHeader(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "row w-25 g-3 form-inline justify-content-end");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "col-auto justify-content-end");
        builder.OpenComponent<CopyPaste<SabreConfigData>>(4);
        builder.AddComponentParameter(5, "IsDisabled", IsDisabled);
        builder.AddComponentParameter(6, "Value", ConfigData);
        // A pasted value replaces the whole ConfigData reference, so the parent is told through
        // ConfigDataChanged, which lets a two-way binding pick up the new object.
        builder.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<SabreConfigData>(this, async value =>
        {
            ConfigData = value;
            await ConfigDataChanged.InvokeAsync(ConfigData);
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
    }

    private void RenderBody(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Row>(0);
        builder.AddComponentParameter(1, "RowType", RowType.Normal);
        builder.AddComponentParameter(2, "ItemsPerRow", ItemsPerRow.One);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)RenderFields);
        builder.CloseComponent();
    }

    private void RenderFields(RenderTreeBuilder builder)
    {
        // Each field passes the current value, a setter that writes into ConfigData, and an
        // expression naming the same property. The group numbers 0 to 7 only need to differ from
        // one another, because RenderInputGroup opens a region at each one.
        RenderInputGroup(builder, 0, "Enabled", content => RenderToggle(content, "Enabled", "Disabled",
            ConfigData.IsEnabled, value => ConfigData.IsEnabled = value, () => ConfigData.IsEnabled));

        RenderInputGroup(builder, 1, "Base URL", content => RenderTextInput(content,
            ConfigData.BaseUrl, value => ConfigData.BaseUrl = value, () => ConfigData.BaseUrl));

        RenderInputGroup(builder, 2, "IPCC", content => RenderTextInput(content,
            ConfigData.Pcc, value => ConfigData.Pcc = value, () => ConfigData.Pcc));

        RenderInputGroup(builder, 3, "Client URL", content => RenderTextInput(content,
            ConfigData.ClientUrl, value => ConfigData.ClientUrl = value, () => ConfigData.ClientUrl));

        RenderInputGroup(builder, 4, "Close Common Pool On Exit", content => RenderToggle(content, "Close", "Leave open",
            ConfigData.CloseCommonPoolOnExit, value => ConfigData.CloseCommonPoolOnExit = value, () => ConfigData.CloseCommonPoolOnExit));

        // The table gets the live collection, and if it raises ItemsChanged the setter swaps in
        // the new collection on ConfigData.
        RenderTable<SimpleCredentialData>(builder, 5, ConfigData.Users, value => ConfigData.Users = value, RenderCredentialColumns);

        RenderTable<HomePlaceData>(builder, 6, ConfigData.HomePlaces, value => ConfigData.HomePlaces = value, RenderHomePlaceColumns);

        RenderInputGroup(builder, 7, "Description", content =>
        {
            content.OpenComponent<Textarea>(0);
            content.AddComponentParameter(1, "IsDisabled", IsDisabled);
            content.AddComponentParameter(2, "Value", ConfigData.Description);
            // Like the other field setters, this only changes ConfigData in place and does not
            // raise ConfigDataChanged.
            content.AddComponentParameter(3, "ValueChanged", EventCallback.Factory.Create<string>(this, value => ConfigData.Description = value));
            content.AddComponentParameter(4, "ValueExpression", (Expression<Func<string>>)(() => ConfigData.Description));
            content.CloseComponent();
        });
    }

    /// <summary>
    /// Returns the column set for one row: the lambdas capture that row's object, so an edit in a
    /// column writes into that row's properties.
    /// </summary>
    private RenderFragment RenderCredentialColumns(SimpleCredentialData context) => builder =>
    {
        RenderColumn<SimpleCredentialData>(builder, 0, context.User, value => context.User = value, () => context.User);
        RenderColumn<SimpleCredentialData>(builder, 1, context.Password, value => context.Password = value, () => context.Password);
        RenderColumn<SimpleCredentialData>(builder, 2, context.Signature, value => context.Signature = value, () => context.Signature);
    };

    private RenderFragment RenderHomePlaceColumns(HomePlaceData context) => builder =>
    {
        RenderColumn<HomePlaceData>(builder, 0, context.Pcc, value => context.Pcc = value, () => context.Pcc);
        RenderColumn<HomePlaceData>(builder, 1, context.HomeCityCode, value => context.HomeCityCode = value, () => context.HomeCityCode);
    };

    /// <summary>
    /// Static because it reads no component state; the region gives the inner frames their own
    /// numbering, so calls with different sequence values never collide.
    /// </summary>
    private static void RenderInputGroup(RenderTreeBuilder builder, int sequence, string label, RenderFragment content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<BootstrapInputGroup>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(group =>
        {
            group.OpenComponent<BootstrapInputGroupLabel>(0);
            group.AddComponentParameter(1, "DisplayText", label);
            group.CloseComponent();
            // The caller's fragment is rendered right after the label, inside the same input
            // group.
            group.AddContent(2, content);
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Creating the callback with this as receiver means that, after the setter runs, this
    /// component is asked to re-render, so Value shows the new state.
    /// </summary>
    private void RenderToggle(RenderTreeBuilder builder, string onText, string offText, bool value, Action<bool> setter, Expression<Func<bool>> expression)
    {
        builder.OpenComponent<Toggle>(0);
        builder.AddComponentParameter(1, "OnText", onText);
        builder.AddComponentParameter(2, "OffText", offText);
        builder.AddComponentParameter(3, "IsDisabled", IsDisabled);
        builder.AddComponentParameter(4, "Value", value);
        builder.AddComponentParameter(5, "ValueChanged", EventCallback.Factory.Create<bool>(this, setter));
        builder.AddComponentParameter(6, "ValueExpression", expression);
        builder.CloseComponent();
    }

    /// <summary>
    /// Same pattern as RenderToggle for a string input; the expression points at the same property
    /// that the setter writes.
    /// </summary>
    private void RenderTextInput(RenderTreeBuilder builder, string value, Action<string> setter, Expression<Func<string>> expression)
    {
        builder.OpenComponent<BootstrapInput<string>>(0);
        builder.AddComponentParameter(1, "IsDisabled", IsDisabled);
        builder.AddComponentParameter(2, "Value", value);
        builder.AddComponentParameter(3, "ValueChanged", EventCallback.Factory.Create<string>(this, setter));
        builder.AddComponentParameter(4, "ValueExpression", expression);
        builder.CloseComponent();
    }

    private void RenderTable<TItem>(RenderTreeBuilder builder, int sequence, IEnumerable<TItem> items, Action<IEnumerable<TItem>> setter, RenderFragment<TItem> columns)
        where TItem : class, new()
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<Table<TItem>>(0);
        builder.AddComponentParameter(1, "IsStriped", true);
        builder.AddComponentParameter(2, "IsBordered", true);
        builder.AddComponentParameter(3, "IsMultipleSelect", false);
        // When disabled, the toolbar and extend buttons are hidden, so rows cannot be added or
        // removed from the UI. The per-row edit and delete buttons are always hidden, whatever
        // IsDisabled is.
        builder.AddComponentParameter(4, "ShowToolbar", !IsDisabled);
        builder.AddComponentParameter(5, "ShowExtendButtons", !IsDisabled);
        builder.AddComponentParameter(6, "ShowSkeleton", true);
        builder.AddComponentParameter(7, "ShowToastAfterSaveOrDeleteModel", false);
        builder.AddComponentParameter(8, "ShowEditButton", false);
        builder.AddComponentParameter(9, "ShowDeleteButton", false);
        builder.AddComponentParameter(10, "ShowRefresh", false);
        // Items and ItemsChanged form a two-way pair, so the table can hand back a changed
        // collection through the setter.
        builder.AddComponentParameter(11, "Items", items);
        builder.AddComponentParameter(12, "ItemsChanged", EventCallback.Factory.Create<IEnumerable<TItem>>(this, setter));
        // The columns fragment is given each row item by the table, which is how
        // RenderCredentialColumns and RenderHomePlaceColumns receive their context.
        builder.AddAttribute(13, "TableColumns", columns);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// TItem only types the column for its table; the value, setter and expression all come from
    /// the row object captured by the caller.
    /// </summary>
    private void RenderColumn<TItem>(RenderTreeBuilder builder, int sequence, string value, Action<string> setter, Expression<Func<string>> expression)
    {
        builder.OpenRegion(sequence);
        // Each column is wrapped in its own region, so the columns for one row can share inner
        // numbering starting at 0.
        builder.OpenComponent<TableColumn<TItem, string>>(0);
        builder.AddComponentParameter(1, "Field", value);
        builder.AddComponentParameter(2, "FieldChanged", EventCallback.Factory.Create<string>(this, setter));
        builder.AddComponentParameter(3, "FieldExpression", expression);
        builder.CloseComponent();
        builder.CloseRegion();
    }
}

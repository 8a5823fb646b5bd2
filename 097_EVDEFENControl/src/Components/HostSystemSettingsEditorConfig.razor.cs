/*
 * Shows a host's stored system-settings editor configurations, merged with the built-in defaults,
 * in a collapsible card. Users can toggle visibility and delete rows in memory, then save the
 * result back to the host. The table's query callback loads the data lazily through LoadDataAsync;
 * _dataLoaded records whether that load has run and succeeded. Every edit marks ShowNeedSave and
 * re-queries the table. SaveConfig pushes the in-memory list to the API, then forces a fresh load.
 * Nothing renders until OnParametersSetAsync has run once, because ShouldRender returns
 * _shouldRender.
 */
using System.Linq.Expressions;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Services;
using BrivoLio.Configuration;
using BrivoLio.Settings;
using Color = BootstrapBlazor.Components.Color;

namespace EVDEFEN.Control.Components;

public class HostSystemSettingsEditorConfig : ComponentBase
{
	[Inject]
	public MessageService MessageService { get; set; } = null!;

	[Inject]
	private GuardApiTgConfig Api { get; set; } = null!;

	[Parameter]
	public string Host { get; set; } = string.Empty;

	[Parameter]
	public bool IsDisabled { get; set; }

	public Table<SystemSettingsEditorData>? MainTable { get; set; }

	public bool ShowNeedSave { get; set; } = false;

	private string? _getError;
	private bool _dataLoaded;
	private bool _shouldRender;
	/// <summary>
	/// Working set for the table; cleared and rebuilt on each successful load, and edited in place
	/// by the row callbacks.
	/// </summary>
	private readonly List<SystemSettingsEditorData> _editorData = [];

	/// <summary>
	/// Shared disabled checkbox used by the informational columns, so those flags are shown but
	/// never editable.
	/// </summary>
	private static readonly RenderFragment<TableColumnContext<SystemSettingsEditorData, bool>> ReadOnlyCheckboxTemplate = value => cell =>
	{
		cell.OpenComponent<Checkbox<bool>>(0);
		cell.AddAttribute(1, "Value", value.Value);
		cell.AddAttribute(2, "IsDisabled", true);
		cell.CloseComponent();
	};

	protected override bool ShouldRender() => _shouldRender;

	/// <summary>
	/// An error replaces the whole card with a warning alert, so no table exists while _getError is
	/// set.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		if(_getError != null)
		{
			builder.OpenComponent<Alert>(0);
			builder.AddAttribute(1, "Color", Color.Warning);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => content.AddContent(0, _getError)));
			builder.CloseComponent();
			return;
		}

		builder.OpenComponent<Card>(3);
		builder.AddAttribute(4, "IsCollapsible", true);
		builder.AddAttribute(5, "HeaderText", "System settings editors");
		builder.AddAttribute(6, "class", "mt-3");
		builder.AddAttribute(7, "Collapsed", true);
		builder.AddAttribute(8, "IsShadow", true);
		builder.AddAttribute(9, "BodyTemplate", (RenderFragment)BuildCardBody);
		builder.CloseComponent();
	}

	private void BuildCardBody(RenderTreeBuilder builder)
	{
		builder.OpenComponent<Table<SystemSettingsEditorData>>(0);
		builder.AddAttribute(1, "ShowAddButton", false);
		builder.AddAttribute(2, "IsPagination", true);
		builder.AddAttribute(3, "PageItemsSource", PageItemsSource);
		builder.AddAttribute(4, "IsExtendButtonsInRowHeader", true);
		builder.AddAttribute(5, "ShowToolbar", !IsDisabled);
		builder.AddAttribute(6, "ShowExtendButtons", !IsDisabled);
		builder.AddAttribute(7, "ShowEditButton", false);
		builder.AddAttribute(8, "ShowDeleteButton", false);
		builder.AddAttribute(9, "ShowRefresh", false);
		builder.AddAttribute(10, "ShowExtendEditButton", false);
		builder.AddAttribute(11, "ShowExtendDeleteButton", false);
		builder.AddAttribute(12, "IsStriped", true);
		builder.AddAttribute(13, "IsBordered", true);
		builder.AddAttribute(14, "OnClickRowCallback", (Func<SystemSettingsEditorData, Task>)OnClickRowCallback);
		builder.AddAttribute(15, "ShowSkeleton", true);
		builder.AddAttribute(16, "ShowLoading", true);
		builder.AddAttribute(17, "OnQueryAsync", (Func<QueryPageOptions, Task<QueryData<SystemSettingsEditorData>>>)OnQueryAsync);
		builder.AddAttribute(18, "TableColumns", (RenderFragment<SystemSettingsEditorData>)(context => columns => BuildTableColumns(columns, context)));
		builder.AddAttribute(19, "RowButtonTemplate", (RenderFragment<SystemSettingsEditorData>)(context => buttons => BuildRowButtons(buttons, context)));
		builder.AddComponentReferenceCapture(20, value => MainTable = (Table<SystemSettingsEditorData>)value);
		builder.CloseComponent();

		// The save area is left out when there is nothing to show or editing is disabled; the
		// flash transition draws attention while ShowNeedSave is true.
		if(_editorData.Count > 0 && !IsDisabled)
		{
			builder.OpenElement(21, "div");
			builder.AddAttribute(22, "class", "py-2");
			builder.OpenComponent<Transition>(23);
			builder.AddAttribute(24, "TransitionType", TransitionType.Flash);
			builder.AddAttribute(25, "Show", ShowNeedSave);
			builder.AddAttribute(26, "Duration", 3000);
			builder.AddAttribute(27, "ChildContent", (RenderFragment)BuildSaveButton);
			builder.CloseComponent();
			builder.CloseElement();
		}
	}

	private void BuildTableColumns(RenderTreeBuilder builder, SystemSettingsEditorData context)
	{
		// Each column sits in its own region so its sequence numbers start again from 0 without
		// clashing with the other columns.
		builder.OpenRegion(0);
		OpenColumn(builder, context.Visible, EventCallback.Factory.Create<bool>(this, v => context.Visible = v), () => context.Visible);
		builder.AddAttribute(10, "Template", (RenderFragment<TableColumnContext<SystemSettingsEditorData, bool>>)(value => cell =>
		{
			cell.OpenComponent<Checkbox<bool>>(0);
			cell.AddAttribute(1, "Value", value.Value);
			cell.AddAttribute(2, "OnValueChanged", (Func<bool, Task>)(v => ChangeVisible(value.Row, v)));
			// Keeps the checkbox click from also reaching OnClickRowCallback, which would flip
			// Visible a second time and undo the change.
			cell.AddAttribute(3, "StopPropagation", true);
			cell.AddAttribute(4, "IsDisabled", IsDisabled);
			cell.CloseComponent();
		}));
		builder.CloseComponent();
		builder.CloseRegion();

		builder.OpenRegion(1);
		OpenColumn(builder, context.IsExist, EventCallback.Factory.Create<bool>(this, v => context.IsExist = v), () => context.IsExist);
		builder.AddAttribute(10, "Text", "Exist in table");
		builder.AddAttribute(11, "Sortable", true);
		builder.AddAttribute(12, "Template", ReadOnlyCheckboxTemplate);
		builder.CloseComponent();
		builder.CloseRegion();

		builder.OpenRegion(2);
		OpenColumn(builder, context.IsUsed, EventCallback.Factory.Create<bool>(this, v => context.IsUsed = v), () => context.IsUsed);
		builder.AddAttribute(10, "Text", "Used in code");
		builder.AddAttribute(11, "Sortable", true);
		builder.AddAttribute(12, "Template", ReadOnlyCheckboxTemplate);
		builder.CloseComponent();
		builder.CloseRegion();

		builder.OpenRegion(3);
		OpenColumn(builder, context.Name, EventCallback.Factory.Create<string>(this, v => context.Name = v), () => context.Name);
		builder.AddAttribute(10, "Sortable", true);
		builder.AddAttribute(11, "Filterable", true);
		builder.AddAttribute(12, "DefaultSort", false);
		builder.CloseComponent();
		builder.CloseRegion();

		builder.OpenRegion(4);
		OpenColumn(builder, context.Group, EventCallback.Factory.Create<string>(this, v => context.Group = v), () => context.Group);
		builder.AddAttribute(10, "Sortable", true);
		builder.CloseComponent();
		builder.CloseRegion();

		builder.OpenRegion(5);
		OpenColumn(builder, context.TypeName, EventCallback.Factory.Create<string>(this, v => context.TypeName = v), () => context.TypeName);
		builder.AddAttribute(10, "Sortable", true);
		builder.AddAttribute(11, "Filterable", true);
		builder.AddAttribute(12, "DefaultSort", true);
		builder.AddAttribute(13, "DefaultSortOrder", SortOrder.Asc);
		builder.CloseComponent();
		builder.CloseRegion();

		builder.OpenRegion(6);
		OpenColumn(builder, context.ResourceType, EventCallback.Factory.Create<string>(this, v => context.ResourceType = v), () => context.ResourceType);
		builder.AddAttribute(10, "Sortable", true);
		builder.CloseComponent();
		builder.CloseRegion();
	}

	/// <summary>
	/// Opens the column component but leaves it open: callers add their own attributes from
	/// sequence 10 upward and must call CloseComponent themselves.
	/// </summary>
	private static void OpenColumn<TType>(RenderTreeBuilder builder, TType field, EventCallback<TType> fieldChanged, Expression<Func<TType>> fieldExpression)
	{
		builder.OpenComponent<TableColumn<SystemSettingsEditorData, TType>>(0);
		builder.AddAttribute(1, "Field", field);
		builder.AddAttribute(2, "FieldChanged", fieldChanged);
		builder.AddAttribute(3, "FieldExpression", fieldExpression);
	}

	private void BuildRowButtons(RenderTreeBuilder builder, SystemSettingsEditorData context)
	{
		// Rows flagged IsUsed get no Delete button, so only those rows can be removed.
		if(context.IsUsed)
			return;

		builder.OpenComponent<TableCellButton>(0);
		builder.AddAttribute(1, "IsDisabled", IsDisabled);
		builder.AddAttribute(2, "Text", "Delete");
		builder.AddAttribute(3, "Color", Color.Light);
		builder.AddAttribute(4, "IsAsync", true);
		builder.AddAttribute(5, "Icon", "fas fa-trash");
		builder.AddAttribute(6, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnDeleteAsync(context)));
		builder.CloseComponent();
	}

	private void BuildSaveButton(RenderTreeBuilder builder)
	{
		builder.OpenComponent<Button>(0);
		builder.AddAttribute(1, "ButtonType", ButtonType.Button);
		builder.AddAttribute(2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, SaveConfig));
		builder.AddAttribute(3, "IsAsync", true);
		builder.AddAttribute(4, "Icon", "fa fa-save");
		builder.AddAttribute(5, "Text", "Save");
		builder.CloseComponent();
	}

	/// <summary>
	/// Any parameter change, such as a new Host, forces a reload on the next query. After an error
	/// the old table reference is stale, because the alert replaced it. It is dropped so the new
	/// table's own first query does the loading; otherwise the live table is asked to re-query.
	/// </summary>
	protected override async Task OnParametersSetAsync()
	{
		_dataLoaded = false;
		if(_getError != null) MainTable = null;
		_getError = null;
		if(MainTable != null) await MainTable!.QueryAsync();

		_shouldRender = true;
	}

	private static IEnumerable<int> PageItemsSource => [20, 50, 100];

	private async Task<bool> LoadDataAsync()
	{
		// With no host the error is set and a render is requested so the alert appears; returning
		// false leaves _dataLoaded unset so a later query tries again.
		if(string.IsNullOrWhiteSpace(Host))
		{
			_getError = "Host not selected";
			StateHasChanged();
			return false;
		}

		_editorData.Clear();

		var defaultConfigs = SystemSettingsEditors.DefaultEditorConfigs;

		// Stored editors are listed by name, and each one is then fetched under the key
		// "SystemSettingsEditor_" plus that name.
		var ids = await Api.GetMultiNamesAsync(Host, "SystemSettingsEditor");

		_getError = Api.LastError;

		if(_getError != null)
			return false;

		if(ids != null)
		{
			foreach(var id in ids)
			{
				var config = await Api.GetConfigAsync(Host, "SystemSettingsEditor_" + id);

				// Stored entries get true as the second flag, and the third flag is true when a
				// default with the same name exists. Results of any other type are skipped.
				if(config is SystemSettingsEditorConfiguration editorConfiguration)
					_editorData.Add(new(editorConfiguration, true, defaultConfigs.Any(x => x.Name == editorConfiguration.Name)));

				// The first API error stops the load, leaving _editorData partly filled and
				// _dataLoaded false.
				_getError = Api.LastError;

				if(_getError != null)
					return false;
			}
		}

		// Defaults not already stored are appended with the flags false and true. Example: stored
		// {A} and defaults {A, B} give A (true, true) and B (false, true).
		foreach(var item in defaultConfigs)
		{
			if(_editorData.Any(x => x.Name == item.Name))
				continue;

			_editorData.Add(new(item, false, true));
		}

		return true;
	}

	/// <summary>
	/// Deletions and edits exist only in memory until this runs; nothing is written while
	/// IsDisabled is set.
	/// </summary>
	private async Task SaveConfig()
	{
		if(IsDisabled)
			return;

		var ids = await Api.GetMultiNamesAsync(Host, "SystemSettingsEditor");

		_getError = Api.LastError;

		if(ids != null && _getError == null)
		{
			// Walks the union of stored names and current names. Example: stored {A, B} and
			// current {B, C} delete A and write B and C. Names missing from _editorData are
			// deleted and the rest are overwritten.
			foreach(var id in ids.Concat(_editorData.Select(x => x.Name)).Distinct())
			{
				var config = _editorData.FirstOrDefault(x => x.Name == id);

				if(config == null)
					await Api.DeleteConfigAsync(Host, "SystemSettingsEditor_" + id);
				else
				{
					await Api.SetConfigAsync(Host, "SystemSettingsEditor_" + id, config.GetConfiguration());
				}

				_getError = Api.LastError;

				// Stops at the first failing call, so later names stay as they were on the host.
				if(_getError != null)
					break;
			}
		}

		if(_getError == null)
		{
			await MessageService.Show(new()
			{
				Content = "Saved.",
				Icon = "fa-solid fa-circle-info",
				ShowDismiss = true,
				Color = Color.Success,
				IsAutoHide = true,
				Delay = 1000,
			});

			ShowNeedSave = false;
		}
		else
			await MessageService.Show(new()
			{
				Content = _getError,
				Icon = "fa-solid fa-circle-error",
				ShowDismiss = true,
				Color = Color.Danger,
				IsAutoHide = false
			});

		// Forces OnQueryAsync to reload from the host, so the table shows what was actually saved,
		// even after an error.
		_dataLoaded = false;
		await MainTable!.QueryAsync();
	}

	/// <summary>
	/// Clicking anywhere on a row toggles its visibility and marks unsaved changes; the table is
	/// re-queried to redraw from _editorData.
	/// </summary>
	private Task OnClickRowCallback(SystemSettingsEditorData item)
	{
		if(IsDisabled)
			return Task.CompletedTask;

		item.Visible = !item.Visible;

		ShowNeedSave = true;
		StateHasChanged();

		return MainTable!.QueryAsync();
	}

	/// <summary>
	/// Same effect as a row click, but it sets the value from the checkbox instead of inverting it.
	/// </summary>
	private Task ChangeVisible(SystemSettingsEditorData valueRow, bool value)
	{
		if(IsDisabled)
			return Task.CompletedTask;

		valueRow.Visible = value;

		ShowNeedSave = true;
		StateHasChanged();

		return MainTable!.QueryAsync();
	}

	/// <summary>
	/// Removes the row only from the in-memory list; SaveConfig later deletes its stored config
	/// because the name no longer appears.
	/// </summary>
	private Task OnDeleteAsync(SystemSettingsEditorData context)
	{
		if(IsDisabled)
			return Task.CompletedTask;

		_editorData.Remove(context);

		ShowNeedSave = true;
		StateHasChanged();

		return MainTable!.QueryAsync();
	}

	/// <summary>
	/// Loads on the first query after a reset; a failed load leaves _dataLoaded false, so the next
	/// query retries.
	/// </summary>
	private async Task<QueryData<SystemSettingsEditorData>> OnQueryAsync(QueryPageOptions options)
	{
		if(!_dataLoaded)
			_dataLoaded = await LoadDataAsync();

		// Without a sort this is the same list as _editorData, not a copy; the paging below always
		// builds a new list.
		var items = _editorData;

		var isFiltered = false;
		var isSorted = false;

		if(!string.IsNullOrEmpty(options.SortName))
		{
			var invoker = Utility.GetSortFunc<SystemSettingsEditorData>();
			items = invoker(items, options.SortName, options.SortOrder).ToList();
			isSorted = true;
		}


		// 内存分页
		var total = items.Count;
		// Example: page 3 with 20 items per page skips 40 and takes up to 20; total stays the
		// unpaged count so the pager can work out the number of pages.
		items = items.Skip((options.PageIndex - 1) * options.PageItems).Take(options.PageItems).ToList();

		return new QueryData<SystemSettingsEditorData>()
		{
			Items = items,
			TotalCount = total,
			IsSorted = isSorted,
			IsFiltered = isFiltered,
			IsSearch = true
		};
	}
}

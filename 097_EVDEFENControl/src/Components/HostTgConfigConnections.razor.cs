/*
 * Lists, edits and stores the connection-string entries of one host through the GuardApiTgConfig
 * service, shown as a BootstrapBlazor table inside a collapsible card. Reading runs from
 * OnParametersSetAsync to a table query, then OnQueryAsync and LoadDataAsync, which fills
 * _configurations with every entry named in the host's ConnectionStrings list. Add, edit and
 * delete change only that in-memory list and raise ShowNeedSave. Nothing reaches the host until
 * SaveConfig writes the list back and reloads it. _getError is shared by the load and save paths
 * and shows as a warning alert while set, and IsDisabled turns off the toolbar, the save paths and
 * row deletion.
 */
using System.Collections;
using System.Linq.Expressions;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using EVDEFEN.Configuration;
using EVDEFEN.Control.Services;

namespace EVDEFEN.Control.Components
{
	[Route("/TgConfigCnn")]
	public class HostTgConfigConnections : ComponentBase
	{
		/// <summary>
		/// Working copy of the host's entries. Table edits, clones and deletes change only this
		/// list, and SaveConfig makes the remote store match it.
		/// </summary>
		private readonly List<ConnectionStringConfiguration> _configurations = new();

		/// <summary>
		/// Last error text from the API or from LoadDataAsync. Null means no error, and any
		/// non-null value shows the warning alert above the card.
		/// </summary>
		private string         _getError;
		/// <summary>
		/// False until LoadDataAsync succeeds for the current parameters. OnQueryAsync loads only
		/// while it is false, so paging does not refetch.
		/// </summary>
		private bool           _dataLoaded;
		/// <summary>
		/// Set by OnSaveAsync when a name clashes. The editor shows it as a tooltip on a red
		/// button.
		/// </summary>
		private string         _nameValidationMsg;
		/// <summary>
		/// Suggestions for the Provider AutoComplete in the edit dialog.
		/// </summary>
		public  IList<string> ProviderNames;
		 [Inject] public     MessageService      MessageService { get; set; }
		/// <summary>
		/// Host whose configuration is read and written. Every API call takes it as the first
		/// argument.
		/// </summary>
		[Parameter] public   string              Host           { get; set; }
		/// <summary>
		/// Read-only mode. It hides the toolbar, extend buttons and Save controls, disables row
		/// Delete and the provider field, and makes SaveConfig return at once.
		/// </summary>
		[Parameter] public   bool                IsDisabled     { get; set; }
		[Inject]    private  GuardApiTgConfig    Api            { get; set; }


		/// <summary>
		/// Set by the reference capture in BuildBody, so it is null until the table has rendered
		/// once.
		/// </summary>
		private Table<ConnectionStringConfiguration> MainTable { get; set; }

		/// <summary>
		/// Page sizes the pager offers.
		/// </summary>
		private static IEnumerable<int> PageItemsSource => new[] { 4, 10, 20 };

		/// <summary>
		/// Sequence numbers in the builder calls are fixed literals so the renderer can match
		/// frames between renders. Keep each one constant and distinct within its builder when
		/// adding markup.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<PageTitle>(0);
			builder.AddAttribute(1, "ChildContent", (RenderFragment)(b => b.AddContent(2, "External DB connections")));
			builder.CloseComponent();

			// Shown whenever a load or save left an error.
			if(_getError != null)
			{
				builder.OpenComponent<Alert>(3);
				builder.AddAttribute(4, "Color", Color.Warning);
				builder.AddAttribute(5, "ChildContent", (RenderFragment)(b => b.AddContent(6, _getError)));
				builder.CloseComponent();
			}

			builder.OpenComponent<Card>(7);
			builder.AddAttribute(8,  "IsCollapsible", true);
			builder.AddAttribute(9,  "HeaderText",    "External DB connections");
			builder.AddAttribute(10, "class",         "mt-3");
			builder.AddAttribute(11, "Collapsed",     true);
			builder.AddAttribute(12, "IsShadow",      true);
			// The header and body are method groups, so they re-read ShowNeedSave, _configurations
			// and IsDisabled on each render.
			builder.AddAttribute(13, "HeaderTemplate", (RenderFragment)BuildHeader);
			builder.AddAttribute(20, "BodyTemplate",   (RenderFragment)BuildBody);
			builder.CloseComponent();
		}

		private void BuildHeader(RenderTreeBuilder builder)
		{
			builder.OpenComponent<Transition>(14);
			builder.AddAttribute(15, "TransitionType", TransitionType.Flash);
			// Flashes the reminder while there are unsaved local changes.
			builder.AddAttribute(16, "Show",           ShowNeedSave);
			builder.AddAttribute(17, "Duration",       3000);
			builder.AddAttribute(18, "ChildContent", (RenderFragment)(b => b.AddMarkupContent(19, "<div class=\"ms-auto\">Edit properties and don't forget to Save.</div>")));
			builder.CloseComponent();
		}

		private void BuildBody(RenderTreeBuilder builder)
		{
			builder.OpenComponent<Table<ConnectionStringConfiguration>>(21);
			builder.AddAttribute(22, "IsStriped",                       true);
			builder.AddAttribute(23, "IsBordered",                      true);
			builder.AddAttribute(24, "ShowLoading",                     true);
			builder.AddAttribute(25, "IsPagination",                    true);
			builder.AddAttribute(26, "PageItemsSource",                 PageItemsSource);
			builder.AddAttribute(27, "ShowToastAfterSaveOrDeleteModel", false);
			builder.AddAttribute(28, "IsExtendButtonsInRowHeader",      true);
			// The table's own edit and delete buttons are off. RowButtonTemplate draws Edit and
			// Delete instead, so the edit flow goes through OnEdit, which selects the row that
			// OnSaveAsync reads as the original.
			builder.AddAttribute(29, "ShowToolbar",                     !IsDisabled);
			builder.AddAttribute(30, "ShowExtendButtons",               !IsDisabled);
			builder.AddAttribute(31, "ShowEditButton",                  false);
			builder.AddAttribute(32, "ShowDeleteButton",                false);
			builder.AddAttribute(33, "ShowRefresh",                     false);
			builder.AddAttribute(34, "ShowExtendEditButton",            false);
			builder.AddAttribute(35, "ShowExtendDeleteButton",          false);
			// Paging queries, dialog saves and toolbar deletes all route to the local-list
			// handlers below.
			builder.AddAttribute(36, "OnQueryAsync",  new Func<QueryPageOptions, Task<QueryData<ConnectionStringConfiguration>>>(OnQueryAsync));
			builder.AddAttribute(37, "OnSaveAsync",   new Func<ConnectionStringConfiguration, ItemChangedType, Task<bool>>(OnSaveAsync));
			builder.AddAttribute(38, "OnDeleteAsync", new Func<IEnumerable<ConnectionStringConfiguration>, Task<bool>>(OnDeleteAsync));
			builder.AddAttribute(39,  "TableColumns",       (RenderFragment<ConnectionStringConfiguration>)(context => b => BuildColumns(b, context)));
			builder.AddAttribute(57,  "EditTemplate",       (RenderFragment<ConnectionStringConfiguration>)(context => b => BuildEditor(b, context)));
			// The footer ignores the row and always shows Close, plus Save when editing is
			// allowed.
			builder.AddAttribute(107, "EditFooterTemplate", (RenderFragment<ConnectionStringConfiguration>)(context => BuildEditFooter));
			builder.AddAttribute(110, "RowButtonTemplate",  (RenderFragment<ConnectionStringConfiguration>)(context => b => BuildRowButtons(b, context)));
			// Keeps a handle on the table so OnEdit, OnDeleteClickAsync, OnCloneClick and
			// OnParametersSetAsync can select rows, open the editor and requery.
			builder.AddComponentReferenceCapture(125, table => MainTable = (Table<ConnectionStringConfiguration>)table);
			builder.CloseComponent();

			// Save is offered only when there are entries or unsaved changes and editing is allowed.
			if((_configurations.Count > 0 || ShowNeedSave) && !IsDisabled)
			{
				builder.OpenElement(126, "div");
				builder.AddAttribute(127, "class", "py-2");
				builder.OpenComponent<Transition>(128);
				builder.AddAttribute(129, "TransitionType", TransitionType.Flash);
				builder.AddAttribute(130, "Show",           ShowNeedSave);
				builder.AddAttribute(131, "Duration",       3000);
				builder.AddAttribute(132, "ChildContent", (RenderFragment)(b =>
				{
					b.OpenComponent<Button>(133);
					b.AddAttribute(134, "ButtonType", ButtonType.Button);
					// Writes the local list to the host.
					b.AddAttribute(135, "OnClick",    EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(SaveConfig)));
					b.AddAttribute(136, "IsAsync",    true);
					b.AddAttribute(137, "Icon",       "fa fa-save");
					b.AddAttribute(138, "Text",       "Save");
					b.CloseComponent();
				}));
				builder.CloseComponent();
				builder.CloseElement();
			}
		}

		/// <summary>
		/// Each column binds to one property of the row, so a change through FieldChanged writes
		/// straight into that ConnectionStringConfiguration object. Description has no column and
		/// is edited only in the dialog.
		/// </summary>
		private void BuildColumns(RenderTreeBuilder builder, ConnectionStringConfiguration context)
		{
			builder.OpenComponent<TableColumn<ConnectionStringConfiguration, string>>(40);
			builder.AddAttribute(41, "Field",           context.Name);
			builder.AddAttribute(42, "FieldChanged",    EventCallback.Factory.Create<string>(this, value => context.Name = value));
			builder.AddAttribute(43, "FieldExpression", (Expression<Func<string>>)(() => context.Name));
			builder.CloseComponent();

			builder.OpenComponent<TableColumn<ConnectionStringConfiguration, string>>(45);
			builder.AddAttribute(46, "Text",            "Provider");
			builder.AddAttribute(47, "Field",           context.ProviderName);
			builder.AddAttribute(48, "FieldChanged",    EventCallback.Factory.Create<string>(this, value => context.ProviderName = value));
			builder.AddAttribute(49, "FieldExpression", (Expression<Func<string>>)(() => context.ProviderName));
			builder.CloseComponent();

			builder.OpenComponent<TableColumn<ConnectionStringConfiguration, string>>(51);
			builder.AddAttribute(52, "Text",            "Connection String");
			builder.AddAttribute(53, "TextEllipsis",    (bool?)true);
			builder.AddAttribute(54, "Field",           context.ConnectionString);
			builder.AddAttribute(55, "FieldChanged",    EventCallback.Factory.Create<string>(this, value => context.ConnectionString = value));
			builder.AddAttribute(56, "FieldExpression", (Expression<Func<string>>)(() => context.ConnectionString));
			builder.CloseComponent();
		}

		/// <summary>
		/// Every input writes its value into the given object as it changes, through its
		/// ValueChanged callback. OnSaveAsync then receives that object as data.
		/// </summary>
		private void BuildEditor(RenderTreeBuilder builder, ConnectionStringConfiguration context)
		{
			builder.OpenElement(58, "div");
			builder.AddAttribute(59, "class", "row form-inline g-1");

			builder.OpenComponent<BootstrapInputGroup>(60);
			builder.AddAttribute(61, "ChildContent", (RenderFragment)(b =>
			{
				b.OpenComponent<BootstrapInputGroupLabel>(62);
				b.AddAttribute(63, "DisplayText", "Name");
				b.CloseComponent();

				b.OpenComponent<BootstrapInput<string>>(65);
				b.AddAttribute(66, "Value",           context.Name);
				b.AddAttribute(67, "ValueChanged",    EventCallback.Factory.Create<string>(this, value => context.Name = value));
				b.AddAttribute(68, "ValueExpression", (Expression<Func<string>>)(() => context.Name));
				b.CloseComponent();

				// Only present after OnSaveAsync rejected a duplicate name. It is cleared at the
				// start of the next save attempt.
				if(_nameValidationMsg != null)
				{
					b.OpenComponent<Button>(69);
					b.AddAttribute(70, "Icon",        "fas fa-circle-exclamation");
					b.AddAttribute(71, "IsOutline",   true);
					b.AddAttribute(72, "Color",       Color.Danger);
					b.AddAttribute(73, "TooltipText", _nameValidationMsg);
					b.CloseComponent();
				}
			}));
			builder.CloseComponent();

			builder.OpenComponent<BootstrapInputGroup>(75);
			builder.AddAttribute(76, "ChildContent", (RenderFragment)(b =>
			{
				b.OpenComponent<BootstrapInputGroupLabel>(77);
				b.AddAttribute(78, "DisplayText", "Provider");
				b.CloseComponent();

				b.OpenComponent<AutoComplete>(80);
				b.AddAttribute(81, "Items",           (IEnumerable<string>)ProviderNames);
				b.AddAttribute(82, "IsClearable",     true);
				b.AddAttribute(83, "IsDisabled",      IsDisabled);
				b.AddAttribute(84, "Value",           context.ProviderName);
				b.AddAttribute(85, "ValueChanged",    EventCallback.Factory.Create<string>(this, value => context.ProviderName = value));
				b.AddAttribute(86, "ValueExpression", (Expression<Func<string>>)(() => context.ProviderName));
				b.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<BootstrapInputGroup>(88);
			builder.AddAttribute(89, "ChildContent", (RenderFragment)(b =>
			{
				b.OpenComponent<BootstrapInputGroupLabel>(90);
				b.AddAttribute(91, "DisplayText", "Connection string");
				b.CloseComponent();

				b.OpenComponent<BootstrapInput<string>>(93);
				b.AddAttribute(94, "Value",           context.ConnectionString);
				b.AddAttribute(95, "ValueChanged",    EventCallback.Factory.Create<string>(this, value => context.ConnectionString = value));
				b.AddAttribute(96, "ValueExpression", (Expression<Func<string>>)(() => context.ConnectionString));
				b.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<BootstrapInputGroup>(98);
			builder.AddAttribute(99, "ChildContent", (RenderFragment)(b =>
			{
				b.OpenComponent<BootstrapInputGroupLabel>(100);
				b.AddAttribute(101, "DisplayText", "Description");
				b.CloseComponent();

				b.OpenComponent<Textarea>(103);
				b.AddAttribute(104, "Value",           context.Description);
				b.AddAttribute(105, "ValueChanged",    EventCallback.Factory.Create<string>(this, value => context.Description = value));
				b.AddAttribute(106, "ValueExpression", (Expression<Func<string>>)(() => context.Description));
				b.CloseComponent();
			}));
			builder.CloseComponent();

			builder.CloseElement();
		}

		private void BuildEditFooter(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DialogCloseButton>(108);
			builder.CloseComponent();

			// The dialog's Save button appears only in editable mode.
			if(!IsDisabled)
			{
				builder.OpenComponent<DialogSaveButton>(109);
				builder.CloseComponent();
			}
		}

		private void BuildRowButtons(RenderTreeBuilder builder, ConnectionStringConfiguration context)
		{
			// Edit stays enabled in read-only mode so entries can still be opened.
			builder.OpenComponent<TableCellButton>(111);
			builder.AddAttribute(112, "Text",    "Edit");
			builder.AddAttribute(113, "Color",   Color.Primary);
			builder.AddAttribute(114, "IsAsync", true);
			builder.AddAttribute(115, "Icon",    "fas fa-pen-to-square");
			builder.AddAttribute(116, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnEdit(context)));
			builder.CloseComponent();

			builder.OpenComponent<TableCellButton>(118);
			builder.AddAttribute(119, "IsDisabled", IsDisabled);
			builder.AddAttribute(120, "Text",       "Delete");
			builder.AddAttribute(121, "Color",      Color.Light);
			builder.AddAttribute(122, "IsAsync",    true);
			builder.AddAttribute(123, "Icon",       "fas fa-trash");
			builder.AddAttribute(124, "OnClick",    EventCallback.Factory.Create<MouseEventArgs>(this, () => OnDeleteClickAsync(context)));
			builder.CloseComponent();
		}

		/// <summary>
		/// Runs on every parameter change, such as a new Host. It marks the data stale and asks the
		/// table to requery, which reloads through OnQueryAsync. On the first call MainTable is
		/// still null, so the table's own first query does the load.
		/// </summary>
		protected override async Task OnParametersSetAsync()
		{
			_dataLoaded = false;
			if(MainTable != null) await MainTable.QueryAsync();

			await base.OnParametersSetAsync();
		}

		/// <summary>
		/// Returns false only when no host is set. An API failure still returns true after
		/// recording _getError, so the data counts as loaded and is not retried until parameters
		/// change again.
		/// </summary>
		private async Task<bool> LoadDataAsync()
		{
			if(string.IsNullOrWhiteSpace(Host))
			{
				_getError = "Host not selected";
				return false;
			}

			// A null name list counts as empty, so the list below is just cleared.
			var ids = await Api.GetMultiNamesAsync(Host, "ConnectionStrings") ?? Array.Empty<string>();
			_getError = Api.LastError;

			// Cleared before refilling. If the loop stops on an error, the entries read so far
			// stay in the list.
			_configurations.Clear();

			foreach(var id in ids)
			{
				var cfg = await Api.GetConfigAsync(Host, "ConnectionStrings_"+id) as ConnectionStringConfiguration;
				_getError = Api.LastError;

				// A missing entry with no error is skipped. A missing entry with an error ends the
				// load, leaving _getError set for the alert.
				if (cfg == null)
				{
					if (string.IsNullOrEmpty(_getError))
					{
						continue;
					}
					break;
				}

				_configurations.Add(cfg);
			}

			// Queues a re-render so the alert and Save area reflect the new list and error state.
			InvokeAsync(StateHasChanged);

			return true;
		}

		/// <summary>
		/// Pages the in-memory list. Sorting and filtering are not applied, and the flags report
		/// that.
		/// </summary>
		private async Task<QueryData<ConnectionStringConfiguration>> OnQueryAsync(QueryPageOptions options)
		{
			if (!_dataLoaded)
			{
				_dataLoaded = await LoadDataAsync();
			}

			IEnumerable<ConnectionStringConfiguration> items = _configurations;
			var                                        isFiltered = false;
			var                                        isSorted = false;
			var                                        total = items.Count();

			// PageIndex counts from 1. With 25 entries, PageIndex 2 and PageItems 10, it skips 10
			// and takes 10, giving entries 11 to 20 with TotalCount 25.
			items = items
				.Skip((options.PageIndex - 1) * options.PageItems)
				.Take(options.PageItems)
				.ToList();

			return new QueryData<ConnectionStringConfiguration>
			{
				Items         = items,
				TotalCount    = total,
				IsSorted      = isSorted,
				IsFiltered    = isFiltered,
				IsSearch      = true
			};
		}
		/// <summary>
		/// Runs when the dialog saves. It changes only the local list and reports false to keep the
		/// dialog open when the name clashes.
		/// </summary>
		private Task<bool> OnSaveAsync(ConnectionStringConfiguration data, ItemChangedType changedType)
		{
			_nameValidationMsg = null;

			// Names are the keys in the remote store, so they must be unique. An add fails if any
			// entry has the name. An update fails if an entry other than the row being edited
			// has it.
			var exists = _configurations.FirstOrDefault(x => x.Name == data.Name);
			// The selected row is the object that OnEdit chose, so it identifies the entry being
			// edited even if its name was changed.
			var original = changedType == ItemChangedType.Update ? MainTable?.SelectedRows.FirstOrDefault() : null;
			if(exists != null)
			{
				// Example: with rows A and B, renaming A to B gives exists = B and original = A,
				// and B differs from A with the same name, so the save is rejected. Saving A under
				// its own name finds only A itself, so it passes.
				if(changedType == ItemChangedType.Add || _configurations.Any(x => x != (original ?? exists) && x.Name == data.Name))
				{
					_nameValidationMsg = "This value is already in use.";
				}

				if(_nameValidationMsg != null) return Task.FromResult(false);
			}

			switch(changedType)
			{
				case ItemChangedType.Add:
					_configurations.Add(data);
				break;
				case ItemChangedType.Update:
					// An update replaces the edited row (or, if unknown, the same-named entry) with
					// the edited object. The entry moves to the end of the list.
					if(original != null) _configurations.Remove(original);
					else if(exists != null) _configurations.Remove(exists);
					_configurations.Add(data);
				break;
				// Only Add and Update are handled, and any other change type throws.
				default: throw new ArgumentOutOfRangeException(nameof(changedType), changedType, null);
			}

			// Marks unsaved changes, which shows the Save button and flashes the header reminder.
			ShowNeedSave = true;
			StateHasChanged();
			return Task.FromResult(true);
		}
		public bool ShowNeedSave { get; set; }

		/// <summary>
		/// Removes the given rows from the local list by reference. The host store changes only at
		/// the next SaveConfig.
		/// </summary>
		private Task<bool> OnDeleteAsync(IEnumerable<ConnectionStringConfiguration> arg)
		{
			foreach(var cfg in arg)
			{
				_configurations.Remove(cfg);
			}

			return Task.FromResult(true);
		}

		/// <summary>
		/// Syncs the host with the local list. Names stored remotely but absent locally are
		/// deleted, and every local entry is written. Example: remote a and b with local b and c
		/// deletes a and writes b and c.
		/// </summary>
		private async Task SaveConfig()
		{
			if(IsDisabled) return;

			var ids = await Api.GetMultiNamesAsync(Host, "ConnectionStrings") ?? Array.Empty<string>();
			_getError = Api.LastError;
			// If the remote names cannot be read, nothing is written and the error is reported
			// below.
			if(_getError == null)
			{
				foreach(var id in ids.Concat(_configurations.Select(x => x.Name)).Distinct())
				{
					var item   = _configurations.FirstOrDefault(x => x.Name == id);
					if(item == null) await Api.DeleteConfigAsync(Host, "ConnectionStrings_"+id);
					else
					{
						await Api.SetConfigAsync(Host, "ConnectionStrings_"+id, item);
					}
					_getError = Api.LastError;
					// Stops at the first failed call. Writes and deletes done before it stay on
					// the host.
					if (_getError != null)
					{
						break;
					}
				}
			}

			if (_getError == null)
			{
				await MessageService.Show(new MessageOption
				                          {
					                          Content    = "Saved.",
					                          Icon       = "fa-solid fa-circle-info",
					                          ShowDismiss = true,
					                          Color      = Color.Success,
					                          IsAutoHide = true,
					                          Delay      = 1000
				                          });

				// Unsaved state is cleared only when every call succeeded.
				ShowNeedSave = false;
			}
			else
			{
				await MessageService.Show(new MessageOption
				                          {
					                          Content    = _getError,
					                          Icon       = "fa-solid fa-circle-error",
					                          ShowDismiss = true,
					                          Color       = Color.Danger,
					                          IsAutoHide  = false
				                          });
			}

			// Reloads from the host so the list shows what is actually stored. This also
			// overwrites _getError with the result of the load.
			await LoadDataAsync();
		}

		/// <summary>
		/// Adds a copy built from the given entry to the local list, flags unsaved changes and
		/// requeries the table so the copy appears.
		/// </summary>
		private Task OnCloneClick(ConnectionStringConfiguration context)
		{
			var newConfig = new ConnectionStringConfiguration(context);

			_configurations.Add(newConfig);

			ShowNeedSave = true;

			return MainTable.QueryAsync();
		}
		private Task OnEdit(ConnectionStringConfiguration context)
		{
			// Clearing first leaves exactly one selected row, which OnSaveAsync then treats as the
			// original.
			MainTable.SelectedRows.Clear();
			MainTable.SelectedRows.Add(context);

			return MainTable.EditAsync();
		}

		/// <summary>
		/// Removes the entry locally only. SaveConfig deletes it from the host because its name no
		/// longer appears in the local list.
		/// </summary>
		private Task OnDeleteClickAsync(ConnectionStringConfiguration context)
		{
			_configurations.Remove(context);

			ShowNeedSave = true;

			return MainTable.QueryAsync();
		}
	}
}

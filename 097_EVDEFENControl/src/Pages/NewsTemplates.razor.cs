/*
 * Blazor page that lists news templates in a BootstrapBlazor table and lets the user filter, add,
 * clone, edit and delete them. Each table query reloads every template from `IDbStorage` and
 * applies the menu's type filter, then the table's column filters and sort, and finally paging in
 * memory. The "Add new" menu items and the clone button first store a prepared template in
 * `_newItem` and then call the table's `AddAsync`. The table then calls `OnAddAsync` to get that
 * item. Saves and deletes go back to storage along with the user name captured at initialization.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using EVDEFEN.Control.Data;
using EVDEFEN.News.Base;

namespace EVDEFEN.Control.Pages;

/// <summary>
/// NewsTemplates page
/// </summary>
[Layout(typeof(Shared.NoHostLayout))]
[Route("/NewsTemplates")]
public partial class NewsTemplates : ComponentBase
{
	#region Private types

	private enum FilterEnum
	{
		All,
		News,
		Warnings,
	}

	#endregion

	#region Properties

	/// <summary>
	/// Holds the signed-in user's name, or empty when there is no authentication state or no
	/// identity name. It is passed to every new template and every storage call.
	/// </summary>
	private string _userName = string.Empty;

	[CascadingParameter]
	private Task<AuthenticationState>? AuthenticationState { get; set; }

	[Inject]
	private IDbStorage DbStorage { get; set; } = null!;

	/// <summary>
	/// Table component
	/// </summary>
	public Table<NewsTemplate> MainTable { get; set; } = null!;

	/// <summary>
	/// Selected rows
	/// </summary>
	public List<NewsTemplate> SelectedRows { get; } = [];

	#endregion

	#region Init

	/// <summary>
	/// OnInitializedAsync
	/// </summary>
	protected override async Task OnInitializedAsync()
	{
		if (AuthenticationState != null)
		{
			var authState = await AuthenticationState;
			var user = authState.User;

			_userName = user.Identity?.Name ?? string.Empty;
		}

		await base.OnInitializedAsync();
	}

	/// <summary>
	/// Callback method for querying items
	/// </summary>
	private async Task<QueryData<NewsTemplate>> OnQueryAsync(QueryPageOptions options)
	{
		// The menu's type filter is applied first, so the table's column filters, sorting and
		// paging only ever see templates of the chosen type.
		var items = (await DbStorage.GetAllNewsTemplatesAsync()).Where(
			x => _filter == FilterEnum.All ||
			     _filter == FilterEnum.News && x.NewsType == NewsTypeEnum.News ||
			     _filter == FilterEnum.Warnings && x.NewsType == NewsTypeEnum.Warning).ToList();

		var isFiltered = false;

		if (options.Filters.Any())
		{
			items = items.Where(options.Filters.GetFilterFunc<NewsTemplate>()).ToList();
			isFiltered = true;
		}

		var isSorted = false;

		// 排序
		if (!string.IsNullOrEmpty(options.SortName))
		{
			var invoker = Utility.GetSortFunc<NewsTemplate>();
			items = invoker(items, options.SortName, options.SortOrder).ToList();
			isSorted = true;
		}

		// The total is counted before paging, so the pager reflects every matching row and not
		// just the current page.
		var total = items.Count();

		// 内存分页
		items = items.Skip((options.PageIndex - 1) * options.PageItems).Take(options.PageItems).ToList();

		return new QueryData<NewsTemplate>
		{
			Items = items,
			TotalCount = total,
			IsSorted = isSorted,
			IsFiltered = isFiltered,
			IsSearch = false
		};
	}

	#endregion

	#region Menu

	private readonly MenuItem[] _menuItems = [new()
	{
			Icon = "fa-solid fa-magnifying-glass",
			Text = "Filter",
			Id = "2",
			Items =
			[
				new()
				{
					Text = "All",
					Id = "21"
				},
				new()
				{
					Text = "News",
					Id = "23"
				},
				new()
				{
					Text = "Warnings",
					Id = "22"
				}
			]
		},
		new()
		{
			Icon = "fa-solid fa-plus",
			Text = "Add new",
			Id = "1",
			Items =
			[
				new()
				{
					Text = "Add news title",
					Id = "111"
				},
				new()
				{
					Text = "Add news body",
					Id = "112"
				},
				new()
				{
					Text = "Add warning title",
					Id = "121"
				},
				new()
				{
					Text = "Add warning body",
					Id = "122"
				}
			]
		}];

	/// <summary>
	/// Starts as `All`, the enum's first member, so nothing is filtered out until a filter menu
	/// item is clicked.
	/// </summary>
	private FilterEnum _filter;

	/// <summary>
	/// 获得 MenuItems 数据
	/// </summary>
	public IEnumerable<MenuItem> MenuItems => _menuItems;

	private Task OnClickMenu(MenuItem arg)
	{
		arg.IsActive = false;

		// Ids starting with 1 add templates and return early. Ids starting with 2 change the
		// filter and rename the parent "Filter" item so the active filter is visible. Note that
		// "22" means Warnings and "23" means News.
		switch (arg.Id)
		{
			case "111":
				return Add(NewsTypeEnum.News, NewsTemplateTypeEnum.Title);

			case "112":
				return Add(NewsTypeEnum.News, NewsTemplateTypeEnum.Body);

			case "121":
				return Add(NewsTypeEnum.Warning, NewsTemplateTypeEnum.Title);

			case "122":
				return Add(NewsTypeEnum.Warning, NewsTemplateTypeEnum.Body);

			case "21":
				_filter = FilterEnum.All;
				_menuItems.First(x => x.Id == "2").Text = "Filter";
				break;

			case "22":
				_filter = FilterEnum.Warnings;
				_menuItems.First(x => x.Id == "2").Text = "Filter (Warnings)";
				break;

			case "23":
				_filter = FilterEnum.News;
				_menuItems.First(x => x.Id == "2").Text = "Filter (News)";
				break;

			default:
				break;
		}

		// Filter changes and unknown ids, such as the parent ids "1" and "2", reach this point.
		// The page re-renders and the table re-queries with the new filter.
		InvokeAsync(StateHasChanged);

		return MainTable?.QueryAsync() ?? Task.CompletedTask;
	}

	#endregion

	#region Buttons/Grid

	private NewsTemplate? _newItem;

	private Task Add(NewsTypeEnum newsType, NewsTemplateTypeEnum templateType)
	{
		if (MainTable is null) return Task.CompletedTask;

		_newItem = new NewsTemplate(newsType, templateType, _userName);

		return MainTable.AddAsync();
	}

	private Task OnCloneClick(NewsTemplate context)
	{
		if (MainTable is null) return Task.CompletedTask;

		_newItem = new NewsTemplate(context, _userName);
		
		return MainTable.AddAsync();
	}

	/// <summary>
	/// Returns the template staged by `Add` or `OnCloneClick`, or a blank one owned by the current
	/// user when none has been staged yet.
	/// </summary>
	private Task<NewsTemplate> OnAddAsync() => Task.FromResult(_newItem ?? new NewsTemplate(_userName));

	private async Task<bool> OnSaveAsync(NewsTemplate item, ItemChangedType changeType)
	{
		switch (changeType)
		{
			// The storage call's success flag is returned to the table, which decides from it
			// whether the edit succeeded.
			case ItemChangedType.Add:
				return await DbStorage.AddNewsTemplateAsync(item, _userName);

			case ItemChangedType.Update:
				return await DbStorage.UpdateNewsTemplateAsync(item, _userName);

			default:
				throw new ArgumentOutOfRangeException(nameof(changeType), changeType, null);
		}
	}

	/// <summary>
	/// All selected rows are removed in a single storage call, identified only by their `Id`
	/// values.
	/// </summary>
	private async Task<bool> OnDeleteAsync(IEnumerable<NewsTemplate> items)
		=> await DbStorage.DeleteNewsTemplatesAsync([.. items.Select(x => x.Id)], _userName);

	#endregion
}

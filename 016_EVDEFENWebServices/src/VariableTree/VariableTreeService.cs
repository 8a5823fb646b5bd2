/*
 * Builds the variables folder tree for one user from folders that are public or owned by that
 * user. Variables are those VariablesService returns for enabledOnly false with Unknown scope and
 * type, and each is wrapped as a VariableTreeItem. FolderTreeService places the items in the tree,
 * and an optional search then prunes it in place.
 */
using BrivoLio;
using BrivoLio.Services.Folders;
using BrivoLio.Services.Folders.Data;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using EVDEFEN.Web.Services.VariableTree.Data;

namespace EVDEFEN.Web.Services.VariableTree;

public static class VariableTreeService
{
	public static async Task<FolderTreeNode> GetTreeAsync(string userName, string search, DataContext context, CancellationToken ct)
	{
		IList<Folder> folders = GetFolders(userName);
		IList<CustomVariable> variables = await GetVariablesAsync(context, ct).ConfigureAwait(continueOnCapturedContext: false);
		IList<FolderTreeItem> variableTreeItems = GetVariableTreeItems(variables);
		FolderTreeNode rootTreeFolder = FolderTreeService.GetTree(folders, variableTreeItems);
		if (!string.IsNullOrWhiteSpace(search))
		{
			FilterTreeBySearch(rootTreeFolder, search);
		}
		return rootTreeFolder;
	}

	private static void FilterTreeBySearch(FolderTreeNode folder, string search)
	{
		// The search is trimmed and lower-cased, so matching is case-insensitive; for example, "
		// Rate " matches an item named "TaxRate".
		search = search?.Trim().ToLowerInvariant();
		if (!string.IsNullOrWhiteSpace(search))
		{
			List<FolderTreeItem> items = folder.Items.ToList();
			// Only items are matched by name and marked Contained; folder names are never tested.
			folder.Items = items.Where((FolderTreeItem item) => item.Name != null && item.Name.ToLowerInvariant().Contains(search)).ToList();
			foreach (FolderTreeItem item in folder.Items)
			{
				item.SearchMatch = FolderTreeSearchMatch.Contained;
			}
		}
		// ToList copies the children so folders can be removed inside the loop. A subfolder with
		// no items and no subfolders left after filtering is dropped, so empty branches disappear
		// from the bottom up.
		foreach (FolderTreeNode folder2 in folder.Folders.ToList())
		{
			FilterTreeBySearch(folder2, search);
			if (folder2.Items.Count == 0 && folder2.Folders.Count == 0)
			{
				folder.Folders.Remove(folder2);
			}
		}
	}

	private static IList<Folder> GetFolders(string userName)
	{
		return GlobalSettings.GetFolders(FolderType.Variables).Folders.Where((Folder n) => n.IsPublic || n.Owner == userName).ToList();
	}

	private static IList<FolderTreeItem> GetVariableTreeItems(IList<CustomVariable> variables)
	{
		return variables.Select((CustomVariable n) => VariableTreeItem.Create(n)).Cast<FolderTreeItem>().ToList();
	}

	private static async Task<IList<CustomVariable>> GetVariablesAsync(DataContext context, CancellationToken ct)
	{
		return await VariablesService.GetCustomVariablesAsync(context, enabledOnly: false, VariableScope.Unknown, VariableType.Unknown, ct).ConfigureAwait(continueOnCapturedContext: false);
	}
}

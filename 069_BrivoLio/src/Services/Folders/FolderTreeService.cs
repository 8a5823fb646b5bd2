using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio.Services.Folders.Data;
using BelbeRix;

namespace BrivoLio.Services.Folders
{
    /// <summary>
    /// Builds folder trees (FolderTreeNode) from the stored folder collection of a folder type and
    /// the items filed in it.
    /// </summary>
    public static class FolderTreeService
    {
        public static FolderTreeNode CreateFolderTreeNode(Folder folder)
        {
            return new FolderTreeNode(folder.Id)
            {
                ParentId = folder.ParentId,
                Name = folder.Name,
                IsPublic = folder.IsPublic,
                Created = folder.Created,
                CreatedBy = folder.CreatedBy,
                Owner = folder.Owner,
            };
        }

        /// <summary>
        /// Nests the folders under the root by ParentId and files each item in the folder whose
        /// Items list holds its id; an item filed in no given folder stays at the root. A folder
        /// whose parent is not given is placed at the root.
        /// </summary>
        public static FolderTreeNode GetTree(IEnumerable<Folder> folders, IEnumerable<FolderTreeItem> items)
        {
            var root = FolderTreeNode.GetRootFolder();
            var folderList = folders.ToList();
            var nodes = folderList.Where(f => f.Id != FolderCollection.ROOT_FOLDER_ID)
                .GroupBy(f => f.Id).ToDictionary(g => g.Key, g => CreateFolderTreeNode(g.First()));

            foreach (var node in nodes.Values)
            {
                var parent = nodes.TryGetValue(node.ParentId, out var p) && p != node ? p : root;
                parent.Folders.Add(node);
            }

            var itemFolder = new Dictionary<string, FolderTreeNode>();
            foreach (var folder in folderList)
            {
                if (!nodes.TryGetValue(folder.Id, out var node) || folder.Items == null) continue;
                foreach (var itemId in folder.Items)
                    itemFolder.TryAdd(itemId, node);
            }

            foreach (var item in items)
            {
                var node = item.Id != null && itemFolder.TryGetValue(item.Id, out var n) ? n : root;
                node.Items.Add(item);
            }

            SetTotalItemCount(root);
            return root;
        }

        /// <summary>
        /// Keeps only the items that match the search (a search match set on the item, or the name
        /// containing the search, ignoring case), then drops folders left empty.
        /// </summary>
        public static void CleanTree(FolderTreeNode node, string search)
        {
            search = search?.Trim();
            if (string.IsNullOrEmpty(search)) return;

            node.Items = node.Items.Where(x => x != null
                && (x.SearchMatch != FolderTreeSearchMatch.None
                    || (x.Name != null && x.Name.Contains(search, StringComparison.OrdinalIgnoreCase)))).ToList();
            foreach (var child in node.Folders)
                CleanTree(child, search);

            CleanEmptyFolders(node);
        }

        /// <summary>
        /// Removes, from the leaves up, the subfolders that hold no items and no subfolders. The
        /// given node itself is kept.
        /// </summary>
        public static void CleanEmptyFolders(FolderTreeNode node)
        {
            foreach (var child in node.Folders)
                CleanEmptyFolders(child);

            node.Folders = node.Folders.Where(x => x.Items.Count > 0 || x.Folders.Count > 0).ToList();
            SetTotalItemCount(node);
        }

        /// <summary>
        /// The root node of a folder type with the user's first-level folders (public ones and the
        /// user's own), without items.
        /// </summary>
        public static FolderTreeNode GetRootFolderTreeNode(FolderType folderType, string userName)
        {
            var root = FolderTreeNode.GetRootFolder();
            root.Folders = GetFolderCollection(folderType)
                .FindChildFolders(FolderCollection.ROOT_FOLDER_ID, userName)
                .Select(CreateFolderTreeNode).ToList();
            return root;
        }

        /// <summary>
        /// One folder with the user's subfolders and the items filed in it. Each item is built by
        /// <paramref name="itemCreator"/>; an item it returns null for, or fails on (logged), is left
        /// out.
        /// </summary>
        public static async Task<FolderTreeNode> GetFolderTreeNodeAsync(DataContext context, FolderType folderType, int folderId, string userName,
            Func<string, DataContext, CancellationToken, Task<FolderTreeItem>> itemCreator, ILogger logger, CancellationToken ct)
        {
            var folders = GetFolderCollection(folderType);
            var node = CreateFolderTreeNode(folders.GetFolder(folderId));
            node.Folders = folders.FindChildFolders(folderId, userName).Select(CreateFolderTreeNode).ToList();

            var folderItems = await FolderItem.GetFolderItemsAsync(context, folderType, folderId, ct).ConfigureAwait(false);
            foreach (var folderItem in folderItems)
            {
                ct.ThrowIfCancellationRequested();
                try
                {
                    var item = await itemCreator(folderItem.ItemId, context, ct).ConfigureAwait(false);
                    if (item != null)
                        node.Items.Add(item);
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    logger?.Warning(ex, "Unable to build the item {ItemId} of folder {FolderId} ({FolderType})", folderItem.ItemId, folderId, folderType);
                }
            }

            node.TotalItemCount = node.Items.Count;
            return node;
        }

        /// <summary>
        /// The whole folder tree of a folder type as the user sees it (public folders and the user's
        /// own), without items; each folder's TotalItemCount is the number of items filed in it and
        /// its subfolders.
        /// </summary>
        public static async Task<FolderTreeNode> GetFolderTreeAsync(FolderType folderType, string userName, DataContext context, CancellationToken ct)
        {
            var folders = GetFolderCollection(folderType);
            var root = FolderTreeNode.GetRootFolder();
            AddChildFolders(root, folders, userName);

            var counts = (await FolderItem.GetFolderItemsAsync(context, folderType, ct).ConfigureAwait(false))
                .GroupBy(x => x.FolderId).ToDictionary(g => g.Key, g => g.Count());
            SetTotalItemCount(root, counts);
            return root;
        }

        private static void AddChildFolders(FolderTreeNode node, FolderCollection folders, string userName)
        {
            foreach (var folder in folders.FindChildFolders(node.Id, userName))
            {
                if (folder.Id == node.Id) continue;
                var child = CreateFolderTreeNode(folder);
                node.Folders.Add(child);
                AddChildFolders(child, folders, userName);
            }
        }

        private static int SetTotalItemCount(FolderTreeNode node, IReadOnlyDictionary<int, int> counts = null)
        {
            var total = counts == null ? node.Items.Count : counts.GetValueOrDefault(node.Id);
            foreach (var child in node.Folders)
                total += SetTotalItemCount(child, counts);
            node.TotalItemCount = total;
            return total;
        }

        private static FolderCollection GetFolderCollection(FolderType folderType)
        {
            // Missing settings are treated as an empty collection, as in FolderService.
            return Settings.GlobalSettings.GetFolders(folderType) ?? new FolderCollection();
        }
    }
}

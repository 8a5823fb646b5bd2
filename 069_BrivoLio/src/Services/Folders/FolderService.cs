/*
 * Tracks which folder each item belongs to, where the item-to-folder assignments are FolderItem
 * records in the data store and the folder tree itself is a FolderCollection kept in global
 * settings per folder type. GetFolderCollection reads that tree, and SetFolderCollection writes it
 * back after a change. Deleting a folder moves its items up to its parent inside a database
 * transaction, then moves its child folders up in the settings tree. Moving an item checks the
 * target folder, then creates or updates the item's assignment, with folder id 0 skipping the
 * check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.Extensions;
using BrivoLio.Services.Folders.Data;
using BelbeRix;

namespace BrivoLio.Services.Folders
{
    public static class FolderService
    {
        /// <summary>
        /// Falls back to a newly created root folder both when the item has no assignment and when
        /// its stored folder id is no longer in the collection, so callers get a folder either way.
        /// </summary>
        public static Folder GetItemFolder(DataContext context, FolderType folderType, string itemId)
        {
            FolderItem folderItem = FolderItem.FindFolderItem(context, folderType, itemId);
            FolderCollection folders = GetFolderCollection(folderType);

            Folder itemFolder = folderItem == null
                ? folders.CreateRootFolder(folderType)
                : folders.FindFolder(folderItem.FolderId) ?? folders.CreateRootFolder(folderType);

            return itemFolder;
        }

        public static async Task DeleteFolderAsync(DataContext context, FolderType folderType, int folderId, string userName, CancellationToken ct)
        {
            FolderCollection folderCollection = GetFolderCollection(folderType);
            Folder folderToDelete = folderCollection.GetFolder(folderId);

            // Public folders can be deleted by anyone, while any other folder can only be deleted
            // by its owner, matched ignoring case.
            if (!folderToDelete.IsPublic && !folderToDelete.Owner.EqualsIgnoreCase(userName))
                throw new Exception($"Unable to delete \"{folderId}\" folder: current user must be owner of folder.");

            List<FolderItem> folderItems = await FolderItem.GetFolderItemsAsync(context, folderType, folderId, ct).ConfigureAwait(false);

            if (folderItems.Any())
            {
                // Set to true only after every item update has finished, so an exception from any
                // update leaves it false and the finally block rolls back.
                bool isValid = false;

                if (ObjectFabric.DefaultDbBackend == null)
                    throw new InvalidOperationException("DefaultDbBackend is not set");

                // Commit or rollback happens only when this call returns true; otherwise the
                // updates run without this method ending any transaction.
                bool inTransaction = ObjectFabric.DefaultDbBackend.BeginTransaction(context);
                try
                {
                    foreach (FolderItem folderItem in folderItems)
                    {
                        // Items move up one level: for example, items in folder 7 whose parent is
                        // 3 end up in folder 3.
                        folderItem.FolderId = folderToDelete.ParentId;
                        folderItem.LastSaveBy = userName;

                        await FolderItem.UpdateFolderItemAsync(context, folderItem, userName, ct).ConfigureAwait(false);
                    }

                    isValid = true;
                }
                finally
                {
                    if (inTransaction)
                    {
                        if (isValid)
                            await ObjectFabric.DefaultDbBackend.CommitTransactionAsync(context);
                        else
                            await ObjectFabric.DefaultDbBackend.RollbackTransactionAsync(context);
                    }
                }
            }

            // Child folders are moved up in the in-memory tree, which is outside the database
            // transaction and only persisted by SetFolderCollection below.
            foreach (Folder folder in folderCollection.Folders)
            {
                if (folder.ParentId == folderId)
                    folder.ParentId = folderToDelete.ParentId;
            }

            folderCollection.Delete(folderToDelete);
            // The tree must be written back here, because the removal and reparenting above only
            // change the collection object.
            SetFolderCollection(folderType, folderCollection);
        }

        public static async Task<FolderItem?> MoveItemAsync(DataContext context, FolderType folderType, string itemId, int folderId, string userName, CancellationToken ct)
        {
            // Folder id 0 is accepted without a lookup, so only non-zero targets must exist in the
            // collection.
            if (folderId != 0)
            {
                FolderCollection folderCollection = GetFolderCollection(folderType);

                Folder? parentFolder = folderCollection.FindFolder(folderId);

                if (parentFolder == null)
                    throw new Exception($"Unable to get folder \"{folderId}\".");
            }

            FolderItem? folderItem = await FolderItem.FindFolderItemAsync(context, folderType, itemId, ct).ConfigureAwait(false);

            if (folderItem == null)
            {
                folderItem = new FolderItem(true) { FolderType = folderType, FolderId = folderId, ItemId = itemId, LastSaveBy = userName };

                // A new assignment to folder 0 is returned to the caller but never saved.
                if (folderId != 0)
                {
                    await FolderItem.SaveFolderItemAsync(context, folderItem, userName, ct).ConfigureAwait(false);
                }
            }
            else
            {
                folderItem.FolderId = folderId;
                folderItem.LastSaveBy = userName;

                await FolderItem.UpdateFolderItemAsync(context, folderItem, userName, ct).ConfigureAwait(false);
            }

            return folderItem;
        }

        /// <summary>
        /// A type with no stored tree yields an empty collection rather than null.
        /// </summary>
        private static FolderCollection GetFolderCollection(FolderType folderType)
        {
            return Settings.GlobalSettings.GetFolders(folderType) ?? new FolderCollection();
        }

        private static void SetFolderCollection(FolderType folderType, FolderCollection folderCollection)
        {
            Settings.GlobalSettings.SetFolders(folderType, folderCollection);
        }
    }
}

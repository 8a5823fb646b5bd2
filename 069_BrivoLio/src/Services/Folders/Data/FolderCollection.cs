/*
 * Keeps every folder in one flat list and issues ids from a running counter, so the tree exists
 * only through ParentId links. Lookups scan the list by Id. FindIndex and FindFolder return -1 or
 * null on a miss, while GetIndex and GetFolder throw. Update copies chosen fields onto the stored
 * instance, and FindChildFolders filters children by visibility.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelbeRix;

namespace BrivoLio.Services.Folders.Data
{
    [Serializable]
    public class FolderCollection
    {
        public const int ROOT_FOLDER_ID = 0;

        public FolderCollection()
        {
            Offset = 0;
            Folders = new List<Folder>();
        }

        public int Offset { get; set; }
        public List<Folder> Folders { get; set; }

        public Folder Add(Folder folder)
        {
            // Pre-increment gives the first folder Id 1, which keeps 0 free for ROOT_FOLDER_ID.
            // Delete never lowers Offset, so the ids of removed folders are not issued again.
            folder.Id = ++Offset;
            Folders.Add(folder);
            return folder;
        }

        public Folder Update(Folder folder)
        {
            // Throws if the id is absent. Created and CreatedBy keep their stored values, and the
            // method returns the stored object rather than the argument.
            var index = GetIndex(folder);
            Folders[index].Name = folder.Name;
            Folders[index].IsPublic = folder.IsPublic;
            Folders[index].Items = folder.Items;
            Folders[index].ParentId = folder.ParentId;
            Folders[index].Owner = folder.Owner;
            return Folders[index];
        }

        public void Delete(Folder folder)
        {
            var folderIndex = FindIndex(folder.Id);

            // Deleting an id that is not in the list does nothing.
            if (folderIndex == -1)
                return;

            Folders.RemoveAt(folderIndex);
        }

        public int GetIndex(Folder folder)
        {
            var index = FindIndex(folder.Id);

            if (index == -1)
                throw new Exception(
                    "Unable to get folder \"{0}\". Refresh page, please.".FormatWith(folder.Name));

            return index;
        }

        public int FindIndex(int folderId)
        {
            for (var i = 0; i < Folders.Count; i++)
                if (Folders[i].Id == folderId)
                    return i;

            return -1;
        }

        public Folder? FindFolder(int folderId)
        {
            var index = FindIndex(folderId);
            return index == -1 ? null : Folders[index];
        }

        public Folder GetFolder(int folderId)
        {
            var folder = FindFolder(folderId);
            if (folder == null)
                throw new Exception($"Unable to find folder with Id {folderId}.");
            return folder;
        }

        public IList<Folder> FindChildFolders(int folderId, string? userName)
        {
            // Returns public children plus those whose Owner matches userName ignoring case.
            return Folders.Where(n => n.ParentId == folderId
                                    && (n.IsPublic || n.Owner.EqualsIgnoreCase(userName))).ToList();
        }
    }
}

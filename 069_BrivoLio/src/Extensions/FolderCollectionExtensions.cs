/*
 * Extension methods keep a tree of folders in a FolderCollection, linked by ParentId, where 0
 * means the top level and each folder lists the string ids of the items it holds. Adding,
 * updating, deleting and moving folders change those links and item lists in place on folders the
 * collection returns. IsChildOf walks the links upward and backs the cycle check in MoveFolder.
 * MoveItemToFolder strips an item from the folders holding it before filing it, and
 * CreateRootFolder builds a detached id-0 folder to represent the top level.
 */
using System;
using BrivoLio.Services.Folders.Data;

namespace BrivoLio.Extensions
{
    public static class FolderCollectionExtensions
    {
        public static Folder AddFolder(this FolderCollection folderCollection, string folderName, bool isPublic, int parentFolderId, string userName)
        {
		    // A parent id of 0 means the top level and needs no lookup; any other id must name an
		    // existing folder, or the call throws before anything is added.
		    if (parentFolderId != 0)
            {
                var parentFolder = folderCollection.FindFolder(parentFolderId);
			    if (parentFolder == null)
                {
                    throw new Exception($"Unable to find parent folder with Id \"{parentFolderId}\".");
                }
            }

            // Id is left unset here; the creating user becomes both CreatedBy and Owner, and
            // Created is taken in UTC.
            var result = new Folder
            {
                ParentId = parentFolderId,
                Name = folderName,
                IsPublic = isPublic,
                Created = DateTime.UtcNow,
                CreatedBy = userName,
                Owner = userName
            };
            folderCollection.Add(result);
            return result;
        }

        public static Folder UpdateFolder(this FolderCollection folderCollection, int folderId, string folderName, bool isPublic, string userName)
        {
			var result = folderCollection.GetFolder(folderId);
            result.Name = folderName;
            result.IsPublic = isPublic;
            // Making a folder private hands ownership to the updating user, while a public update
            // keeps the existing owner.
            if (!isPublic)
            {
                result.Owner = userName;
            }
            return result;
        }

        public static void DeleteFolder(this FolderCollection folderCollection, int folderId)
        {
            var folder = folderCollection.GetFolder(folderId);
            // Items are copied only when the folder has a parent that can be found; a top-level
            // folder's items are not copied anywhere before it is deleted.
            if (folder.Items.Count > 0 && folder.ParentId != 0)
            {
                var parent = folderCollection.FindFolder(folder.ParentId);
                if (parent != null)
                {
                    parent.Items.AddRange(folder.Items);
                }
            }

            // Children take over the deleted folder's own ParentId, so deleting folder 4 under 2
            // leaves its child 7 under 2, or at top level when that parent is 0; this runs before
            // Delete so no child keeps pointing at the removed id.
            foreach (var child in folderCollection.Folders)
            {
                if (child.ParentId == folderId)
                {
                    child.ParentId = folder.ParentId;
                }
            }

			folderCollection.Delete(folder);
        }

        /// <summary>
        /// Like the scheme version, this checks IsChildOf, so a folder cannot be moved under itself
        /// or its own descendant.
        /// </summary>
        public static Folder MoveFolder(this FolderCollection folderCollection, int sourceFolderId, int destinationFolderId)
        {
			var source = folderCollection.GetFolder(sourceFolderId);
			if (destinationFolderId != 0)
            {
				var destination = folderCollection.GetFolder(destinationFolderId);
				// With 9 under 5 under 0, moving 5 into 9 throws because IsChildOf(9, 5) finds 5
				// as the parent of 9.
				if (destinationFolderId == sourceFolderId || folderCollection.IsChildOf(destinationFolderId, sourceFolderId))
				{
					throw new Exception($"Unable to move folder with Id \"{sourceFolderId}\" under itself or one of its descendants.");
				}
			}

            // A destination of 0 skips the checks and puts the folder at the top level.
            source.ParentId = destinationFolderId;
            return source;
        }

		/// <summary>
		/// Returns true only when secondFolderId is a strict ancestor of firstFolderId, found by
		/// following ParentId links upward from the first folder. With 5 under 3 under 0,
		/// IsChildOf(5, 3) and IsChildOf(5, 0) are true while IsChildOf(3, 3) is false; an id that
		/// cannot be found ends the walk with false.
		/// </summary>
		public static bool IsChildOf(this FolderCollection folderCollection, int firstFolderId, int secondFolderId)
        {
            var currentParent = firstFolderId;
            while (currentParent != 0)
            {
                var folder = folderCollection.FindFolder(currentParent);
                if (folder == null)
                {
                    return false;
                }

                if (folder.ParentId == secondFolderId)
                {
                    return true;
                }

                currentParent = folder.ParentId;
            }

            return false;
        }

        public static void MoveItemToFolder(this FolderCollection folderCollection, string itemId, int folderId)
        {
            // Each folder that contains the item drops it first, so a folderId of 0 leaves the
            // item in no folder.
            foreach (var folder in folderCollection.Folders)
            {
                if (folder.Items.Contains(itemId))
                {
                    folder.Items.Remove(itemId);
                }
            }

			if (folderId != 0)
            {
				var destination = folderCollection.GetFolder(folderId);
				destination.Items.Add(itemId);
			}
        }

        /// <summary>
        /// The result is not added to the collection; Id and ParentId of 0 match the top-level
        /// convention, and it is public with empty creator and owner.
        /// </summary>
        public static Folder CreateRootFolder(this FolderCollection folderCollection, FolderType folderType)
        {
            return new Folder
            {
                Id = 0,
                ParentId = 0,
				Name = GetRootFolderName(folderType),
                IsPublic = true,
                Created = DateTime.UtcNow,
                CreatedBy = string.Empty,
                Owner = string.Empty
            };
        }

		/// <summary>
		/// Both report folder types share the name Home; any other type gets an empty name.
		/// </summary>
		private static string GetRootFolderName(FolderType folderType)
        {
            switch (folderType)
            {
                case FolderType.ReportTemplate:
                    return "Home";
                case FolderType.ReportScheduled:
                    return "Home";
                default:
                    return string.Empty;
            }
        }
    }
}

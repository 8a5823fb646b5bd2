/*
 * Extension methods keep scheme folders in a SchemeFolderCollection as a tree linked by ParentId,
 * with 0 for the top level and each folder listing the string ids of its schemes. The folder
 * operations follow the same pattern as the item-folder extensions, changing links and scheme
 * lists in place on folders the collection returns. FindFolder answers the reverse question of
 * which folder holds a given scheme.
 */
using System;
using System.Linq;
using BrivoLio.Settings.Data;

namespace BrivoLio.Extensions
{
    public static class SchemeFolderCollectionExtensions
    {
        public static SchemeFolder AddFolder(this SchemeFolderCollection folderCollection, string folderName, bool isPublic, int parentFolderId, string userName)
        {
            // The parent id is stored as given without a lookup; the creating user becomes both
            // CreatedBy and Owner.
            var result = new SchemeFolder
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

        public static SchemeFolder UpdateFolder(this SchemeFolderCollection folderCollection, int folderId, string folderName, bool isPublic, string userName)
        {
			var result = folderCollection.GetFolder(folderId);
            result.Name = folderName;
            result.IsPublic = isPublic;
            // Making the folder private gives ownership to the updating user; a public update
            // keeps the owner.
            if (!isPublic)
            {
                result.Owner = userName;
            }
            return result;
        }

        public static void DeleteFolder(this SchemeFolderCollection folderCollection, int folderId)
        {
            var folder = folderCollection.GetFolder(folderId);
            // Schemes move up only when the folder has a parent that can be found; a top-level
            // folder's schemes are not copied elsewhere.
            if (folder.Schemes.Count > 0 && folder.ParentId != 0)
            {
                var parent = folderCollection.FindFolder(folder.ParentId);
                if (parent != null)
                {
                    parent.Schemes.AddRange(folder.Schemes);
                }
            }

            // Child folders take over the deleted folder's ParentId before Delete, so none is left
            // pointing at the removed id.
            foreach (var child in folderCollection.Folders)
            {
                if (child.ParentId == folderId)
                {
                    child.ParentId = folder.ParentId;
                }
            }

			folderCollection.Delete(folder);
        }

        public static SchemeFolder MoveFolder(this SchemeFolderCollection folderCollection, int sourceFolderId, int destinationFolderId)
        {
			// Checked before any lookup so a folder cannot become its own descendant, nor be moved
			// into itself, which IsChildOf, looking only at strict ancestors, does not catch.
			if (sourceFolderId == destinationFolderId || folderCollection.IsChildOf(sourceFolderId, destinationFolderId))
            {
                throw new Exception($"Unable to move \"{sourceFolderId}\" folder to its child \"{destinationFolderId}\" folder.");
            }

            var source = folderCollection.GetFolder(sourceFolderId);
			if (destinationFolderId != 0)
            {
				var destination = folderCollection.GetFolder(destinationFolderId);
			}

            // A destination of 0 puts the folder at the top level.
            source.ParentId = destinationFolderId;
            return source;
        }

        public static void MoveSchemeToFolder(this SchemeFolderCollection folderCollection, string schemeId, int folderId)
        {
            // Each folder holding the scheme drops it first, so with folderId 0 the scheme ends up
            // in no folder.
            foreach (var folder in folderCollection.Folders)
            {
                if (folder.Schemes.Contains(schemeId))
                {
                    folder.Schemes.Remove(schemeId);
                }
            }

			if (folderId != 0)
            {
				var destination = folderCollection.GetFolder(folderId);
				destination.Schemes.Add(schemeId);
			}
        }

        /// <summary>
        /// Returns the first folder whose Schemes list has the id, or null when no folder holds it,
        /// as after MoveSchemeToFolder with 0.
        /// </summary>
        public static SchemeFolder FindFolder(this SchemeFolderCollection folderCollection, string schemeId)
        {
            return folderCollection.Folders.FirstOrDefault(folder => folder.Schemes.Contains(schemeId));
		}
    }
}

/*
 * Finds the folder a tag is filed in: the entity type selects a folder type, the tag id is looked
 * up as a folder item, and that item's FolderId is found in the global collection for that type.
 */
using BrivoLio.Services.Folders.Data;
using BrivoLio.Services.Tags;
using BrivoLio.Settings;
using BrivoLio.Tags;

namespace BrivoLio.Extensions
{
    public static class TagExtensions
    {
		public static Folder GetFolder(this Tag tag, EntityType entityType, DataContext context)
        {
            var folderType = TagService.GetFolderType(entityType);
            var folderItem = FolderItem.FindFolderItem(context, folderType, tag.Id.ToString());
            if (folderItem != null)
			{
                var folderCollection = GlobalSettings.GetFolders(folderType);
                // Returns null when no collection exists for the folder type.
                return folderCollection?.FindFolder(folderItem.FolderId);
            }

            return null;
        }
    }
}

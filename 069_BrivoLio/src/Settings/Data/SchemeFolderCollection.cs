namespace BrivoLio.Settings.Data;

/// <summary>
/// Folders of the schemes page. Ids come from ++Offset, so the first folder gets 1 and never
/// collides with the root id 0; ids are not reused after Delete.
/// </summary>
[Serializable]
public class SchemeFolderCollection
{
    public const int ROOT_FOLDER_ID = 0;

    public SchemeFolderCollection()
    {
        Offset = 0;
        Folders = new List<SchemeFolder>();
    }

    public int Offset { get; set; }

    public List<SchemeFolder> Folders { get; set; }

    public SchemeFolder Add(SchemeFolder folder)
    {
        folder.Id = ++Offset;
        Folders.Add(folder);
        return folder;
    }

    /// <summary>
    /// Deleting an unknown folder is a no-op.
    /// </summary>
    public void Delete(SchemeFolder folder)
    {
        var index = FindIndex(folder.Id);
        if (index == -1)
            return;
        Folders.RemoveAt(index);
    }

    /// <summary>
    /// Puts the folder in the place of the stored folder with its id; an unknown id throws.
    /// </summary>
    public SchemeFolder Update(SchemeFolder folder)
    {
        var index = FindIndex(folder.Id);
        if (index == -1)
            throw new Exception($"Unable to find folder with Id {folder.Id}.");
        Folders[index] = folder;
        return folder;
    }

    public int FindIndex(int folderId)
    {
        for (var i = 0; i < Folders.Count; i++)
            if (Folders[i].Id == folderId)
                return i;
        return -1;
    }

    public SchemeFolder? FindFolder(int folderId)
    {
        var index = FindIndex(folderId);
        return index == -1 ? null : Folders[index];
    }

    public SchemeFolder GetFolder(int folderId)
    {
        var folder = FindFolder(folderId);
        if (folder == null)
            throw new Exception($"Unable to find folder with Id {folderId}.");
        return folder;
    }

    /// <summary>
    /// True when childId lies strictly below folderId, following ParentId links up to the root. A
    /// folder is not its own child.
    /// </summary>
    public bool IsChildOf(int folderId, int childId)
    {
        var visited = new HashSet<int>();
        var current = FindFolder(childId);
        while (current != null && current.ParentId != ROOT_FOLDER_ID && visited.Add(current.Id))
        {
            if (current.ParentId == folderId)
                return true;
            current = FindFolder(current.ParentId);
        }
        return current != null && current.Id != folderId && current.ParentId == folderId;
    }
}

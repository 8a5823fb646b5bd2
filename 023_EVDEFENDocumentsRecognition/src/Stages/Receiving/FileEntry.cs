/*
 * Holds the identity of one file from a drive listing: its id, the folder it sits in, and its
 * name.
 */
namespace EVDEFEN.Documents.Recognition.Stages.Receiving;

public class FileEntry
{
    public FileEntry(string id, string folderName, string name)
    {
        Id = id;
        FolderName = folderName;
        Name = name;
    }

    public string Id { get; }
    public string FolderName { get; }
    public string Name { get; }
}

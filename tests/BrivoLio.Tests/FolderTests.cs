using BrivoLio.Extensions;
using BrivoLio.Services.Folders.Data;
using BrivoLio.Settings.Data;
using Xunit;

namespace BrivoLio.Tests;

/// <summary>
/// Folder trees of report items and of schemes: a folder moves under any folder but itself and its
/// own descendants, which would cut it and its children off the root. No database is needed.
/// </summary>
public class FolderTests
{
    [Fact]
    public void AFolderIsNotMovedUnderItselfOrItsDescendant()
    {
        var folders = new FolderCollection();
        var outer = folders.AddFolder("outer", true, 0, "admin");
        var inner = folders.AddFolder("inner", true, outer.Id, "admin");

        Assert.ThrowsAny<Exception>(() => folders.MoveFolder(outer.Id, inner.Id));
        Assert.ThrowsAny<Exception>(() => folders.MoveFolder(outer.Id, outer.Id));
        Assert.Equal(0, outer.ParentId);
        folders.MoveFolder(inner.Id, 0);
        Assert.Equal(0, inner.ParentId);

        var schemeFolders = new SchemeFolderCollection();
        var scheme = schemeFolders.AddFolder("scheme", true, 0, "admin");
        Assert.ThrowsAny<Exception>(() => schemeFolders.MoveFolder(scheme.Id, scheme.Id));
        Assert.Equal(0, scheme.ParentId);
    }
}

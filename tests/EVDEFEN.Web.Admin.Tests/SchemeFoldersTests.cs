/*
 * Builds a small folder tree through the older and the v2 folder APIs, which take the same
 * payload. It then moves folders and items, renames one folder and deletes another, and checks the
 * result through find and get-tree. Deleting a folder is expected to lift its child folder and its
 * items to the root.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// The scheme folders of the web admin (FolderApiController at folder-api, FolderApi_V2Controller at folder-api/v2), signed
/// in as "admin", on folders of the processing tags' type that this class makes.
/// </summary>
public class SchemeFoldersTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    private const int FolderType = 4;  // FolderType.InstanceProcessingTag

    private static async Task<JsonElement> JsonAsync(HttpResponseMessage answer)
    {
        var body = await answer.Content.ReadAsStringAsync();
        Assert.True(answer.StatusCode == HttpStatusCode.OK, body);
        return JsonDocument.Parse(body).RootElement;
    }

    [Fact]
    public async Task Folders_are_made_moved_filled_and_deleted_through_both_versions_and_a_move_under_a_child_refused()
    {
        var admin = await app.SignInAsync("admin");
        // Both APIs take the same create payload. The reply's folderTreeNode.Id is the new
        // folder's id, and parent 0 means the root.
        async Task<int> CreateAsync(string api, string name, int parent) =>
            (await JsonAsync(await admin.PostAsJsonAsync($"/en-GB/{api}/create", new { folderType = FolderType, folderName = name, isPublic = true, parentFolderId = parent })))
            .GetProperty("folderTreeNode").GetProperty("Id").GetInt32();
        var outer = await CreateAsync("folder-api", "Scheme folder outer", 0);
        var inner = await CreateAsync("folder-api", "Scheme folder inner", outer);
        var other = await CreateAsync("folder-api/v2", "Scheme folder other", 0);

        // Moving outer under its own child inner would make a cycle, so it must be refused.
        Assert.NotEqual(HttpStatusCode.OK, (await admin.PostAsJsonAsync("/en-GB/folder-api/v2/move", new { folderType = FolderType, sourceFolderId = outer, destinationFolderId = inner })).StatusCode);
        // An empty folder name is refused.
        Assert.NotEqual(HttpStatusCode.OK, (await admin.PostAsJsonAsync("/en-GB/folder-api/create", new { folderType = FolderType, folderName = "", parentFolderId = 0 })).StatusCode);
        await JsonAsync(await admin.PostAsJsonAsync("/en-GB/folder-api/v2/move", new { folderType = FolderType, sourceFolderId = inner, destinationFolderId = other }));
        await JsonAsync(await admin.PostAsJsonAsync("/en-GB/folder-api/update", new { folderType = FolderType, folderId = outer, folderName = "Scheme folder renamed", isPublic = true }));
        // find returns the id of the item's folder, or -1 when the item is in no folder.
        async Task<int> FindAsync(string item) => (await JsonAsync(await admin.GetAsync($"/en-GB/folder-api/v2/find?folderType={FolderType}&itemId={item}"))).GetInt32();
        // Item a goes into other, which is deleted later. Item b goes into inner, which was moved
        // under other and survives.
        foreach (var (item, folder) in new[] { ("scheme-folders-a", other), ("scheme-folders-b", inner) })
        {
            await JsonAsync(await admin.PostAsJsonAsync("/en-GB/folder-api/v2/move-item", new { folderType = FolderType, itemId = item, folderId = folder }));
            Assert.Equal(folder, await FindAsync(item));
        }
        // At this point other holds inner and item a.
        await JsonAsync(await admin.PostAsJsonAsync("/en-GB/folder-api/v2/delete", new { folderType = FolderType, folderId = other }));

        // the deleted folder's child and its item go up to the root
        var tree = (await JsonAsync(await admin.GetAsync($"/en-GB/folder-api/v2/get-tree?folderType={FolderType}"))).GetProperty("folderTreeNode");
        // Maps the top-level folders by name to their totalItemCount.
        var top = tree.GetProperty("folders").EnumerateArray().ToDictionary(f => f.GetProperty("name").GetString()!, f => f.GetProperty("totalItemCount").GetInt32());
        // A subset check leaves room for top-level folders from other tests.
        Assert.Subset(top.Keys.ToHashSet(), new HashSet<string> { "Scheme folder renamed", "Scheme folder inner" });
        Assert.DoesNotContain("Scheme folder other", top.Keys);
        // inner still holds item b.
        Assert.Equal(1, top["Scheme folder inner"]);
        Assert.Equal(-1, await FindAsync("scheme-folders-a"));
    }
}

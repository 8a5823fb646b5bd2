using System.Net.Http.Headers;
using System.Text;
using Google.Apis.Auth.OAuth2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;

namespace EVDEFEN.Documents.Recognition.Stages.Receiving;

/// <summary>
/// The Google Drive folders of the pipeline, through the Drive v3 REST API: source PDFs are read
/// from the folder GoogleDriveFolderId and its subfolders, and results are written under
/// GoogleDriveResultsFolderId in the same relative folders. The credentials are the application
/// default ones (GOOGLE_APPLICATION_CREDENTIALS), scoped to Drive.
/// </summary>
public class GoogleDriveService
{
    private const string ApiUrl = "https://www.googleapis.com/drive/v3/files";
    private const string UploadUrl = "https://www.googleapis.com/upload/drive/v3/files";
    private const string FolderMimeType = "application/vnd.google-apps.folder";
    private const string DriveScope = "https://www.googleapis.com/auth/drive";

    private static readonly HttpClient Http = new HttpClient();

    private readonly GoogleDriveSettings _settings = RecognitionDocumentSettings.GoogleDriveClientSettings;

    private ITokenAccess? _credential;

    /// <summary>
    /// Files with the extension (without the dot) in the source folder tree, each with its folder
    /// path relative to the source folder ("" for the folder itself). The results folder is not
    /// searched when it lies inside the source folder. Null when no source folder is set.
    /// </summary>
    public async Task<List<FileEntry>?> ListFiles(string extension, CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(_settings.GoogleDriveFolderId))
            return null;

        var result = new List<FileEntry>();
        var folders = new Queue<(string Id, string Path)>();
        folders.Enqueue((_settings.GoogleDriveFolderId, string.Empty));

        while (folders.Count > 0)
        {
            var (folderId, folderPath) = folders.Dequeue();
            foreach (var item in await ListChildrenAsync(folderId, null, ct).ConfigureAwait(false))
            {
                var id = (string)item["id"];
                var name = (string)item["name"];
                if ((string)item["mimeType"] == FolderMimeType)
                {
                    if (id != _settings.GoogleDriveResultsFolderId)
                        folders.Enqueue((id, Path.Combine(folderPath, name)));
                }
                else if (name.EndsWith("." + extension, StringComparison.OrdinalIgnoreCase))
                {
                    result.Add(new FileEntry(id, folderPath, name));
                }
            }
        }

        return result;
    }

    public async Task DownloadFile(string fileId, string localPath, CancellationToken ct)
    {
        using var request = await CreateRequestAsync(HttpMethod.Get, $"{ApiUrl}/{Uri.EscapeDataString(fileId)}?alt=media&supportsAllDrives=true", ct).ConfigureAwait(false);
        using var response = await SendAsync(request, ct).ConfigureAwait(false);
        await using var file = File.Create(localPath);
        await response.Content.CopyToAsync(file, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Writes the file under the results folder at its relative path ("a/b/inv.xlsx"), making the
    /// missing folders; a file of that name already there gets the new content.
    /// </summary>
    public async Task UploadResultFile(string relativePath, byte[] content)
    {
        var ct = CancellationToken.None;
        var folderId = await GetFolderIdByPathAsync(_settings.GoogleDriveResultsFolderId, Path.GetDirectoryName(relativePath), true, ct).ConfigureAwait(false);
        var fileName = Path.GetFileName(relativePath);
        var existing = (await ListChildrenAsync(folderId, fileName, ct).ConfigureAwait(false))
            .FirstOrDefault(n => (string)n["mimeType"] != FolderMimeType);

        HttpRequestMessage request;
        if (existing != null)
        {
            request = await CreateRequestAsync(HttpMethod.Patch, $"{UploadUrl}/{Uri.EscapeDataString((string)existing["id"])}?uploadType=media&supportsAllDrives=true", ct).ConfigureAwait(false);
            request.Content = new ByteArrayContent(content);
        }
        else
        {
            request = await CreateRequestAsync(HttpMethod.Post, $"{UploadUrl}?uploadType=multipart&supportsAllDrives=true", ct).ConfigureAwait(false);
            var metadata = new StringContent(JsonConvert.SerializeObject(new { name = fileName, parents = new[] { folderId } }), Encoding.UTF8, "application/json");
            var media = new ByteArrayContent(content);
            media.Headers.ContentType = new MediaTypeHeaderValue("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");
            request.Content = new MultipartContent("related") { metadata, media };
        }

        using (request)
        using (await SendAsync(request, ct).ConfigureAwait(false))
        {
        }
    }

    /// <summary>
    /// The web address of the folder at the relative path under the root folder, or of the root
    /// folder itself when the path is empty or not found.
    /// </summary>
    public async Task<string> GetFolderUrlByPathAsync(string rootFolderId, string? folderPath)
    {
        var folderId = await GetFolderIdByPathAsync(rootFolderId, folderPath, false, CancellationToken.None).ConfigureAwait(false);
        return "https://drive.google.com/drive/folders/" + (folderId ?? rootFolderId);
    }

    private async Task<string?> GetFolderIdByPathAsync(string rootFolderId, string? folderPath, bool create, CancellationToken ct)
    {
        var folderId = rootFolderId;
        if (string.IsNullOrEmpty(folderPath))
            return folderId;

        foreach (var name in folderPath.Split('/', '\\').Where(n => n.Length > 0))
        {
            var folder = (await ListChildrenAsync(folderId, name, ct).ConfigureAwait(false))
                .FirstOrDefault(n => (string)n["mimeType"] == FolderMimeType);
            if (folder != null)
            {
                folderId = (string)folder["id"];
                continue;
            }

            if (!create)
                return null;

            using var request = await CreateRequestAsync(HttpMethod.Post, ApiUrl + "?supportsAllDrives=true", ct).ConfigureAwait(false);
            request.Content = new StringContent(JsonConvert.SerializeObject(new { name, mimeType = FolderMimeType, parents = new[] { folderId } }), Encoding.UTF8, "application/json");
            using var response = await SendAsync(request, ct).ConfigureAwait(false);
            folderId = (string)JObject.Parse(await response.Content.ReadAsStringAsync(ct).ConfigureAwait(false))["id"];
        }

        return folderId;
    }

    /// <summary>
    /// The files and folders in a folder that are not in the trash, all pages of them; only those
    /// of the given name when a name is given.
    /// </summary>
    private async Task<List<JObject>> ListChildrenAsync(string folderId, string? name, CancellationToken ct)
    {
        var query = $"'{Escape(folderId)}' in parents and trashed = false";
        if (name != null)
            query += $" and name = '{Escape(name)}'";

        var result = new List<JObject>();
        string? pageToken = null;
        do
        {
            var url = $"{ApiUrl}?q={Uri.EscapeDataString(query)}&fields={Uri.EscapeDataString("nextPageToken,files(id,name,mimeType)")}" +
                      "&pageSize=1000&supportsAllDrives=true&includeItemsFromAllDrives=true" +
                      (pageToken != null ? "&pageToken=" + Uri.EscapeDataString(pageToken) : string.Empty);
            using var request = await CreateRequestAsync(HttpMethod.Get, url, ct).ConfigureAwait(false);
            using var response = await SendAsync(request, ct).ConfigureAwait(false);
            var page = JObject.Parse(await response.Content.ReadAsStringAsync(ct).ConfigureAwait(false));
            if (page["files"] is JArray files)
                result.AddRange(files.OfType<JObject>());
            pageToken = (string?)page["nextPageToken"];
        } while (pageToken != null);

        return result;
    }

    private async Task<HttpRequestMessage> CreateRequestAsync(HttpMethod method, string url, CancellationToken ct)
    {
        _credential ??= (await GoogleCredential.GetApplicationDefaultAsync(ct).ConfigureAwait(false)).CreateScoped(DriveScope);
        var request = new HttpRequestMessage(method, url);
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", await _credential.GetAccessTokenForRequestAsync(url, ct).ConfigureAwait(false));
        if (!string.IsNullOrWhiteSpace(_settings.ApplicationName))
            request.Headers.UserAgent.TryParseAdd(_settings.ApplicationName);
        return request;
    }

    private static async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken ct)
    {
        var response = await Http.SendAsync(request, ct).ConfigureAwait(false);
        if (!response.IsSuccessStatusCode)
        {
            var body = await response.Content.ReadAsStringAsync(ct).ConfigureAwait(false);
            response.Dispose();
            throw new Exception($"Google Drive request {request.Method} {request.RequestUri} failed with {(int)response.StatusCode}: {body}");
        }

        return response;
    }

    private static string Escape(string value) => value.Replace("\\", "\\\\").Replace("'", "\\'");
}

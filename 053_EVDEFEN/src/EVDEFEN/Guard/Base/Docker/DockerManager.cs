/*
 * Drives the docker command line as a child process through RunAsync, which returns stdout and
 * throws on a nonzero exit. Listing turns each JSON line of docker ps into a DockerServiceInfo.
 * For compose containers, it also reads from disk the compose file named in their labels.
 * Installing lays out directories and text files under LocalPath, writes docker-compose.yml there
 * and starts the project detached.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace EVDEFEN.Guard.Base.Docker;

/// <summary>
/// The host's containers and compose services through the docker command line: the listing is
/// `docker ps --all` in JSON, an install writes the compose project's files and starts it with
/// `docker compose up --detach`.
/// </summary>
public class DockerManager : IDockerManager
{
    /// <summary>
    /// Label that docker compose sets on its containers with the path of the project's compose
    /// file.
    /// </summary>
    private const string ComposeFilesLabel = "com.docker.compose.project.config_files";

    public async Task<DockerServiceInfo[]> GetAllInfoAsync(CancellationToken ct = default)
    {
        // --no-trunc gives full ids and commands, and {{json .}} prints one JSON object per
        // container per line. Empty output yields an empty array.
        var output = await RunAsync(["ps", "--all", "--no-trunc", "--format", "{{json .}}"], null, ct).ConfigureAwait(false);
        return output.Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(line => ToInfo(JObject.Parse(line))).ToArray();
    }

    public async Task<DockerServiceInfo> GetInfoAsync(string id, CancellationToken ct = default)
    {
        // Matches by id prefix, ignoring case, so short ids work; the first match in ps order
        // wins. An empty id matches the first container.
        return (await GetAllInfoAsync(ct).ConfigureAwait(false)).FirstOrDefault(x => x.Id.StartsWith(id, StringComparison.OrdinalIgnoreCase));
    }

    public async Task<InstallResult> InstallAsync(DockerComposeServiceInstallInfo info, CancellationToken ct = default)
    {
        // Directories are created before files, so TextFileCreates may write into CreatePaths
        // subfolders. Existing directories are kept, and existing files are overwritten.
        Directory.CreateDirectory(info.LocalPath);
        foreach (var path in info.CreatePaths ?? [])
            Directory.CreateDirectory(Path.Combine(info.LocalPath, path));
        foreach (var file in info.TextFileCreates ?? [])
            await File.WriteAllTextAsync(Path.Combine(info.LocalPath, file.LocalPath!), file.Body ?? string.Empty, ct).ConfigureAwait(false);
        var composeFile = Path.Combine(info.LocalPath, "docker-compose.yml");
        await File.WriteAllTextAsync(composeFile, info.ComposeInfo, ct).ConfigureAwait(false);
        // A failed compose run throws from RunAsync, so a returned InstallResult is always
        // successful and carries docker's output.
        var output = await RunAsync(["compose", "--file", composeFile, "up", "--detach"], info.LocalPath, ct).ConfigureAwait(false);
        return new InstallResult(true, output);
    }

    private static DockerServiceInfo ToInfo(JObject row)
    {
        var labels = (string)row["Labels"] ?? string.Empty;
        // Example: labels
        // "a=b,com.docker.compose.project.config_files=/srv/app/docker-compose.yml" give
        // "/srv/app/docker-compose.yml". Splitting on the first '=' keeps any later '=' in the
        // value, and when the label lists several files, the comma split keeps only the first
        // path.
        var composeFile = labels.Split(',').Select(x => x.Split('=', 2)).FirstOrDefault(x => x.Length == 2 && x[0] == ComposeFilesLabel)?[1];
        // CreatedAt falls back to default(DateTime) when the text does not parse. The compose file
        // is read on every listing and is null when its path is gone.
        return new DockerServiceInfo
        {
            Names = (string)row["Names"],
            Command = (string)row["Command"] ?? string.Empty,
            // docker prints "2024-01-31 10:20:30 +0000 UTC"
            CreatedAt = DateTime.TryParse(((string)row["CreatedAt"] ?? string.Empty).Replace(" UTC", string.Empty), out var created) ? created.ToUniversalTime() : default,
            Id = (string)row["ID"] ?? string.Empty,
            Image = (string)row["Image"] ?? string.Empty,
            Labels = labels,
            Ports = (string)row["Ports"],
            State = (string)row["State"] ?? string.Empty,
            ComposeFilePath = composeFile,
            DockerCompose = composeFile != null && File.Exists(composeFile) ? File.ReadAllText(composeFile) : null
        };
    }

    /// <summary>
    /// Runs docker and gives what it printed; a failed run throws with its error text.
    /// </summary>
    private static async Task<string> RunAsync(string[] arguments, string workingDirectory, CancellationToken ct)
    {
        // The working directory is set only for compose runs; an empty string keeps the current
        // directory.
        var start = new ProcessStartInfo("docker") { RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = workingDirectory ?? string.Empty };
        foreach (var argument in arguments) start.ArgumentList.Add(argument);
        using var process = Process.Start(start) ?? throw new InvalidOperationException("docker cannot be started");
        // Both pipes are drained concurrently before waiting, so docker cannot stall on a full
        // stderr or stdout pipe while this method waits for it to exit.
        var output = process.StandardOutput.ReadToEndAsync(ct);
        var error = process.StandardError.ReadToEndAsync(ct);
        await process.WaitForExitAsync(ct).ConfigureAwait(false);
        if (process.ExitCode != 0)
            throw new InvalidOperationException($"docker {string.Join(' ', arguments)}: {(await error.ConfigureAwait(false)).Trim()}");
        return await output.ConfigureAwait(false);
    }
}

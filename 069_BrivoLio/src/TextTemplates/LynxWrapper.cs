/*
 * Converts an HTML string to plain text by writing it to a temporary .htm file and running lynx
 * -dump on it. A numeric file name is reserved under a machine-named mutex taken through
 * context.CoreClient, when one exists. The HTML is written and converted after the mutex is
 * released, and a finally block deletes the file. The sync and async variants follow the same
 * steps.
 */
using System.Diagnostics;
using System.IO;
using System.Text;

using MivoNix.Client;

namespace BrivoLio.TextTemplates;

public static class LynxWrapper
{
    /// <summary>
    /// Shared across calls. It is incremented while the mutex, if any, is held, and it skips past
    /// names already on disk.
    /// </summary>
    private static long _counter = 0;

    /// <summary>
    /// The temp directory is resolved and created on first use only; later calls reuse the path.
    /// </summary>
    private static readonly Lazy<string> _lazyPathPrefix = new(() =>
    {
        var dir = Path.Combine(Path.GetTempPath(), "EVDEFEN", "lynxWrapper");

        if (!Directory.Exists(dir))
            Directory.CreateDirectory(dir);

        return dir;
    });

    private static string PathPrefix => _lazyPathPrefix.Value;

    private static readonly string MutexName = $"LynxWrapper_{Environment.MachineName}";

    public static string? ConvertHtmlString(DataContext context, string html, CancellationToken ct = default)
    {
        string path;
        try
        {
            // With no CoreClient the using statement receives null and no lock is taken. The
            // 60_000 value is passed as the wait limit.
            using (context.CoreClient?.WaitMutex(MutexName, 60_000, ct, true, true))
            {

                // Counts upward until a file name is free. Creating the file with CreateNew inside
                // the lock reserves the name, and CreateNew throws if the file has appeared in the
                // meantime.
                do
                {
                    _counter++;
                    path = Path.Combine(PathPrefix, $"{_counter}.htm");
                } while (File.Exists(path));

                using var _ = new FileStream(path, FileMode.CreateNew);
            }
        }
        catch (OperationCanceledException)
        {
            // Cancellation while reserving a name ends the call with null and leaves no file
            // behind. Other exceptions propagate.
            return null;
        }

        try
        {
            // Runs outside the mutex. The finally block removes the file even if writing or lynx
            // fails.
            File.WriteAllText(path, html, Encoding.UTF8);

            return DumpHtml(path);
        }

        finally
        {
            if (!string.IsNullOrWhiteSpace(path))
                File.Delete(path);
        }
    }

    public static async Task<string?> ConvertHtmlStringAsync(DataContext context, string html, CancellationToken ct = default)
    {
        string path;
        try
        {
            await using (context.CoreClient is null ? null : await context.CoreClient.WaitMutexAsync(MutexName, 60_000, ct, true, true).ConfigureAwait(false))
            {
                do
                {
                    _counter++;
                    path = Path.Combine(PathPrefix, $"{_counter}.htm");
                } while (File.Exists(path));

                await using var _ = new FileStream(path, FileMode.CreateNew).ConfigureAwait(false);
            }
        }
        catch (OperationCanceledException)
        {
            return null;
        }

        try
        {
            await File.WriteAllTextAsync(path, html, Encoding.UTF8, ct).ConfigureAwait(false);

            return await DumpHtmlAsync(path, ct).ConfigureAwait(false);
        }

        finally
        {
            if (!string.IsNullOrWhiteSpace(path))
                File.Delete(path);
        }
    }

    private static string? DumpHtml(string htmlPath)
    {
        // -dump prints the rendered page as text. The charset options make lynx read and emit
        // UTF-8, matching the file encoding and StandardOutputEncoding. -dont_wrap_pre keeps
        // preformatted lines unwrapped.
        var lynxCommandLine = $"-dump \"{htmlPath}\" -assume_charset=utf8 -assume_local_charset=utf8 -assume_unrec_charset=utf8 -display_charset=utf8 -dont_wrap_pre";

        var procInfo = new ProcessStartInfo
        {
            UseShellExecute = false,
            FileName = "lynx",
            Arguments = lynxCommandLine,
            RedirectStandardOutput = true,
            StandardOutputEncoding = Encoding.UTF8
        };

        procInfo.EnvironmentVariables["LANG"] = "en_US.UTF-8";

        // Standard output is read to the end before waiting for exit, because a process blocked on
        // a full stdout pipe would never exit. A null from Process.Start gives a null result.
        var lynx = Process.Start(procInfo);
        if (lynx is null)
            return null;
        var ret = lynx.StandardOutput.ReadToEnd();

        lynx.WaitForExit();
        return ret;
    }

    private static async Task<string?> DumpHtmlAsync(string htmlPath, CancellationToken ct)
    {
        var lynxCommandLine = $"-dump \"{htmlPath}\" -assume_charset=utf8 -assume_local_charset=utf8 -assume_unrec_charset=utf8 -display_charset=utf8 -dont_wrap_pre";

        var procInfo = new ProcessStartInfo
        {
            UseShellExecute = false,
            FileName = "lynx",
            Arguments = lynxCommandLine,
            RedirectStandardOutput = true,
            StandardOutputEncoding = Encoding.UTF8
        };

        procInfo.EnvironmentVariables["LANG"] = "en_US.UTF-8";

        var lynx = Process.Start(procInfo);
        if (lynx is null)
            return null;
        // The token cancels both the read and the wait for exit.
        var plain = await lynx.StandardOutput.ReadToEndAsync(ct).ConfigureAwait(false);

        await lynx.WaitForExitAsync(ct).ConfigureAwait(false);

        return plain;
    }
}

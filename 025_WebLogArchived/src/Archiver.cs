/*
 * Restores archived files: the public entry resolves where to extract, then the tar and gpg
 * command-line tools are tried first, with managed decryption, gunzip and untar as the fallback.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using Serilog;
using BelbeRix;
using WebLogBase;

namespace WebLog.Archived
{
    public static partial class Archiver
    {
        /// <summary>
        /// Extracts into CacheBasePath/host, creating the base folder if needed; failing to create
        /// it is logged and returns false.
        /// </summary>
        public static async Task<bool> UnpackAsync(IWebLogSettings settings, string host, string archivePath,
            CancellationToken ct = default)
        {
            string outPath;
            try
            {
                if (!Directory.Exists(settings.CacheBasePath)) Directory.CreateDirectory(settings.CacheBasePath);
                outPath = Path.Combine(settings.CacheBasePath, host);
            }
            catch (Exception ex)
            {
                _logger.Information(ex, "Cannot create cache path {Path}", settings.CacheBasePath);
                return false;
            }
            return await UnpackAsync(outPath, settings.ArchivePassword, archivePath, ct).ConfigureAwait(false);
        }

        private static async Task<bool> UnpackAsync(string outPath,
            string archivePassword, string archivePath, CancellationToken ct)
        {
            // LinuxUnpackAsync returns false both off Linux and on any failure, so either case
            // reaches the managed path.
            if (await LinuxUnpackAsync(outPath, archivePassword, archivePath, ct).ConfigureAwait(false))
                return true;
            return await ManagedUnpackAsync(outPath, archivePassword, archivePath, ct).ConfigureAwait(false);
        }
        /// <summary>
        /// Opens the archive with FileShare.None, so opening fails while another handle holds the
        /// file. Any exception is logged and yields false.
        /// </summary>
        public static async Task<bool> ManagedUnpackAsync(string outPath,
            string archivePassword, string archivePath, CancellationToken ct)
        {
            try
            {
                await using var fs = File.Open(archivePath, FileMode.Open, FileAccess.Read, FileShare.None);
                await using var decStream = new GpgDecryptStream(fs, archivePassword);
                await using var gzipStream = new GZipInputStream(decStream);
                await using var tarStream = new TarInputStream(gzipStream, Encoding.UTF8);
                var tarArchive = TarArchive.CreateInputTarArchive(gzipStream, Encoding.UTF8);
                if (!Directory.Exists(outPath)) Directory.CreateDirectory(outPath);
                var sw = Stopwatch.StartNew();
                tarArchive.ExtractContents(outPath, false);
                sw.Stop();
                _logger.Information("Archive {FileName} extracted to {Path}. Spent {Milliseconds} ms. Archive size: {Size}",
                    archivePath, outPath, sw.ElapsedMilliseconds, fs.Length);
                return true;
            }
            catch (Exception e)
            {
                _logger.Fatal(e, "Cannot extract archive {FileName}", archivePath);
                return false;
            }
        }
    }
}

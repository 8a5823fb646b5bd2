/*
 * Converts HTML to PDF in one of two ways. One pipes the HTML through an external wkhtmltopdf
 * process into a caller's stream. The other renders it in a headless Chromium page through
 * Playwright and returns the bytes. The Playwright path caches the browser and Playwright instance
 * in the shared DataContext, so later calls with the same context reuse one browser. The
 * wkhtmltopdf path judges success by exit code, stderr content and non-empty output.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Playwright;
using Serilog;
using BelbeRix;
using ProcessStarter=BelbeRix.ProcessStarter;

namespace BrivoLio.TextTemplates
{
    public class WkHtmlToPdfWrapper
    {
        /// <summary>
        /// Size.Empty selects the A4 page size in the overload below.
        /// </summary>
        public static Task<bool> HtmlToPdfAsync(string html, Stream pdf, bool enableLinks, CancellationToken ct)
        {
            return HtmlToPdfAsync(html, pdf, Size.Empty, enableLinks, ct);
        }

        /// <summary>
        /// Keys under which the launched browser and Playwright instance are kept in the
        /// DataContext.
        /// </summary>
        private const string PlaywrightBrowserName = "PlaywrightBrowser";
        private const string PlaywrightName = "Playwright";
        /// <summary>
        /// Returns the PDF bytes, or null after logging any exception.
        /// </summary>
        public static async Task<byte[]?> HtmlToPdfAsync(DataContext context, string html, bool enableLinks,
            CancellationToken ct)
        {
            try
            {
                IPlaywright? playwright = null;
                // A missing entry, or one that is not an IBrowser, triggers a fresh launch.
                if (context[PlaywrightBrowserName] is not IBrowser browser)
                {
                    try
                    {
                        playwright = await Playwright.CreateAsync().ConfigureAwait(false);
                        browser = await playwright.Chromium.LaunchAsync().ConfigureAwait(false);
                    }
                    catch (Microsoft.Playwright.PlaywrightException)
                    {
                        // If the first launch fails, Chromium is installed through Playwright's
                        // command-line entry and the launch is retried. The exit code is only
                        // logged, and a second failure reaches the outer catch.
                        int exitCode = Microsoft.Playwright.Program.Main(["install", "chromium"]);
                        Logger.Information("Playwright install returned exit code {ExitCode}", exitCode);
                        playwright = await Playwright.CreateAsync().ConfigureAwait(false);
                        browser = await playwright.Chromium.LaunchAsync().ConfigureAwait(false);
                    }

                    // The browser is not closed here, so it stays in the context for reuse by
                    // later calls.
                    context[PlaywrightBrowserName] = browser;
                    context[PlaywrightName] = playwright;
                }

                // Each call gets its own page, which the finally block closes even when rendering
                // fails.
                IPage page = await browser.NewPageAsync().ConfigureAwait(false);
                try
                {
                    await page.SetContentAsync(html).ConfigureAwait(false);
                    return await page.PdfAsync(new PagePdfOptions { Format = "A4", PrintBackground = true }).ConfigureAwait(false);
                }
                finally
                {
                    await page.CloseAsync().ConfigureAwait(false);
                }
            }
            catch (Exception err)
            {
                Logger.Error(err, "Playwright exception");
            }

            return null;
        }
        
        /// <summary>
        /// Returns true only if the process exits with code 0, writes nothing but whitespace to
        /// stderr, and leaves pdf non-empty.
        /// </summary>
        public static async Task<bool> HtmlToPdfAsync(string html, Stream pdf, Size pageSize, bool enableLinks, CancellationToken ct)
        {
            // The trailing "- -" makes wkhtmltopdf read stdin and write stdout. A Size of 210x297
            // becomes "--page-width 210mm --page-height 297mm".
            var procInfo = new System.Diagnostics.ProcessStartInfo
            {
                EnvironmentVariables =
                {
                    ["LANG"] = "en_US.UTF-8"
                },
                FileName = "wkhtmltopdf",
                Arguments = "-q -n --encoding utf-8 " +
                            "--margin-bottom 5 --margin-top 5 --margin-left 5 --margin-right 5 " +
                            (enableLinks ? "" : "--disable-internal-links --disable-external-links ") +
                            (pageSize.IsEmpty ? "--page-size A4" : $"--page-width {pageSize.Width}mm --page-height {pageSize.Height}mm") 
                            + " --viewport-size 200x130 - -",
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8,
            };

            using var p = System.Diagnostics.Process.Start(procInfo);
            string error = null;
            // ErrorDataReceived runs on other threads, so appends to error are serialized.
            object errorWriteLock = new object();
            bool ret = true;
            try
            {
                if (p == null)
                {
                    Logger.Error("WkHtmlToPdf Process not started");
                    return false;
                }

                // write the html
                await using (var stream = p.StandardInput)
                {
                    // Raw UTF-8 bytes go straight to the base stream. Disposing the writer flushes
                    // the newline and closes stdin, which ends the input.
                    var buffer = Encoding.UTF8.GetBytes(html);
                    await stream.BaseStream.WriteAsync(buffer, 0, buffer.Length, ct).ConfigureAwait(false);
                    await stream.WriteLineAsync().ConfigureAwait(false);
                }

                p.ErrorDataReceived +=
                    (_, args) =>
                    {
                        // Whitespace-only lines are ignored, as is the null Data that marks the
                        // end of stderr.
                        if (string.IsNullOrWhiteSpace(args?.Data))
                            return;

                        lock (errorWriteLock)
                        {
                            // Because error starts null, the first line is stored as "\n" plus its
                            // text.
                            error += "\n" + args.Data;
                        }
                    };

                p.BeginErrorReadLine(); // Start async-reading of StandardError of the process.

                // write the pdf
                await CopyStream(p.StandardOutput.BaseStream, pdf, ct).ConfigureAwait(false);
                p.StandardOutput.Close();
                // Rewinds the output for the caller. A non-seekable stream throws here and the
                // call returns false.
                pdf.Position = 0;

                // wait
                await p.WaitForExitAsync(ct).ConfigureAwait(false);
            }
            catch (Exception err)
            {
                Logger.Error(err, "WkHtmlToPdf exception");
                // Cancellation also ends here as false, after the finally block has logged the
                // exit state.
                return false;
            }
            finally
            {
                // ExitCode is read only after exit, because reading it earlier throws.
                if (p?.HasExited == true)
                {
                    if (p.ExitCode != 0)
                    {
                        ret = false;
                        Logger.Warning("WkHtmlToPdf exited with code {ExitCode}",
                            ProcessStarter.ExitCodeToString(p.ExitCode));
                    }
                    else
                    {
                        Logger.Verbose("WkHtmlToPdf exited OK");
                    }

                    // Any stderr text fails the call, even with exit code 0.
                    if (!string.IsNullOrWhiteSpace(error))
                    {
                        Logger.Error("WkHtmlToPdf error {Error}", error);
                        ret = false;
                    }
                    else
                    {
                        Logger.Verbose("WkHtmlToPdf ended OK");
                    }
                }

                p?.Close();
            }

            // For example, exit code 0 and an empty stderr but zero bytes written still gives
            // false.
            return ret && pdf.Length > 0;
        }

        /// <summary>
        /// Copies in 4 KB chunks until a read returns 0, which happens once the process closes
        /// stdout.
        /// </summary>
        private static async Task CopyStream(Stream input, Stream output, CancellationToken ct)
        {
            try
            {
                var buffer = new byte[4096];
                int read;
                while ((read = await input.ReadAsync(buffer, 0, buffer.Length, ct).ConfigureAwait(false)) > 0)
                {
                    await output.WriteAsync(buffer, 0, read, ct).ConfigureAwait(false);
                }
            }
            finally
            {
                // Forces a full garbage collection after every copy, whether it succeeded or
                // failed.
                GC.Collect();
            }
        }
        
        /// <summary>
        /// The logger carries this class as its source context.
        /// </summary>
        private static readonly ILogger Logger = Log.ForContext(typeof(WkHtmlToPdfWrapper));
    }
}

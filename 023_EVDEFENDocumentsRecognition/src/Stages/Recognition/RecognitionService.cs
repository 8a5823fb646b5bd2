/*
 * Lists PDF files from a drive and handles each one in turn. For each file it finds or creates a
 * scanned-document batch, downloads the file, reads its page count, and uploads it. It then splits
 * the file into one PDF per page and runs each page through image conversion and OCR in parallel.
 * Every external tool runs as a shell command through UseUbuntuCommand, with _ubuntuPath used
 * inside commands and _basePath used for .NET file access. A batch moves to Started, then to
 * Recognized if every page finishes every step, otherwise to Failed. Each save gets its own
 * DataContext built from the caller's context.
 */
using System.Diagnostics;
using Serilog;
using BrivoLio;
using BrivoLio.Settings.Data;
using EVDEFEN.Documents.Recognition.ScannedDocuments;
using EVDEFEN.Documents.Recognition.ScannedDocuments.Data;
using EVDEFEN.Documents.Recognition.Stages.Receiving;
using EVDEFEN.Documents.Recognition.Stages.Saving;
using BelbeRix;
using Environment = System.Environment;

namespace EVDEFEN.Documents.Recognition.Stages.Recognition;

public class RecognitionService
{
    private readonly RecognitionProcessingSettings _processingSettings = BrivoLio.Settings.RecognitionDocumentSettings.ProcessingSettings;
    
    /// <summary>
    /// Used for File and Directory calls. It is "/tmp" unless IsWsl returns true, in which case it
    /// is LocalApplicationData\Temp, created if absent.
    /// </summary>
    private readonly string _basePath = GetTemporaryDirectory();

    /// <summary>
    /// Used inside shell command strings. It is "/tmp" unless IsWsl returns true, in which case it
    /// is the user's Temp folder under /mnt/c.
    /// </summary>
    private readonly string _ubuntuPath = GetTemporaryDirectoryForUbuntu();

    /// <summary>
    /// Processes files one after another; only the pages of a single file run in parallel. A null
    /// listing ends the run with nothing done.
    /// </summary>
    public async Task Recognize(DataContext context, CancellationToken ct)
    {
        var driveService = new GoogleDriveService();
        var files = await driveService.ListFiles("pdf", ct);
        if (files == null)
        {
            return;
        }
        foreach (var file in files)
        {
            // The folder plus name is the batch's source file name, so the same drive path maps to
            // the same batch across runs.
            var pathWithFileName = Path.Combine(file.FolderName, file.Name);
            var localFileName = $"{file.Id}.pdf";
            
            var batch = await GetOrCreateBatch(context, pathWithFileName, ct);
            // A null batch means this source already has a completed batch, so the file is skipped
            // without downloading.
            if (batch == null)
            {
                continue;
            }
            var localPath = Path.Combine(_basePath, localFileName);
            await driveService.DownloadFile(file.Id, localPath, ct);
            
            var batchResult = await UpdateBatchState(context, localFileName, batch, ct);
            // A failed page-count read or batch-id parse has already marked and saved the batch as
            // Failed inside UpdateBatchState.
            if(!batchResult.IsOk || !batchResult.BatchId.HasValue || !batchResult.PageCount.HasValue) continue;
            var batchId = batchResult.BatchId.Value;
            var batchPageCount = batchResult.PageCount.Value;

            await BatchProcessingToS3.UploadPdfToS3(batchId, _basePath, localFileName, ct);

            await SplitPdf(localFileName, batchId, ct);
            // pdfseparate names pages with a three-digit counter, so batch 42 yields
            // 42-page-001.pdf, 42-page-002.pdf, and so on, which this pattern matches.
            var pageFiles = Directory.GetFiles(_basePath, $"{batchId}-page*.pdf", SearchOption.TopDirectoryOnly);
            var counter = 0;
            await Parallel.ForEachAsync(pageFiles, new ParallelOptions
                    { MaxDegreeOfParallelism = _processingSettings.MaxDegreeOfParallelism, CancellationToken = ct },
                async (pageFile, token) =>
                {
                    var fileWithoutExtension = Path.GetFileNameWithoutExtension(pageFile);
                    var processingResult = await
                        PrepareAndRecognize(fileWithoutExtension, token);
                    if (processingResult)
                        processingResult =
                            await BatchProcessingToS3.UploadPageToS3(batchId, _basePath, fileWithoutExtension, token);
                    if (processingResult)
                        processingResult = await SaveDocumentToDb(context, fileWithoutExtension, batchId, token);
                    // The counter rises only when all four steps, including cleanup, succeed.
                    // Interlocked keeps increments from parallel pages from being lost.
                    if (processingResult && CleanUp(fileWithoutExtension)) Interlocked.Increment(ref counter);
                });

            // If the batch has 10 pages and one fails any step, counter ends at 9 and the batch is
            // marked Failed.
            if (counter == batchPageCount)
            {
                batch.State = ScannedDocumentBatchState.Recognized;
            }
            else
            {
                Console.WriteLine(
                    $"Wrong number of recognized pages in {pathWithFileName}, should be {batchPageCount}, but processed {counter}");
                Log.ForContext<RecognitionService>().Error(
                    $"Wrong number of recognized pages in {pathWithFileName}, should be {batchPageCount}, but processed {counter}");
                batch.State = ScannedDocumentBatchState.Failed;
            }

            await using var localContext = new DataContext(context, false, true);
            await batch.SaveAsync(localContext, ct: ct).ConfigureAwait(false);
            // Only the downloaded source PDF is removed here; per-page files are removed by
            // CleanUp.
            File.Delete(Path.Combine(_basePath, localFileName));
        }
    }

    /// <summary>
    /// Both lookups run before any check. Any completed batch wins and yields null; otherwise the
    /// last paused batch is reused, and only when neither exists is a new batch created and saved.
    /// </summary>
    private static async Task<ScannedDocumentBatch?> GetOrCreateBatch(DataContext context, string fileName, CancellationToken ct)
    {
        var completedBatches =
            await ScannedDocumentBatchRepository.GetCompletedBatchBySourceFileName(fileName, context, ct);
        var pausedBatches =
            await ScannedDocumentBatchRepository.GetPausedBatchBySourceFileName(fileName, context, ct);

        if (completedBatches.Length != 0)
        {
            return null;
        }
        return pausedBatches.Length != 0
            ? pausedBatches.Last()
            : await CreateBatch(context, ct, fileName);
    }

    private async Task SplitPdf(string fileName, long batchId, CancellationToken ct)
    {
        // %03d pads the page number to three digits, which keeps the page files in name order.
        await UseUbuntuCommand($"pdfseparate {_ubuntuPath}/'{fileName}' {_ubuntuPath}/{batchId}-page-%03d.pdf", ct);
    }

    /// <summary>
    /// Deletes every file whose name starts with the page's base name, e.g. 42-page-001.pdf, .png,
    /// -out.tiff, -out.txt and -out.jpg. Any exception is logged and turns into false.
    /// </summary>
    private bool CleanUp(string fileWithoutExtension)
    {
        try
        {
            foreach (var file in Directory.GetFiles(_basePath, fileWithoutExtension + "*.*",
                         SearchOption.TopDirectoryOnly))
            {
                // GetFiles returns full paths, and Path.Combine returns a rooted second argument
                // unchanged.
                File.Delete(Path.Combine(_basePath, file));
            }

            return true;
        }
        catch (Exception e)
        {
            Console.WriteLine("Batch " + fileWithoutExtension + " has problems with cleaning: " + e.Message);
            Log.ForContext<RecognitionService>()
                .Error("Batch " + fileWithoutExtension + "  has problems with cleaning: " + e.Message);
            return false;
        }
    }

    private static string GetTemporaryDirectoryForUbuntu()
    {
        if (!IsWsl())
            return "/tmp";
        var temporaryDirectory = "/mnt/c/Users/" + Environment.UserName + "/AppData/Local/Temp";
        return temporaryDirectory;
    }

    private static string GetTemporaryDirectory()
    {
        if (!IsWsl()) return "/tmp";
        var temporaryDirectory =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Temp");
        if (!Directory.Exists(temporaryDirectory))
        {
            Directory.CreateDirectory(temporaryDirectory);
        }

        return temporaryDirectory;
    }


    /// <summary>
    /// Gets the page count from pdfinfo, stores it as DocumentCount, and marks the batch Started.
    /// It then parses the batch's string Id into a long. Every failure path saves the batch as
    /// Failed with a description and returns IsOk false.
    /// </summary>
    private async Task<BatchResult> UpdateBatchState(DataContext dataContext, string fileName,
        ScannedDocumentBatch batch, CancellationToken ct)
    {
        try
        {
            // The pipeline prints only the number from the "Pages:" line, e.g. "12" plus a
            // newline.
            var pagesResult = await UseUbuntuCommand(
                $"pdfinfo {_ubuntuPath}/'{fileName}' | grep Pages | awk '{{print $2}}'", ct);
            if (batch == null)
            {
                Console.WriteLine("Batch state for " + fileName + " cannot be updated: " + pagesResult.Errors);
                Log.ForContext<RecognitionService>()
                    .Error("Batch state for " + fileName + " cannot be updated: " + pagesResult.Errors);
                return new BatchResult { IsOk = false };
            }

            // Any non-blank stderr text fails the batch, even if a count was printed.
            if (pagesResult.Errors != null && !pagesResult.Errors.IsNullOrWhiteSpace())
            {
                batch.State = ScannedDocumentBatchState.Failed;
                batch.Description = pagesResult.Errors;
                await SaveBatch(dataContext, batch, ct);
                return new BatchResult { IsOk = false };
            }

            // int.TryParse accepts surrounding whitespace, so "12\n" parses to 12.
            if (int.TryParse(pagesResult.Output, out var pagesCount))
            {
                batch.DocumentCount = pagesCount;
                batch.State = ScannedDocumentBatchState.Started;
                await SaveBatch(dataContext, batch, ct);
            }
            else
            {
                batch.State = ScannedDocumentBatchState.Failed;
                batch.Description = "Wrong data format in pdf file";
                await SaveBatch(dataContext, batch, ct);
                return new BatchResult { IsOk = false };
            }

            if (!long.TryParse(batch.Id, out var batchId))
            {
                batch.State = ScannedDocumentBatchState.Failed;
                batch.Description = "Wrong data format in batchId";
                await SaveBatch(dataContext, batch, ct);
                return new BatchResult { IsOk = false };
            }

            return new BatchResult { IsOk = true, BatchId = batchId, PageCount = batch.DocumentCount };
        }
        catch (Exception e)
        {
            Console.WriteLine("Batch state for " + fileName + " cannot be updated: " + e.Message);
            Log.ForContext<RecognitionService>()
                .Error("Batch state for " + fileName + " cannot be updated: " + e.Message);

            // The batch is saved as Failed with the full exception text when the exception came
            // after the batch was known.
            if (batch != null)
            {
                batch.State = ScannedDocumentBatchState.Failed;
                batch.Description = e.ToString();
                await SaveBatch(dataContext, batch, ct);
            }

            return new BatchResult { IsOk = false };
        }
    }

    private static async Task SaveBatch(DataContext dataContext, ScannedDocumentBatch batch,
        CancellationToken ct)
    {
        await using var localContext = new DataContext(dataContext, false, true);
        await batch.SaveAsync(localContext, ct: ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Reads the OCR text that tesseract wrote to "&lt;page&gt;-out.txt". It reuses the last
    /// document stored for this batch with the same "&lt;page&gt;.jpg" source name, or creates a
    /// new one. The result is whatever the save reports; exceptions are logged and give false.
    /// </summary>
    private async Task<bool> SaveDocumentToDb(DataContext dataContext, string imageFileWithoutExtension, long batchId,
        CancellationToken ct)
    {
        try
        {
            var fileContent = await File.ReadAllTextAsync(
                Path.Combine(_basePath, imageFileWithoutExtension + "-out.txt"), ct);
            var existingDocuments =
                await ScannedDocumentRepository.GetExistingDocumentByBatchAndFileName(batchId,
                    imageFileWithoutExtension + ".jpg", dataContext, ct);
            var document = existingDocuments.Length != 0
                ? existingDocuments.Last()
                : new ScannedDocument(true)
                {
                    SourceFileName = imageFileWithoutExtension + ".jpg",
                    BatchId = batchId
                };

            document.Type = ScannedDocumentType.UAInvoice;
            document.RecognizedText = fileContent;
            document.State = ScannedDocumentState.Recognized;

            await using var localContext = new DataContext(dataContext, false, true);
            return await document.SaveAsync(localContext, false, ct).ConfigureAwait(false);
        }
        catch (Exception e)
        {
            Console.WriteLine($"Batch {batchId} has errors in saving of documents: {e.Message}");
            Log.ForContext<RecognitionService>()
                .Error($"Batch {batchId} has errors in saving of documents: {e.Message}");
            return false;
        }
    }

    /// <summary>
    /// Runs four commands in order: render the page to a grayscale PNG, threshold and deskew it to
    /// TIFF, OCR the TIFF to "-out.txt", and shrink the TIFF to a JPG of FinalImageHeight. Stderr
    /// output is not checked here; only an exception makes this return false.
    /// </summary>
    private async Task<bool> PrepareAndRecognize(string fileWithoutExtension, CancellationToken ct)
    {
        try
        {
            await UseUbuntuCommand(
                $"pdftoppm -png -gray -r {_processingSettings.ImageDpi} {_ubuntuPath}/'{fileWithoutExtension}.pdf' {_ubuntuPath}/{fileWithoutExtension} && mv {_ubuntuPath}/{fileWithoutExtension}-1.png {_ubuntuPath}/{fileWithoutExtension}.png",
                ct);

            await UseUbuntuCommand(
                $"convert {_ubuntuPath}/'{fileWithoutExtension}.png' -density {_processingSettings.ImageDpi} -threshold 70% -deskew 40% -trim +repage {_ubuntuPath}/'{fileWithoutExtension}-out.tiff'",
                ct);

            await UseUbuntuCommand(
                $"tesseract {_ubuntuPath}/'{fileWithoutExtension}-out.tiff' {_ubuntuPath}/{fileWithoutExtension}-out -l eng --psm 4",
                ct);

            await UseUbuntuCommand(
                $"convert {_ubuntuPath}/'{fileWithoutExtension}-out.tiff' -resize x{_processingSettings.FinalImageHeight} {_ubuntuPath}/'{fileWithoutExtension}-out.jpg'",
                ct);

            return true;
        }
        catch (Exception e)
        {
            Console.WriteLine("Batch " + fileWithoutExtension + " has errors in preparation process: " + e.Message);
            Log.ForContext<RecognitionService>()
                .Error("Batch " + fileWithoutExtension + " has errors in preparation process: " + e.Message);
            return false;
        }
    }

    /// <summary>
    /// The new batch starts in state New with a UTC creation time and is saved before being
    /// returned.
    /// </summary>
    private static async Task<ScannedDocumentBatch> CreateBatch(DataContext dataContext, CancellationToken ct, string fileName)
    {
        var batch = new ScannedDocumentBatch(true)
        {
            State = ScannedDocumentBatchState.New,
            SourceFileName = fileName,
            Created = DateTime.UtcNow
        };
        await using var localContext = new DataContext(dataContext, false, true);
        await batch.SaveAsync(localContext, ct: ct).ConfigureAwait(false);
        return batch;
    }

    /// <summary>
    /// Returns true whenever the runtime platform is not Unix. That choice selects both the temp
    /// paths and the shell used for commands.
    /// </summary>
    private static bool IsWsl()
    {
        var isLinux = Environment.OSVersion.Platform != PlatformID.Unix;
        return isLinux;
    }

    /// <summary>
    /// Runs the command through "wsl" when IsWsl is true, or through "/bin/bash -c" otherwise. The
    /// exit code is not examined; callers see only the captured stdout and stderr text.
    /// </summary>
    private static async Task<UbuntuCommandResult> UseUbuntuCommand(string command, CancellationToken ct)
    {
        string shell;
        string shellArgs;
        if (IsWsl())
        {
            shell = "wsl";
            shellArgs = command ?? "";
        }
        else
        {
            shell = "/bin/bash";
            // The command is wrapped in double quotes for bash, which is why the command strings
            // quote paths with single quotes.
            shellArgs = "-c \"" + command + "\"";
        }

        var process = new Process
        {
            StartInfo = new ProcessStartInfo
            {
                FileName = shell,
                Arguments = shellArgs,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                CreateNoWindow = true
            }
        };

        process.Start();

        // Both streams are read at the same time before waiting for exit, so a process that fills
        // one pipe cannot block while the other is being read.
        var outputTask = process.StandardOutput.ReadToEndAsync(ct);
        var errorsTask = process.StandardError.ReadToEndAsync(ct);
        var output = await outputTask;
        var errors = await errorsTask;

        await process.WaitForExitAsync(ct);
        
        Console.WriteLine("Output: " + output);
        Console.WriteLine("Errors: " + errors);
        return new UbuntuCommandResult
        {
            Errors = errors,
            Output = output
        };
    }
}

/// <summary>
/// Holds a command's full stdout and stderr text. Both must be set when the object is created.
/// </summary>
internal class UbuntuCommandResult
{
    public required string Output { get; set; }
    public required string Errors { get; set; }
}

/*
 * Records each web call to disk: a protobuf metadata record per call, serialized with
 * protobuf-net, plus optional request and response body files, all under the configured base path.
 * It handles both HttpClient messages and WCF Message objects. InitAsync has to succeed first,
 * because every handler returns early while Enabled is false. BeforeRequestAsync, or ErrorAsync
 * when no request was logged, creates the metadata file and stores its path in the logging item's
 * LoggersBucket. The response, processed and error handlers find that path there and rewrite the
 * file in full. Only ProcessedAsync and ErrorAsync then pass the path to the uploader.
 */
using System;
using System.IO;
using System.Net.Http;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using ProtoBuf;
using Serilog;
using WebLogBase;

namespace WebLog.Archived
{
    public class WebLogger : IWebLogger, IDisposable
    {
        private static readonly ILogger Logger = Log.ForContext<WebLogger>();

        /// <summary>
        /// Keys into the logging item's LoggersBucket; MetaFilePathKey carries the metadata file
        /// path from the request handler to the handlers that run later.
        /// </summary>
        internal const string MetaFilePathKey = "WebLog.Archived.MetaFilePath";
        internal const string AppendageKey = "WebLog.Archived.Appendage";
        internal const string HasRequestKey = "WebLog.Archived.HasRequest";
        internal const string HasResponseKey = "WebLog.Archived.HasResponse";
        internal const string RequestHeadersKey = "WebLog.Archived.RequestHeaders";
        internal const string ResponseHeadersKey = "WebLog.Archived.ResponseHeaders";
        internal const string RequestExtKey = "WebLog.Archived.RequestExt";
        internal const string ResponseExtKey = "WebLog.Archived.ResponseExt";

        private readonly IWebLogBaseSettings _settings;

        private readonly IDbUploaderResolver _uploaderResolver;
        /// <summary>
        /// Resolved in InitAsync and cleared in Dispose; while it is null, final metadata updates
        /// are still written but not enqueued for upload.
        /// </summary>
        private IWebLogMetadataUploader _uploader;

        public WebLogger(IWebLogBaseSettings settings)
            : this(settings, DbUploadFactory.Default)
        {
        }

        /// <summary>
        /// A blank LogBasePath is rejected here, which is what the null-forgiving reads of
        /// LogBasePath in the handlers rely on.
        /// </summary>
        public WebLogger(IWebLogBaseSettings settings, IDbUploaderResolver uploaderResolver)
        {
            Enabled = false;
            _settings = settings ?? throw new ArgumentNullException(nameof(settings));
            _uploaderResolver = uploaderResolver ?? throw new ArgumentNullException(nameof(uploaderResolver));

            if (string.IsNullOrWhiteSpace(_settings.LogBasePath))
                throw new ArgumentException("Base path should be supplied.", nameof(settings));
        }

        public bool Enabled { get; set; }

        /// <summary>
        /// Runs synchronously and returns a completed task. It creates the directory if needed and
        /// proves write access by creating a randomly named file that is deleted on close. Any
        /// exception, including one from resolving the uploader, is logged and yields false.
        /// </summary>
        public Task<bool> InitAsync()
        {
            var logBasePath = _settings.LogBasePath ?? string.Empty;
            try
            {
                // Ensure there is a place to write.
                if (!Directory.Exists(logBasePath))
                    Directory.CreateDirectory(logBasePath);

                // Ensure we have write access.
                using (var _ = File.Create(Path.Combine(logBasePath, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose))
                { }

                // Create uploader
                _uploader = _uploaderResolver.Get(_settings);

                // Woo-hoo!
                Enabled = true;
                Logger.Verbose("Initialized for path {Path}", logBasePath);

                return Task.FromResult(true);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Cannot use path {Path} to log web calls", logBasePath);
            }

            // Reached only from the catch block, so a failed retry also disables a logger that was
            // enabled before.
            Enabled = false;
            return Task.FromResult(false);
        }

        public void Dispose()
        {
            _uploader = null;
        }

        /// <summary>
        /// If CreateMetaFile returns null, no path is stored in the bucket. The later response and
        /// processed handlers then skip this item, and ErrorAsync would create the file itself.
        /// </summary>
        public async Task BeforeRequestAsync(IWebLoggingItem logItem, HttpRequestMessage request, string requestContent)
        {
            if (!Enabled) return;

            var logBasePath = _settings.LogBasePath!; // <- Enabled guarantees us a non-blank path.
            var meta = new MetaData(logItem!);

            await using var file = meta.CreateMetaFile(logBasePath);
            if (file == null)
                return;

            // A body file is made only when the request has content; its extension comes from the
            // content type's media type, with the configured default as the fallback.
            var hasRequest = request?.Content != null;
            meta.RequestHeaders = LogDataHelper.MaskSensitiveHeaders(request, _settings.SensitiveHeaders);
            meta.HasRequest = hasRequest;
            meta.RequestExt = hasRequest ? LogDataHelper
                .GetExtension(request?.Content?.Headers.ContentType?.MediaType, _settings.DefaultRequestFileExtension) : null;

            Serializer.Serialize(file, meta);
            await file.FlushAsync().ConfigureAwait(false);

            // Later handlers build MetaData from logItem rather than reading the file back, so
            // saving to the item here carries the request fields forward.
            meta.SaveToLogItem(logItem!);
            logItem!.LoggersBucket[MetaFilePathKey] = meta.GetMetaFileName(logBasePath);

            if (hasRequest)
            {
                var requestFile = meta.GetRequestFileName(logBasePath);

                await using var fileStream = File.Create(requestFile);
                if (request?.Content != null)
                    await request.Content.CopyToAsync(fileStream).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// For WCF, a request counts as present if the Message is non-empty or the raw
        /// requestContent is non-blank.
        /// </summary>
        public async Task BeforeRequestAsync(IWebLoggingItem logItem, Message request, string requestContent)
        {
            if (!Enabled) return;

            var logBasePath = _settings.LogBasePath!;  // <- Enabled guarantees us a non-blank path.
            var meta = new MetaData(logItem!);

            await using var file = meta.CreateMetaFile(logBasePath);
            if (file == null)
                return;

            var hasRequest = request?.IsEmpty == false || !string.IsNullOrWhiteSpace(requestContent);
            meta.RequestHeaders = LogDataHelper.MaskSensitiveHeaders(FormatHeaders(request?.Headers), _settings.SensitiveHeaders);
            meta.HasRequest = hasRequest;
            var ext = _settings.DefaultRequestFileExtension;
            // A configured default of "protobuf" or ".protobuf" becomes ".protobuf_", because the
            // body written below is text. Only the request side does this mapping; the WCF
            // response handler uses its default unchanged.
            if (ext == ".protobuf" || ext == "protobuf") ext = ".protobuf_";

            meta.RequestExt = ext;
            Serializer.Serialize(file, meta);
            await file.FlushAsync().ConfigureAwait(false);

            meta.SaveToLogItem(logItem!);
            logItem!.LoggersBucket[MetaFilePathKey] = meta.GetMetaFileName(logBasePath);

            if (hasRequest)
            {
                var requestFile = meta.GetRequestFileName(logBasePath);

                // Use raw request content only when the message is empty.
                await using var fileStream = File.Create(requestFile);
                // The message's ToString form wins; requestContent is written only when the
                // message is null or empty. If both are empty, hasRequest is false and no file is
                // created.
                if (request?.IsEmpty == false)
                    await using (var stringWriter = new StreamWriter(fileStream))
                        await stringWriter.WriteAsync(request.ToString()).ConfigureAwait(false);
                else if (!string.IsNullOrWhiteSpace(requestContent))
                    await using (var stringWriter = new StreamWriter(fileStream))
                        await stringWriter.WriteAsync(requestContent).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Does nothing unless the logger is enabled and a string metadata path was stored for this
        /// item by an earlier request or error call.
        /// </summary>
        public async Task ResponseReceivedAsync(IWebLoggingItem logItem, HttpResponseMessage response, string responseContent)
        {
            if (!Enabled || !(logItem!.LoggersBucket.TryGetValue(MetaFilePathKey, out var metaFilePathObj) && metaFilePathObj is string metaFilePath))
                return;

            // Update metadata.
            var meta = new MetaData(logItem);
            var hasResponse = response?.Content != null;
            meta.HasResponse = hasResponse;
            meta.ResponseHeaders = LogDataHelper.MaskSensitiveHeaders(response, _settings.SensitiveHeaders);
            meta.ResponseExt = hasResponse ? LogDataHelper.GetExtension(
                response?.Content?.Headers.ContentType?.MediaType, _settings.DefaultResponseFileExtension) : null;
            meta.SaveToLogItem(logItem);
            // A non-final update rewrites the file without enqueuing it; upload waits for
            // ProcessedAsync or ErrorAsync.
            await UpdateMetaFileAsync(metaFilePath, meta, false).ConfigureAwait(false);

            // Write response if needed.
            if (hasResponse && ShouldLogResponse(logItem) && response?.Content != null)
            {
                var responseFileName = meta.GetResponseFileName(_settings.LogBasePath!);
                await using var fileStream = File.Create(responseFileName);
                await response.Content.CopyToAsync(fileStream).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Same flow as the HTTP overload, but presence is judged from the Message and the raw
        /// responseContent. The extension is always the configured default.
        /// </summary>
        public async Task ResponseReceivedAsync(IWebLoggingItem logItem, Message response, string responseContent)
        {
            if (!Enabled || !(logItem!.LoggersBucket.TryGetValue(MetaFilePathKey, out var metaFilePathObj) && metaFilePathObj is string metaFilePath))
                return;

            // Update metadata.
            var meta = new MetaData(logItem);
            var hasResponse = response?.IsEmpty == false || !string.IsNullOrWhiteSpace(responseContent);
            meta.HasResponse = hasResponse;
            meta.ResponseHeaders = LogDataHelper.MaskSensitiveHeaders(FormatHeaders(response?.Headers), _settings.SensitiveHeaders);
            meta.ResponseExt = _settings.DefaultResponseFileExtension;
            meta.SaveToLogItem(logItem);
            await UpdateMetaFileAsync(metaFilePath, meta, false).ConfigureAwait(false);

            // Write response if needed.
            if (hasResponse && ShouldLogResponse(logItem))
            {
                var responseFileName = meta.GetResponseFileName(_settings.LogBasePath!);

                // Use raw response content only when the message is empty.
                await using var fileStream = File.Create(responseFileName);
                if (response?.IsEmpty == false)
                    await using (var stringWriter = new StreamWriter(fileStream))
                        await stringWriter.WriteAsync(response.ToString()).ConfigureAwait(false);
                else if (!string.IsNullOrWhiteSpace(responseContent))
                    await using (var stringWriter = new StreamWriter(fileStream))
                        await stringWriter.WriteAsync(responseContent).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Final update: the metadata is rebuilt from the item, rewritten, and the path is enqueued
        /// for upload.
        /// </summary>
        public Task ProcessedAsync(IWebLoggingItem logItem)
        {
            if (!Enabled || !(logItem!.LoggersBucket.TryGetValue(MetaFilePathKey, out var metaFilePathObj) && metaFilePathObj is string metaFilePath))
                return Task.CompletedTask;

            var meta = new MetaData(logItem);
            return UpdateMetaFileAsync(metaFilePath, meta, true);
        }

        /// <summary>
        /// Lets a failed call still be recorded. If no metadata file exists for the item yet, one
        /// is created now, and its path is stored in the bucket. The final update below then
        /// rewrites that file and enqueues it. If creating the file fails, the method returns
        /// before any upload.
        /// </summary>
        public async Task ErrorAsync(IWebLoggingItem logItem)
        {
            if (!Enabled)
                return;

            var meta = new MetaData(logItem!);
            string? metaFilePath;
            if (!(logItem!.LoggersBucket.TryGetValue(MetaFilePathKey, out var metaFilePathObj) && metaFilePathObj is string localPath))
            {
                // Request is not logged, log what we can now
                var logBasePath = _settings.LogBasePath!;
                await using var file = meta.CreateMetaFile(logBasePath);
                if (file == null)
                    return;

                Serializer.Serialize(file, meta);
                await file.FlushAsync().ConfigureAwait(false);

                meta.SaveToLogItem(logItem!);
                metaFilePath = meta.GetMetaFileName(logBasePath);
                logItem!.LoggersBucket[MetaFilePathKey] = metaFilePath;
            }
            else
            {
                metaFilePath = localPath;
            }

            await UpdateMetaFileAsync(metaFilePath, meta, true).ConfigureAwait(false);
        }

        /// <summary>
        /// FileMode.Open throws if the file is gone. Truncating first matters because a shorter new
        /// record would otherwise leave bytes of the old one after it, and those bytes would be
        /// read back as extra protobuf fields.
        /// </summary>
        private async Task UpdateMetaFileAsync(string filePath, MetaData metaData, bool finalUpdate)
        {
            await using var file = File.Open(filePath, FileMode.Open, FileAccess.Write);
            file.SetLength(0);
            Serializer.Serialize(file, metaData);
            await file.FlushAsync().ConfigureAwait(false);

            if (finalUpdate)
            {
                _uploader?.Enqueue(filePath);
            }
        }

        /// <summary>
        /// Builds one line per header as "Name: inner XML", with line breaks inside the XML turned
        /// into spaces so that each header stays on one line. For example, a header "To" whose
        /// content is "a" newline "b" becomes "To: a b". Null headers give null.
        /// </summary>
        private static string FormatHeaders(MessageHeaders headers)
        {
            if (headers == null)
                return null;

            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < headers.Count; i++)
            {
                using var reader = headers.GetReaderAtHeader(i);
                sb.Append(headers[i].Name).Append(": ").AppendLine(reader.ReadInnerXml().ReplaceLineEndings(" "));
            }
            return sb.ToString();
        }

        /// <summary>
        /// True when the bucket has no "LogResponse" entry. With an entry, it is true only for a
        /// boxed bool true; any other value, such as the string "true", turns response bodies off.
        /// </summary>
        private static bool ShouldLogResponse(IWebLoggingItem logItem)
        {
            return !logItem!.LoggersBucket.TryGetValue("LogResponse", out var logResponseObj)
                   || (logResponseObj is bool lr && lr);
        }
    }
}

/*
 * Writes each logged HTTP or SOAP call to files under the configured base path: a text meta file,
 * plus separate files for the request and response bodies. BeforeRequestAsync creates the meta
 * file and stores its path in logItem.LoggersBucket under "LoggedHttp.MetaFilePath".
 * ResponseReceivedAsync, ProcessedAsync and ErrorAsync find the file through that key and rewrite
 * it whole from a fresh MetaData built from the log item. The response and processed hooks do
 * nothing when the key is absent, so the request hook must run first for the same item; ErrorAsync
 * creates the meta file itself in that case.
 */
using Serilog;
using System;
using System.IO;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading.Tasks;
using BelbeRix;
using Formatting = Newtonsoft.Json.Formatting;

namespace LoggedHttp
{
    using Ex = System.Exception;
    using WebLogBase;
    using Msg = System.ServiceModel.Channels.Message;
    using JSON = Newtonsoft.Json.JsonConvert;
    using SJSON = System.Runtime.Serialization.Json.DataContractJsonSerializer;


#pragma warning disable CA1031 // Do not catch general exception types

    public class HttpCallFileLogger : IWebLogger
    {
        private readonly IWebLogBaseSettings _settings;

        /// <summary>
        /// A null or whitespace LogBasePath throws ArgumentException; a null settings throws
        /// NullReferenceException at that same check. The directory itself is only created by
        /// InitAsync.
        /// </summary>
        public HttpCallFileLogger(IWebLogBaseSettings settings)
        {
            // Starts enabled; setting Enabled to false turns every hook into an immediate return.
            Enabled = true;
            _settings = settings;
            if (string.IsNullOrWhiteSpace(_settings.LogBasePath))
                throw new ArgumentException("Base path should be supplied.", nameof(settings));
        }

        private string BaseDir => _settings.LogBasePath;

        public bool Enabled { get; set; }

        /// <summary>
        /// Creates the base directory when it is missing and reports true in every case.
        /// File.Create, used below for the body files, does not create missing directories.
        /// </summary>
        public Task<bool> InitAsync()
        {
            if (!Directory.Exists(BaseDir))
                Directory.CreateDirectory(BaseDir);
            return Task.FromResult(true);
        }

        public void Dispose()
        {
        }

        public async Task BeforeRequestAsync(IWebLoggingItem logItem, HttpRequestMessage request, string requestContent)
        {
            if (!Enabled)
                return;

            MetaData metaData = new(logItem);
        
            // A null stream means no meta file was made. Nothing is then logged for this request
            // and no path is stored, so the later response and processed hooks for this item also
            // skip.
            await using FileStream? file = await metaData.CreateMetaFileAsync(_settings.LogBasePath).ConfigureAwait(false);
            if (file is null)
                return;

            // Only a request with content gets a body file. Its extension comes from the content's
            // media type, with the configured default as the fallback, and is null when there is
            // no body.
            bool hasRequest = request.Content is not null;
            metaData.RequestHeaders = LogDataHelper.MaskSensitiveHeaders(request, _settings.SensitiveHeaders);
            metaData.HasRequest = hasRequest;
            metaData.RequestExt = hasRequest ? LogDataHelper.GetExtension(request.Content?.Headers.ContentType?.MediaType, _settings.DefaultRequestFileExtension) : null;
            
            await StoreMetaAsync(file, metaData);
            await file.FlushAsync().ConfigureAwait(false);

            // Save meta file path in logItem.LoggersBucket
            metaData.SaveToLogItem(logItem);
            // This key is the only link from the later hooks to this meta file; without it they
            // cannot find the file.
            logItem.LoggersBucket["LoggedHttp.MetaFilePath"] = metaData.GetMetaFileName(_settings.LogBasePath);

            // Store request content
            if (hasRequest && request.Content is not null)
            {
                string requestFile = metaData.GetRequestFileName(_settings.LogBasePath);
                // File.Create makes the body file or overwrites an existing one. This stream and
                // the meta file stream above both stay open until the method ends.
                await using FileStream fileStream = File.Create(requestFile);
                await request.Content.CopyToAsync(fileStream).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// The request counts as present when the message is not empty or when requestContent has
        /// non-whitespace text. The extension always comes from settings, never from the message.
        /// </summary>
        public async Task BeforeRequestAsync(IWebLoggingItem logItem, Msg request, string requestContent)
        {
            if (!Enabled)
                return;

            MetaData metaData = new(logItem);
        
            await using FileStream? file = await metaData.CreateMetaFileAsync(_settings.LogBasePath).ConfigureAwait(false);
            if (file is null)
                return;

            bool hasRequest = !request.IsEmpty || !string.IsNullOrWhiteSpace(requestContent);
            metaData.RequestHeaders = LogDataHelper.MaskSensitiveHeaders(request, _settings.SensitiveHeaders);
            metaData.HasRequest = hasRequest;
            {
                var ext = _settings.DefaultRequestFileExtension;
                // For example, a configured ".info.txt" or "info.txt" becomes ".info.txt_", while
                // any other value, such as ".xml", is kept as it is.
                if (ext == ".info.txt" || ext == "info.txt")
                    ext = ".info.txt_";

                metaData.RequestExt = ext;
            }

            await StoreMetaAsync(file, metaData);
            await file.FlushAsync().ConfigureAwait(false);

            // Save meta file path in logItem.LoggersBucket
            metaData.SaveToLogItem(logItem);
            logItem.LoggersBucket["LoggedHttp.MetaFilePath"] = metaData.GetMetaFileName(_settings.LogBasePath);

            // Store request content
            if (hasRequest)
            {
                string requestFile = metaData.GetRequestFileName(_settings.LogBasePath);
                await using FileStream fileStream = File.Create(requestFile);
                
                // The message text takes precedence: requestContent is written only when the
                // message is empty.
                if (!request.IsEmpty)
                {
                    await using StreamWriter stringWriter = new StreamWriter(fileStream);
                    await stringWriter.WriteAsync(request.ToString()).ConfigureAwait(false);
                }
                else if (!string.IsNullOrWhiteSpace(requestContent))
                {
                    await using StreamWriter stringWriter = new StreamWriter(fileStream);
                    await stringWriter.WriteAsync(requestContent).ConfigureAwait(false);

                }
            }
        }

        /// <summary>
        /// Rewrites the existing meta file with the response headers and flags, then copies the
        /// body to its own file. A null response counts as having no body.
        /// </summary>
        public async Task ResponseReceivedAsync(IWebLoggingItem logItem, HttpResponseMessage response, string responseContent)
        {
            if (!Enabled)
                return;

            // No stored path means no meta file exists for this item, so the response is not
            // logged at all.
            if (!logItem.LoggersBucket.TryGetValue("LoggedHttp.MetaFilePath", out object? metaFilePathObj) || metaFilePathObj is not string metaFilePath)
                return;

            MetaData metaData = new(logItem);

            bool hasResponse = response?.Content is not null;
            metaData.HasResponse = hasResponse;
            metaData.ResponseHeaders = LogDataHelper.MaskSensitiveHeaders(response, _settings.SensitiveHeaders);
            metaData.ResponseExt = hasResponse ? LogDataHelper.GetExtension(response?.Content.Headers.ContentType?.MediaType, _settings.DefaultResponseFileExtension) : null;

            // Save meta information about response content.
            // Duplicated call is because response may not be parsed yet at the moment of calling ResponseReceived.
            metaData.SaveToLogItem(logItem);

            // UpdateMetaFileAsync truncates and rewrites the whole file, so every field written
            // earlier must come again from the log item through this new MetaData.
            await UpdateMetaFileAsync(metaFilePath, metaData).ConfigureAwait(false);
            
            // if ContentType is not defined or mime type type is not supported, then save binary
            if (hasResponse && response?.Content is not null)
            {
                string responseFileName = metaData.GetResponseFileName(_settings.LogBasePath);
                await using FileStream fileStream = File.Create(responseFileName);
                await response.Content.CopyToAsync(fileStream).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// A null message makes response?.IsEmpty null, which is not equal to false, so only
        /// responseContent can mark a response as present. The extension is always the configured
        /// default.
        /// </summary>
        public async Task ResponseReceivedAsync(IWebLoggingItem logItem, Msg? response, string responseContent)
        {
            if (!Enabled)
                return;

            if (!logItem.LoggersBucket.TryGetValue("LoggedHttp.MetaFilePath", out object? metaFilePathObj) || metaFilePathObj is not string metaFilePath)
                return;

            MetaData metaData = new(logItem);

            bool hasResponse = response?.IsEmpty == false || !string.IsNullOrWhiteSpace(responseContent);
            metaData.HasResponse = hasResponse;
            metaData.ResponseHeaders = LogDataHelper.MaskSensitiveHeaders(response, _settings.SensitiveHeaders);
            metaData.ResponseExt = _settings.DefaultResponseFileExtension;

            // Save meta information about response content.
            // Duplicated call is because response may not be parsed yet at the moment of calling ResponseReceived.
            metaData.SaveToLogItem(logItem);

            await UpdateMetaFileAsync(metaFilePath, metaData).ConfigureAwait(false);
            
            if (hasResponse)
            {
                string responseFileName = metaData.GetResponseFileName(_settings.LogBasePath);
                await using FileStream fileStream = File.Create(responseFileName);
                // As with the request, the message text takes precedence and responseContent is
                // only the fallback.
                if (response?.IsEmpty == false)
                {
                    await using StreamWriter stringWriter = new StreamWriter(fileStream);
                    await stringWriter.WriteAsync(response.ToString()).ConfigureAwait(false);
                    
                }
                else if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    await using StreamWriter stringWriter = new StreamWriter(fileStream);
                    await stringWriter.WriteAsync(responseContent).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Returns the update task directly, so an error from opening the file surfaces when the
        /// caller awaits it.
        /// </summary>
        public Task ProcessedAsync(IWebLoggingItem logItem)
        {
            if (!Enabled)
                return Task.CompletedTask;

            if (!logItem.LoggersBucket.TryGetValue("LoggedHttp.MetaFilePath", out object? metaFilePathObj) || metaFilePathObj is not string metaFilePath)
                return Task.CompletedTask;

            MetaData metaData = new(logItem);

            return UpdateMetaFileAsync(metaFilePath, metaData);
        }

        /// <summary>
        /// Also runs when no request was logged. In that case the meta file is created and its path
        /// is stored here, so later hooks and repeated errors for the item find it.
        /// </summary>
        public async Task ErrorAsync(IWebLoggingItem logItem)
        {
            if (!Enabled)
                return;

            MetaData metaData = new(logItem);

            if (!logItem.LoggersBucket.TryGetValue("LoggedHttp.MetaFilePath", out object? metaFilePathObj) || metaFilePathObj is not string metaFilePath)
            {
                await using FileStream? file = await metaData.CreateMetaFileAsync(_settings.LogBasePath).ConfigureAwait(false);
                if (file is null)
                    return;
 
                await StoreMetaAsync(file, metaData);
                await file.FlushAsync().ConfigureAwait(false);

                // Save meta file path
                metaData.SaveToLogItem(logItem);
                metaFilePath = metaData.GetMetaFileName(_settings.LogBasePath);
                logItem.LoggersBucket["LoggedHttp.MetaFilePath"] = metaFilePath;
            }

            // On the creation path this writes the same content a second time; on the normal path
            // it refreshes the file with the error fields.
            await UpdateMetaFileAsync(metaFilePath, metaData).ConfigureAwait(false);
        }

        /// <summary>
        /// FileMode.Open throws FileNotFoundException if the file is gone. SetLength(0) drops the
        /// old text, so a shorter rewrite leaves no trailing bytes from before.
        /// </summary>
        private async Task UpdateMetaFileAsync(string filePath, MetaData metaData)
        {
            await using FileStream file = File.Open(filePath, FileMode.Open, FileAccess.Write); // open for writing, no truncating
            file.SetLength(0); // truncate file
            await StoreMetaAsync(file, metaData);
            await file.FlushAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Writes one line per field, with labels padded to a fixed column; the header, Error and
        /// Exception parts appear only when they have a value.
        /// </summary>
        private async Task StoreMetaAsync(FileStream file, MetaData metaData)
        {
            // With leaveOpen set to true, disposing the writer flushes it but leaves the
            // FileStream open for the caller to flush and dispose. A bufferSize of -1 selects the
            // default buffer size.
            await using StreamWriter writer = new(file, Encoding.UTF8, -1, true);
            
            await writer.WriteLineAsync($"Application            : " + metaData.Application);
            await writer.WriteLineAsync($"ProcessId              : {metaData.ProcessId}");
            // The N format prints the id as 32 hex digits without hyphens.
            await writer.WriteLineAsync($"RequestId              : {metaData.RequestId:N}");
            await writer.WriteLineAsync($"TraceIdentifier        : " + metaData.TraceIdentifier);
            await writer.WriteLineAsync($"Url                    : " + metaData.Url);
            await writer.WriteLineAsync($"HttpMethod             : " + metaData.HttpMethod);
            await writer.WriteLineAsync($"FunctionName           : " + metaData.FunctionName);
            await writer.WriteLineAsync($"CallContextId          : " + metaData.CallContextId);
            await writer.WriteLineAsync($"SessionId              : " + metaData.SessionId);
            await writer.WriteLineAsync($"Sequence               : {metaData.Sequence}");
            await writer.WriteLineAsync($"MessageId              : " + metaData.MessageId);
            // The O format prints AccessTime as a round-trip ISO 8601 timestamp.
            await writer.WriteLineAsync($"AccessTime             : {metaData.AccessTime:O}");
            await writer.WriteLineAsync($"CallDuration           : {metaData.CallDuration}");
            await writer.WriteLineAsync($"IsOk                   : {metaData.IsOk}");
            if (metaData.RequestHeaders is not null)
            {
                // The header block follows on its own lines below an unpadded "RequestHeaders:"
                // label.
                await writer.WriteLineAsync("RequestHeaders:\n" + metaData.RequestHeaders);
            }
            
            if (!string.IsNullOrWhiteSpace(metaData.Error)) await writer.WriteLineAsync($"Error                  : " + metaData.Error);
            if (metaData.ResponseHeaders is not null)
            {
                await writer.WriteLineAsync("ResponseHeaders:\n" + metaData.ResponseHeaders);
            }

            if (!string.IsNullOrWhiteSpace(metaData.ExceptionJson)) await writer.WriteLineAsync($"Exception              : " + metaData.ExceptionJson);
            
            await writer.FlushAsync().ConfigureAwait(false);
        }
    }

#pragma warning restore CA1031 // Do not catch general exception types
}

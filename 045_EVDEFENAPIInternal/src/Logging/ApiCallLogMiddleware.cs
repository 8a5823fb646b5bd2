/*
 * Wraps every request not excluded by a path mask. It builds a log row before the rest of the
 * pipeline runs and completes it afterwards with elapsed time, status and either the response or
 * the thrown exception. The request body is buffered so it can be read here and again downstream.
 * When the response body is captured, it is written to a pooled memory stream and then copied to
 * the real one. Finished rows go to the shared background queue, never straight to the database.
 */
using System;
using System.IO;
using System.Diagnostics;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Microsoft.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.Extensions.Options;
using System.Threading.Tasks;
using System.Linq;
using BrivoLio;

namespace EVDEFEN.API.Internal.Logging
{
    public class ApiCallLogMiddleware
    {
        private readonly ILogger _logger;
        private readonly RequestDelegate _next;
        private readonly ApiCallLogOptions _options;
        private readonly IBackgroundApiLogQueue _logQueue;
        private readonly RecyclableMemoryStreamManager _recyclableMemoryStreamManager;
        /// <summary>
        /// Null when no masks are configured, which skips the match test.
        /// </summary>
        private readonly IEnumerable<Regex> _notLogMasks;

        public ApiCallLogMiddleware(ILogger<ApiCallLogMiddleware> logger, IOptions<ApiCallLogOptions> options,
            IBackgroundApiLogQueue logQueue, RequestDelegate next)
        {
            _logger = logger;
            _options = options.Value;
            _logQueue = logQueue;
            _next = next;
            _recyclableMemoryStreamManager = new RecyclableMemoryStreamManager();
            // Masks are unanchored regular expressions, so "/swagger.*" also matches a path such
            // as /api/swagger/x.
            _notLogMasks = _options.NotLogMasks == null || _options.NotLogMasks.Length == 0 ? null :
                _options.NotLogMasks.Select(x => new Regex(x, RegexOptions.Compiled));
        }

        /// <summary>
        /// The data context is resolved per request and supplies the context id. When there is
        /// none, an empty string is stored.
        /// </summary>
        public async Task Invoke(HttpContext context, DataContext dataContext)
        {
            var path = context.Request.Path.Value;
            if (path != null && _notLogMasks != null && _notLogMasks.Any(x => x.IsMatch(path)))
            {
                await _next(context);
                return;
            }

            // Buffering must be on before the body is read here, or downstream handlers would find
            // the stream already consumed.
            context.Request.EnableBuffering();
            string body = null;

            if (_options.StoreRequestBody)
            {
                await using var requestStream = _recyclableMemoryStreamManager.GetStream();
                await context.Request.Body.CopyToAsync(requestStream);
                body = ReadStreamInChunks(requestStream);
            }

            // The user name read now may still be null if authentication sets it later in the
            // pipeline. Both response paths fill it in afterwards in that case.
            var apiCallLog = new ApiCallLog(context.Request.HttpContext.Connection.RemoteIpAddress, context.Request.Method, path,
                context.Request.Query, body, context.User?.Identity?.Name, dataContext?.ContextId ?? string.Empty,
                _options.StoreRequestHeaders ? context.Request.Headers : null);
            // Rewinds the buffered body so the next component reads it from the start. This runs
            // even when the body was not stored.
            context.Request.Body.Position = 0;

            if (_options.StoreResponseBody)
                await LogResponseWithBodyAsync(context, apiCallLog);
            else
                await LogResponseWithoutBodyAsync(context, apiCallLog);
        }

        private async Task LogResponseWithoutBodyAsync(HttpContext context, ApiCallLog apiCallLog)
        {
            var sw = Stopwatch.StartNew();

            try
            {
                await _next(context);
                sw.Stop();
            }
            catch (Exception ex)
            {
                sw.Stop();

                if(apiCallLog.UserName == null)
                    apiCallLog.UserName= context.User?.Identity?.Name;
                apiCallLog.AddException(_logQueue, sw.ElapsedMilliseconds, context.Response.StatusCode, ex);

                // With SuppressExceptions on, the error is logged and swallowed, and the client
                // gets whatever status the response holds at that point.
                if (_options.SuppressExceptions)
                    return;

                throw;
            }

            if (apiCallLog.UserName == null)
                apiCallLog.UserName = context.User?.Identity?.Name;
            apiCallLog.AddResponse(_logQueue, sw.ElapsedMilliseconds, context.Response.StatusCode, null);
        }

        private async Task LogResponseWithBodyAsync(HttpContext context, ApiCallLog apiCallLog)
        {
            // The real stream must be put back on every path, because outer components and the
            // server write to it after this method returns.
            var originalBodyStream = context.Response.Body;
            await using var responseBody = _recyclableMemoryStreamManager.GetStream();
            context.Response.Body = responseBody;

            var sw = Stopwatch.StartNew();

            try
            {
                await _next(context);
                sw.Stop();
            }
            catch (Exception ex)
            {
                sw.Stop();

                // Restored before logging and rethrowing. The buffered output of the failed call
                // is not copied to the client.
                context.Response.Body = originalBodyStream;

                if (apiCallLog.UserName == null)
                    apiCallLog.UserName = context.User?.Identity?.Name;
                apiCallLog.AddException(_logQueue, sw.ElapsedMilliseconds, context.Response.StatusCode, ex);

                if (_options.SuppressExceptions)
                    return;

                throw;
            }

            // Rewound twice: once to read the text for the log, then again so the copy to the
            // client starts at byte zero.
            context.Response.Body.Seek(0, SeekOrigin.Begin);
            var body = await new StreamReader(context.Response.Body).ReadToEndAsync();
            context.Response.Body.Seek(0, SeekOrigin.Begin);
            await responseBody.CopyToAsync(originalBodyStream);
            context.Response.Body = originalBodyStream;

            if (apiCallLog.UserName == null)
                apiCallLog.UserName = context.User?.Identity?.Name;
            apiCallLog.AddResponse(_logQueue, sw.ElapsedMilliseconds, context.Response.StatusCode, body);
        }

        /// <summary>
        /// Reads the copied request body as text, 4096 characters at a time, until ReadBlock
        /// returns 0. Disposing the reader also disposes the stream passed in.
        /// </summary>
        private static string ReadStreamInChunks(Stream stream)
        {
            stream.Seek(0, SeekOrigin.Begin);
            using var textWriter = new StringWriter();
            using var reader = new StreamReader(stream);
            var readChunk = new char[4096];
            int readChunkLength;
            do
            {
                readChunkLength = reader.ReadBlock(readChunk, 0, 4096);
                textWriter.Write(readChunk, 0, readChunkLength);
            } while (readChunkLength > 0);

            return textWriter.ToString();
        }
    }
}

/*
 * Records each web call under the configured base path as a protobuf metadata file, with optional
 * request and response body files beside it. BeforeRequestAsync creates and writes the metadata
 * file and stores its path in the item's LoggersBucket under MetaFilePathKey.
 * ResponseReceivedAsync, ProcessedAsync and ErrorAsync look that path up and overwrite the file
 * with metadata rebuilt from the item. Both HttpClient messages and WCF Message objects are
 * handled. Every hook returns at once until InitAsync succeeds, and only ProcessedAsync and
 * ErrorAsync hand the file to the uploader.
 */
using System;
using System.IO;
using System.Net.Http;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using Serilog;
using WebLogBase;

namespace WebLog.Archived;

public class WebLogger : IWebLogger
{
	private static readonly ILogger Logger = Log.ForContext<WebLogger>();

	/// <summary>
	/// Of these keys, only MetaFilePathKey is read or written here; its bucket entry ties the later
	/// hooks of one call to the metadata file created first.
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
	private DbUploader? _dbUploader;

	public WebLogger(IWebLogBaseSettings settings)
	{
		// Stays false until InitAsync succeeds, so a constructed but uninitialized logger writes
		// nothing.
		Enabled = false;
		_settings = settings;

		if (String.IsNullOrWhiteSpace(_settings.LogBasePath))
			throw new ArgumentException("Base path should be supplied.", nameof(settings));
	}

	public bool Enabled {get;set;}

	public void Dispose()
	{
		// Clearing the field makes a second Dispose call do nothing.
		_dbUploader?.Dispose();
		_dbUploader = null;
	}

	public Task<bool> InitAsync()
	{
		String path = _settings.LogBasePath ?? String.Empty;

		try
		{
			if(!Directory.Exists(path))
				Directory.CreateDirectory(path);

			// Creating a randomly named file that is deleted on close tests write access; any
			// failure here or above lands in the catch, leaving Enabled false and no uploader.
			using var _ = File.Create(Path.Combine(path, Path.GetRandomFileName()), bufferSize: 1, FileOptions.DeleteOnClose);

			_dbUploader = new DbUploader(_settings);
			Enabled = true;
			Logger.Verbose("Initialized for path {Path}", path);

			return Task.FromResult(true);
		}
		catch(Exception ex)
		{
			Logger.Error(ex, "Cannot use path {Path} to log web calls", path);

		}

		Enabled = false;
		return Task.FromResult(false);
	}

	public async Task BeforeRequestAsync(IWebLoggingItem logItem, HttpRequestMessage? request, string? requestContent)
	{
		if(!Enabled)
			return;

		// The null-forgiving operator rests on the constructor's check that the base path is not
		// blank.
		String logBasePath = _settings.LogBasePath!;

		MetaData meta = new(logItem);

		await using var file = await meta.CreateMetaFileAsync(logBasePath).ConfigureAwait(false);
		// With no metadata file, no path goes into the bucket, so the response and processed hooks
		// later skip this call.
		if(file == null)
			return;

		var hasRequest = request?.Content != null;
		meta.RequestHeaders = LogDataHelper.MaskSensitiveHeaders(request, _settings.SensitiveHeaders);
		meta.HasRequest = hasRequest;
		// The extension comes from the content's media type, falling back to the configured
		// default.
		meta.RequestExt = hasRequest ? LogDataHelper.GetExtension(request!.Content!.Headers.ContentType?.MediaType, _settings.DefaultRequestFileExtension) : null;

		ProtoBuf.Serializer.Serialize(file, meta);
		await file.FlushAsync().ConfigureAwait(false);

		meta.SaveToLogItem(logItem);
		logItem.LoggersBucket![MetaFilePathKey] = meta.GetMetaFileName(logBasePath);

		// The body is copied only after the metadata is flushed and its path recorded.
		if(hasRequest && request?.Content is { } reqContent)
		{
			String requestFile = meta.GetRequestFileName(logBasePath);
			await using Stream fileStream = File.Create(requestFile);
			await reqContent.CopyToAsync(fileStream).ConfigureAwait(false);
		}
	}

	public async Task BeforeRequestAsync(IWebLoggingItem logItem, Message? request, string? requestContent)
	{
		if(!Enabled)
			return;

		String logBasePath = _settings.LogBasePath!;

		MetaData meta = new(logItem);

		await using var file = await meta.CreateMetaFileAsync(logBasePath).ConfigureAwait(false);
		if(file == null)
			return;

		// The request counts as present if the message is non-empty or a non-blank content string
		// was passed.
		var hasRequest = request?.IsEmpty == false || !String.IsNullOrWhiteSpace(requestContent);
		meta.RequestHeaders = LogDataHelper.MaskSensitiveHeaders(request, _settings.SensitiveHeaders);
		meta.HasRequest = hasRequest;

		String ext = _settings.DefaultRequestFileExtension!;
		// A protobuf default is renamed to .protobuf_ because the body written below is text from
		// ToString() or the content string.
		if (ext == ".protobuf" || ext == "protobuf")
			ext = ".protobuf_";
		meta.RequestExt = ext;

		ProtoBuf.Serializer.Serialize(file, meta);
		await file.FlushAsync().ConfigureAwait(false);

		meta.SaveToLogItem(logItem);
		logItem.LoggersBucket![MetaFilePathKey] = meta.GetMetaFileName(logBasePath);

		if(hasRequest)
		{
			String requestFile = meta.GetRequestFileName(logBasePath);
			await using Stream fileStream = File.Create(requestFile);

			// A non-empty message wins over the content string when both are present.
			if(request?.IsEmpty == false)
			{
				await using StreamWriter stringWriter = new(fileStream);
				await stringWriter.WriteAsync(request.ToString()).ConfigureAwait(false);
			}
			else if(!String.IsNullOrWhiteSpace(requestContent))
			{
				await using StreamWriter stringWriter = new(fileStream);
				await stringWriter.WriteAsync(requestContent).ConfigureAwait(false);
			}
		}
	}

	public async Task ResponseReceivedAsync(IWebLoggingItem logItem, HttpResponseMessage? response, string? responseContent)
	{
		if(!Enabled)
			return;

		// Without the path stored by BeforeRequestAsync, neither metadata nor response body is
		// written.
		if(!logItem.LoggersBucket!.TryGetValue(MetaFilePathKey, out Object? metaFilePathObj) || metaFilePathObj is not String metaFilePath)
			return;

		MetaData meta = new(logItem);

		var hasResponse = response?.Content != null;
		meta.HasResponse = hasResponse;
		meta.ResponseHeaders = LogDataHelper.MaskSensitiveHeaders(response, _settings.SensitiveHeaders);
		meta.ResponseExt = hasResponse ? LogDataHelper.GetExtension(response!.Content!.Headers.ContentType?.MediaType, _settings.DefaultResponseFileExtension) : null;

		meta.SaveToLogItem(logItem);

		await UpdateMetaFileAsync(metaFilePath, meta, false).ConfigureAwait(false);

		// The metadata keeps HasResponse even when ShouldLogResponse suppresses the body file.
		if(hasResponse && ShouldLogResponse(logItem) && response?.Content != null)
		{
			String responseFileName = meta.GetResponseFileName(_settings.LogBasePath);
			await using Stream fileStream = File.Create(responseFileName);
			await response.Content.CopyToAsync(fileStream).ConfigureAwait(false);
		}
	}

	public async Task ResponseReceivedAsync(IWebLoggingItem logItem, Message? response, String? responseContent)
	{
		if(!Enabled)
			return;

		if(!logItem.LoggersBucket!.TryGetValue(MetaFilePathKey, out Object? metaFilePathObj) || metaFilePathObj is not String metaFilePath)
			return;

		MetaData meta = new(logItem);

		var hasResponse = response?.IsEmpty == false || !String.IsNullOrWhiteSpace(responseContent);
		meta.HasResponse = hasResponse;
		meta.ResponseHeaders = LogDataHelper.MaskSensitiveHeaders(response, _settings.SensitiveHeaders);
		// Unlike the HTTP overload, the extension is always the configured default, whatever the
		// content.
		meta.ResponseExt = _settings.DefaultResponseFileExtension;

		meta.SaveToLogItem(logItem);

		await UpdateMetaFileAsync(metaFilePath, meta, false).ConfigureAwait(false);

		if(hasResponse && ShouldLogResponse(logItem))
		{
			String responseFileName = meta.GetResponseFileName(_settings.LogBasePath);
			await using FileStream fileStream = File.Create(responseFileName);

			if(response?.IsEmpty == false)
			{
				await using StreamWriter stringWriter = new(fileStream);
				await stringWriter.WriteAsync(response.ToString()).ConfigureAwait(false);
			}
			else if(!String.IsNullOrWhiteSpace(responseContent))
			{
				await using StreamWriter stringWriter = new(fileStream);
				await stringWriter.WriteAsync(responseContent).ConfigureAwait(false);
			}
		}
	}

	public Task ProcessedAsync(IWebLoggingItem logItem)
	{
		if(!Enabled)
			return Task.CompletedTask;

		if(!logItem.LoggersBucket!.TryGetValue(MetaFilePathKey, out Object? metaFilePathObj) || metaFilePathObj is not String metaFilePath)
			return Task.CompletedTask;

		MetaData meta = new(logItem);

		// The final update is what queues the file for the uploader.
		return UpdateMetaFileAsync(metaFilePath, meta, true);
	}

	public async Task ErrorAsync(IWebLoggingItem logItem)
	{
		if(!Enabled)
			return;

		MetaData meta = new(logItem);
		// When no metadata file exists yet for this call, one is created here, so that file is
		// written twice: once on creation, once by the final update below.
		if(!logItem.LoggersBucket!.TryGetValue(MetaFilePathKey, out Object? metaFilePathObj) || metaFilePathObj is not String metaFilePath)
		{
			String logBasePath = _settings.LogBasePath!;

			await using var file = await meta.CreateMetaFileAsync(logBasePath).ConfigureAwait(false);
			if(file == null)
				return;

			ProtoBuf.Serializer.Serialize(file, meta);
			await file.FlushAsync().ConfigureAwait(false);

			meta.SaveToLogItem(logItem);

			metaFilePath = meta.GetMetaFileName(logBasePath);
			logItem.LoggersBucket![MetaFilePathKey] = metaFilePath;
		}

		await UpdateMetaFileAsync(metaFilePath, meta, true).ConfigureAwait(false);
	}

	private async Task UpdateMetaFileAsync(String filePath, MetaData metaData, Boolean finalUpdate)
	{
		// FileMode.Open throws if the file is missing.
		await using (FileStream file = File.Open(filePath, FileMode.Open, FileAccess.Write))
		{
			// Truncating first matters: a shorter new payload would otherwise leave old trailing
			// bytes that corrupt the protobuf data.
			file.SetLength(0);
			ProtoBuf.Serializer.Serialize(file, metaData);
			await file.FlushAsync().ConfigureAwait(false);
		}

		// The path is queued only after the stream is closed.
		if(finalUpdate)
			_dbUploader?.Enqueue(filePath);
	}

	private static Boolean ShouldLogResponse(IWebLoggingItem logItem)
	{
		// A missing LogResponse entry means log; a present one passes only as a boxed true, so a
		// string "true" or null yields false.
		if(!logItem.LoggersBucket!.TryGetValue("LogResponse", out Object? logResponseObj))
			return true;

		return logResponseObj is Boolean and true;
	}
}

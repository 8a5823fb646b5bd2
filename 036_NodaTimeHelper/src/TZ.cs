using NodaTime;
using NodaTime.TimeZones;
using Serilog;

namespace NodaTimeHelper;

public static class TZ {
	private const int Timeout = 30000; // 30 seconds timeout for both lock and HTTP requests

	private const string TzdbLatestUrl = "https://nodatime.org/tzdb/latest.txt";

	// Single shared HttpClient instance for the lifetime of the application
	private static readonly HttpClient HttpClient = new() { Timeout = TimeSpan.FromMilliseconds(Timeout) };

	/// <summary>
	/// Using SemaphoreSlim instead of Lock because the provider may require async/await.
	/// </summary>
	private static readonly SemaphoreSlim IanaProviderLocker = new(1, 1);

	/// <summary>
	/// Volatile so the getter's unlocked fast path sees a fully assigned provider published by
	/// another thread.
	/// </summary>
	private static volatile TzdbDateTimeZoneSource? _ianaProvider;

	/// <summary>
	/// Time Zone provider for IANA zoneinfo.
	/// Loads it from the data directory or downloads the latest version.
	/// </summary>
	public static IDateTimeZoneSource? IanaTimeZoneProvider {
		get {
			// fast path without locking
			if (_ianaProvider != null) return _ianaProvider;
			// slow path with locking
			if (!IanaProviderLocker.Wait(Timeout))
				return null;

			try {
				LoadTimeZoneDescriptionsUnderLock();
				return _ianaProvider;
			}
			finally {
				IanaProviderLocker.Release();
			}
		}
	}

	/// <summary>
	/// Try to get TimeZone from nodatime provider.
	/// </summary>
	/// <param name="id"></param>
	/// <returns>If zone not found, null.</returns>
	public static DateTimeZone? GetTzOrNull(string id) {
		switch (string.IsNullOrWhiteSpace(id)) {
			case false:
				try {
					return IanaTimeZoneProvider?.ForId(id);
				}
				catch (ArgumentException) {
					// ForId threw for an unknown id, so the id is retried as a Windows zone name
					// mapped to its primary IANA id. The field is read directly because the getter
					// above has already loaded it.
					if (_ianaProvider?.WindowsMapping.PrimaryMapping.TryGetValue(id, out var alternativeId) == true) {
						try {
							return _ianaProvider.ForId(alternativeId);
						}
						catch (ArgumentException) {
							return null;
						}
					}

					return null;
				}

			default:
				return null;
		}
	}

	private static string GetLastTzdbFilePath() {
		var dirName = DataPathHelper.DataDirectory;
		if (!Directory.Exists(dirName)) Directory.CreateDirectory(dirName);
		var files = Directory.EnumerateFiles(dirName, "*.nzd");
		// Stays empty when no .nzd file exists. Paths share one directory, so the ordinal maximum
		// is the highest file name.
		var last = "";
		foreach (var file in files)
			if (string.Compare(file, last, StringComparison.Ordinal) > 0)
				last = file;
		return last;
	}

	public static void ReloadTimeZoneDescriptions() {
		// Unlike the getter, this waits with no timeout.
		IanaProviderLocker.Wait();
		try {
			ReloadTimeZoneDescriptionsUnderLock();
		}
		finally {
			IanaProviderLocker.Release();
		}
	}

	public static async Task ReloadTimeZoneDescriptionsAsync(CancellationToken ct = default) {
		await IanaProviderLocker.WaitAsync(ct)
			.ConfigureAwait(continueOnCapturedContext: false);
		try {
			await ReloadTimeZoneDescriptionsUnderLockAsync(ct)
				.ConfigureAwait(continueOnCapturedContext: false);
		}
		finally {
			IanaProviderLocker.Release(); // no need to await
		}
	}

	private static void ReloadTimeZoneDescriptionsUnderLock() {
		// Cleared first so the load step below does not return early.
		_ianaProvider = null; // forced reload on next access
		LoadTimeZoneDescriptionsUnderLock();
	}

	private static async Task ReloadTimeZoneDescriptionsUnderLockAsync(CancellationToken ct) {
		_ianaProvider = null; // forced reload on next access
		await LoadTimeZoneDescriptionsUnderLockAsync(ct)
			.ConfigureAwait(continueOnCapturedContext: false);
	}

	private static void LoadTimeZoneDescriptionsUnderLock() {
		var logger = Log.Logger.ForContext(typeof(TZ));
		// Checked again under the lock because another thread may have loaded the provider while
		// this one waited.
		if (_ianaProvider != null) return; // don't repeat loading
		bool retry;
		do {
			retry = false;
			// upload last file
			var fileName = GetLastTzdbFilePath();
			if (string.IsNullOrWhiteSpace(fileName)) {
				logger.Information("No time zone descriptions in the directory '{DataPath}'", DataPathHelper.DataDirectory);
				// get from the Internet
				if (LoadTimeZoneDescriptionsFromFtpAsync(CancellationToken.None).GetAwaiter().GetResult()) {
					// upload last file
					fileName = GetLastTzdbFilePath();
				}
				else {
					throw new ApplicationException("Cannot load time zone descriptions from IANA FTP server");
				}
			}

			// open file
			try {
				using (var stream = File.OpenRead(fileName)) {
					_ianaProvider = TzdbDateTimeZoneSource.FromStream(stream);
				}

				logger.Information("Using TimeZone provider version: {IanaProviderVersion}", _ianaProvider.VersionId);
			}
			catch (OperationCanceledException) {
				// Propagate cancellation to the caller
				throw;
			}
			catch (Exception ex) {
				logger.Error(ex, "Cannot read Time Zones from {FileName}", fileName);
				// The unreadable file is deleted, so the next pass tries the next-highest name or
				// downloads again. The loop ends only on a successful read or a thrown download
				// failure.
				File.Delete(fileName);
				retry = true;
			}
		} while (retry);
	}

	private static async Task LoadTimeZoneDescriptionsUnderLockAsync(CancellationToken ct) {
		var logger = Log.Logger.ForContext(typeof(TZ));
		if (_ianaProvider != null) return; // don't repeat loading
		// Allows at most 5 unreadable files before giving up.
		var retryCount = 5; // retry count in case of error
		do {
			// upload last file
			var fileName = GetLastTzdbFilePath();
			if (string.IsNullOrWhiteSpace(fileName)) {
				logger.Information("No time zone descriptions in the directory '{DataPath}'", DataPathHelper.DataDirectory);
				// get from the Internet
				if (await LoadTimeZoneDescriptionsFromFtpAsync(ct)
					    .ConfigureAwait(continueOnCapturedContext: false)) {
					// upload last file
					fileName = GetLastTzdbFilePath();
				}
				else {
					throw new ApplicationException("Cannot load time zone descriptions from IANA FTP server");
				}
			}

			// open file
			try {
				await using var stream = File.OpenRead(fileName);
				_ianaProvider = TzdbDateTimeZoneSource.FromStream(stream);
				logger.Information("Using TimeZone provider version: {IanaProviderVersion}", _ianaProvider.VersionId);
				return; // success
			}
			catch (Exception ex) {
				logger.Error(ex, "Cannot read Time Zones from {FileName}", fileName);
				File.Delete(fileName);
				--retryCount;
			}
		} while (retryCount > 0);
	}

	/// <summary>
	/// Возвращает true, если удалось проверить и загрузить последнюю версию описаний
	/// </summary>
	/// <returns></returns>
	public static async Task<bool> CheckAndUpdateTimeZoneDescriptionsAsync(CancellationToken ct = default) {
		// Also true when the local file name already matches the published one. Nothing is
		// downloaded then, and the reload rereads the same file.
		if (await LoadTimeZoneDescriptionsFromFtpAsync(ct).ConfigureAwait(continueOnCapturedContext: false)) {
			await ReloadTimeZoneDescriptionsAsync(ct).ConfigureAwait(continueOnCapturedContext: false);
			return true;
		}

		return false;
	}

	private static async Task<bool> LoadTimeZoneDescriptionsFromFtpAsync(CancellationToken ct) {
		var logger = Log.Logger.ForContext(typeof(TZ));
		logger.Information("Loading time zone descriptions from IANA FTP server");
		try {
			// 1. Find out what file name we have
			var lastFileName = Path.GetFileName(GetLastTzdbFilePath());
			// 2. Find out what file name we should have: read the latest version URL from https://nodatime.org/tzdb/latest.txt
			var urlString = await HttpClient.GetStringAsync(TzdbLatestUrl, ct)
				.ConfigureAwait(continueOnCapturedContext: false);
			var url = urlString.Trim();
			if (string.IsNullOrWhiteSpace(url)) {
				logger.Warning("Empty response from {LatestUrl}", TzdbLatestUrl);
				return false;
			}

			// 3. If the file name is different, download it
			// 3.1 Check last file name
			var fileName = Path.GetFileName(url);
			// Files are compared by name only, never by content.
			if (lastFileName != fileName) {
				// 3.2 Download file
				var path = Path.Combine(DataPathHelper.DataDirectory, fileName);
				// Reads headers first so the body streams to disk instead of being buffered in
				// memory.
				using var response = await HttpClient.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, ct)
					.ConfigureAwait(continueOnCapturedContext: false);
				response.EnsureSuccessStatusCode();

				// Stream the content to disk efficiently
				await using var fileStream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None);
				await using (var httpStream = await response.Content.ReadAsStreamAsync(ct)
					             .ConfigureAwait(continueOnCapturedContext: false)) {
					await httpStream.CopyToAsync(fileStream, ct)
						.ConfigureAwait(continueOnCapturedContext: false);
				}
			}

			return true;
		}
		catch (OperationCanceledException) {
			// Cancellation propagates. Any other failure is logged and reported as false.
			throw;
		}
		catch (Exception ex) {
			logger.Error(ex, "LoadTimeZoneDescriptionsFromFTP");
		}

		return false;
	}

	public static IEnumerable<string> GetAllIanaTimezones() {
		// Empty when the provider could not be obtained.
		return IanaTimeZoneProvider?.GetIds() ?? [];
	}
}

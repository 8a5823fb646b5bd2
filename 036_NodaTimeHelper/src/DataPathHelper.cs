using System.Reflection;

namespace NodaTimeHelper;

#nullable enable

public static class DataPathHelper {
	/// <summary>
	/// Resolved once on first access and cached. If no folder with a .nzd file is found, the
	/// "data" folder beside the program is used, so TZ can create it and download the data there.
	/// </summary>
	private static readonly Lazy<string> _dataDirectory = new(GetDataDirectory);
	
	public static string DataDirectory => _dataDirectory.Value;

	/// <summary>
	/// Checks each candidate's own "data" folder first, then the "data" folders of its ancestors. A
	/// folder qualifies only if it holds at least one .nzd file, so an empty "data" folder is
	/// passed over.
	/// </summary>
	private static string GetDataDirectory() {
		var candidates = new List<string> {
			Path.GetDirectoryName(Assembly.GetEntryAssembly()?.Location) ?? string.Empty,
			AppContext.BaseDirectory,
			Directory.GetCurrentDirectory()
		};

		// 1) Проверяем очевидные места: <candidate>/data
		foreach (var candidate in candidates.Distinct().Where(s => !string.IsNullOrEmpty(s))) {
			var dataDir = Path.Combine(candidate, "data");
			if (!Directory.Exists(dataDir)) continue;

			var nzdFiles = Directory.EnumerateFiles(dataDir, "*.nzd");
			if (nzdFiles.Any()) return dataDir;
		}

		// 2) Поднимаемся по иерархии от каждого candidate, ища <parent>/data
		foreach (var candidate in candidates.Distinct().Where(s => !string.IsNullOrEmpty(s))) {
			// Starts at the parent because the candidate's own "data" folder was already checked
			// above.
			var dir = Directory.GetParent(candidate);
			while (dir != null) {
				var dataDir = Path.Combine(dir.FullName, "data");
				if (!Directory.Exists(dataDir)) {
					dir = dir.Parent;
					continue;
				}

				var nzdFiles = Directory.EnumerateFiles(dataDir, "*.nzd");
				if (nzdFiles.Any()) return dataDir;

				// move up
				dir = dir.Parent;
			}
		}


		return Path.Combine(AppContext.BaseDirectory, "data");
	}

	/// <summary>
	/// Возвращает путь до файла с именем fileName в каталоге DataPathHelper.DataDirectory.
	/// </summary>
	public static string GetFilePath(string fileName) {
		return Path.Combine(DataDirectory, fileName);
	}

	/// <summary>
	/// Возвращает путь до файла, построенный из DataPathHelper.DataDirectory и переданных частей пути.
	/// Пример: GetFilePath("sub", "file.txt") => Path.Combine(DataPathHelper.DataDirectory, "sub", "file.txt")
	/// </summary>
	public static string GetFilePath(params string[] pathParts) {
		// If any part is rooted, Path.Combine drops everything before it, including DataDirectory.
		var parts = new List<string> { DataDirectory };
		parts.AddRange(pathParts);
		return Path.Combine(parts.ToArray());
	}

	/// <summary>
	/// Возвращает true, если файл с именем fileName существует в каталоге DataPathHelper.DataDirectory.
	/// </summary>
	public static bool FileExists(string fileName) {
		var path = GetFilePath(fileName);
		return File.Exists(path);
	}
}

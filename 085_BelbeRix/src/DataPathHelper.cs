/*
 * Finds the folder named "data" that holds data_readme.txt, caching it for the process, and builds
 * paths inside it. Three start folders are probed directly, in order, before any of their
 * ancestors are searched.
 */
#nullable enable

namespace BelbeRix;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EVDEFEN;

public static class DataPathHelper
{
    private const string CheckFileName = "data_readme.txt";
    /// <summary>
    /// Lazy's default thread-safe mode runs GetDataDirectory at most once, and an exception thrown
    /// by it is cached and rethrown on every later read of DataDirectory.
    /// </summary>
    private static readonly Lazy<string> _dataDirectory = new(GetDataDirectory);

    public static string DataDirectory => _dataDirectory.Value;

    private static string GetDataDirectory()
    {
        // List order is search priority; a null entry-assembly location becomes an empty string,
        // which both loops skip.
        var roots = new List<string>
        {
            Path.GetDirectoryName(
                    AssemblyHelper.GetEntryAssembly()?.Location) 
                ?? string.Empty,
            AppContext.BaseDirectory,
            Directory.GetCurrentDirectory()
        };

        // Distinct drops exact duplicate strings, so a folder reached by two routes is not probed
        // twice.
        foreach (var root in roots.Distinct())
        {
            if (string.IsNullOrEmpty(root)) continue;
            var dataDir = Path.Combine(root, "data");
            var check = Path.Combine(dataDir, CheckFileName);
            if (File.Exists(check)) return dataDir;
        }

        // Runs only if no start folder has data directly below it. All ancestors of the first root
        // are tried before any of the next, so a far ancestor of the first root wins over a near
        // ancestor of a later one.
        foreach (var root in roots.Distinct())
        {
            if (string.IsNullOrEmpty(root)) continue;
            for (var parent = Directory.GetParent(root); parent != null; parent = parent.Parent)
            {
                var dataDir = Path.Combine(parent.FullName, "data");
                var check = Path.Combine(dataDir, CheckFileName);
                if (File.Exists(check)) return dataDir;
            }
        }

        throw new FileNotFoundException("Cannot locate data directory.");
    }

    public static string GetFilePath(string fileName)
    {
        return Path.Combine(DataDirectory, fileName);
    }

    /// <summary>
    /// As with Path.Combine, an absolute part discards everything before it, DataDirectory
    /// included.
    /// </summary>
    public static string GetFilePath(params string[] pathParts)
    {
        var list = new List<string> { DataDirectory };
        list.AddRange(pathParts);
        return Path.Combine(list.ToArray());
    }

    public static bool FileExists(string fileName)
    {
        var path = GetFilePath(fileName);
        return File.Exists(path);
    }
}

/*
 * Turns a Vite build entry in a package folder under the content root's react-packages directory
 * into its script file, stylesheets and preload files. GetEntry checks the package name, loads
 * that package's dist/manifest.json through GetManifest, and then walks the entry's imports
 * depth-first with GetImportedChunks. GetManifest keeps the parsed dictionary in the memory cache
 * until the file changes. Every call shares one file provider, and Dispose releases it.
 */
using System.Runtime.CompilerServices;

using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.FileProviders;

using System.Text.Json.Serialization;

namespace EVDEFEN.Web.Admin.Services.Vite
{
    public sealed class ViteManifestService : IDisposable
    {
        private readonly IMemoryCache _cache;
        private readonly PhysicalFileProvider _fileProvider;

        public ViteManifestService(IWebHostEnvironment environment, IMemoryCache cache)
        {
            _cache = cache;
            // All manifest paths resolve against this root, and GetManifest builds them as
            // package/dist/manifest.json.
            _fileProvider = new PhysicalFileProvider(Path.Combine(environment.ContentRootPath, "react-packages"));
        }

        public ViteEntryAssets GetEntry(string packageName, string entryName)
        {
            ValidatePackageName(packageName);

            IReadOnlyDictionary<string, ViteManifestChunk> manifest = GetManifest(packageName);
            // A key that exists but is not flagged isEntry is rejected as well, so shared chunks
            // cannot be requested as entries.
            if (!manifest.TryGetValue(entryName, out ViteManifestChunk? entry) || !entry.IsEntry)
            {
                throw new InvalidOperationException($"Unable to find Vite entry '{entryName}' in package '{packageName}'.");
            }

            IReadOnlyList<ViteManifestChunk> importedChunks = GetImportedChunks(manifest, entry);
            // The entry's CSS comes first, then the imported chunks' CSS in traversal order.
            // Distinct keeps the first occurrence, so a sheet listed by both stays at the entry's
            // position.
            string[] css = entry.Css
                .Concat(importedChunks.SelectMany(chunk => chunk.Css))
                .Distinct(StringComparer.Ordinal)
                .ToArray();
            // Preloads hold only the imported chunks' files, because the entry file is returned on
            // its own.
            string[] preloads = importedChunks
                .Select(chunk => chunk.File)
                .Distinct(StringComparer.Ordinal)
                .ToArray();

            return new ViteEntryAssets(entry.File, css, preloads);
        }

        private IReadOnlyDictionary<string, ViteManifestChunk> GetManifest(string packageName)
        {
            string manifestPath = $"{packageName}/dist/manifest.json";
            // The cache holds one entry per package, keyed by the package name.
            return _cache.GetOrCreate($"vite-manifest:{packageName}", cacheEntry =>
            {
                IFileInfo file = _fileProvider.GetFileInfo(manifestPath);
                if (!file.Exists)
                {
                    throw new InvalidOperationException($"Vite manifest '{manifestPath}' was not found. Build the '{packageName}' package before starting the application.");
                }

                // The change token evicts the cached dictionary when the manifest changes, so a
                // rebuilt package is read again on the next call.
                cacheEntry.AddExpirationToken(_fileProvider.Watch(manifestPath));
                using Stream stream = file.CreateReadStream();
                return System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, ViteManifestChunk>>(stream) ?? throw new InvalidOperationException($"Vite manifest '{manifestPath}' is empty.");
            })!;
        }

        private static IReadOnlyList<ViteManifestChunk> GetImportedChunks(IReadOnlyDictionary<string, ViteManifestChunk> manifest, ViteManifestChunk entry)
        {
            var result = new List<ViteManifestChunk>();
            var seen = new HashSet<string>(StringComparer.Ordinal);

            // Each import key is marked seen before the walk goes into it, so shared or circular
            // imports are visited once. A chunk is added only after its own imports, which puts
            // dependencies first. For example, if the entry imports A and B and A imports B, the
            // result is B, A.
            void Visit(ViteManifestChunk chunk)
            {
                foreach (string import in chunk.Imports)
                {
                    if (!seen.Add(import))
                    {
                        continue;
                    }

                    if (!manifest.TryGetValue(import, out ViteManifestChunk? importChunk))
                    {
                        throw new InvalidOperationException($"Unable to find imported Vite chunk '{import}' in the manifest.");
                    }

                    Visit(importChunk);
                    result.Add(importChunk);
                }
            }

            Visit(entry);
            return result;
        }

        private static void ValidatePackageName(string packageName)
        {
            // Rejecting separators and ".." keeps the name to a single folder name under
            // react-packages, since it goes into both the file path and the cache key.
            if (string.IsNullOrWhiteSpace(packageName) || packageName.Contains('/') || packageName.Contains('\\') || packageName.Contains("..", StringComparison.Ordinal))
            {
                throw new ArgumentException("Invalid Vite package name.", nameof(packageName));
            }
        }

        public void Dispose() => _fileProvider.Dispose();

        /// <summary>
        /// Only the four manifest fields read here are mapped. Absent arrays default to empty, so
        /// the LINQ and recursion above never iterate a missing list.
        /// </summary>
        private sealed class ViteManifestChunk
        {
            [JsonPropertyName("isEntry")]
            public bool IsEntry { get; set; }

            [JsonPropertyName("file")]
            public string File { get; set; } = string.Empty;

            [JsonPropertyName("imports")]
            public string[] Imports { get; set; } = Array.Empty<string>();

            [JsonPropertyName("css")]
            public string[] Css { get; set; } = Array.Empty<string>();
        }
    }
}

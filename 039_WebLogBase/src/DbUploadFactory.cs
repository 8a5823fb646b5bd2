using System;
using System.Collections.Generic;

namespace WebLogBase
{
    /// <summary>
    /// Default <see cref="IDbUploaderResolver"/> implementation that creates and caches uploader
    /// instances per uploader settings.
    /// </summary>
    public sealed class DbUploadFactory : IDbUploaderResolver, IDisposable
    {
        /// <summary>
        /// Set once through Initialize and never cleared afterwards.
        /// </summary>
        private static IDbUploaderResolver _default;
        private bool _disposed;

        /// <summary>
        /// Keyed by the string Hasher returns, so settings that hash alike share one uploader until
        /// Dispose.
        /// </summary>
        private readonly Dictionary<string, IWebLogMetadataUploader> _instances
            = new Dictionary<string, IWebLogMetadataUploader>(StringComparer.Ordinal);

        private readonly object _syncRoot = new object();
        private static readonly object DefaultSyncRoot = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="DbUploadFactory"/> class.
        /// </summary>
        /// <param name="hasher">Hasher used to calculate uploader settings hashes.</param>
        /// <param name="createUploader">Factory delegate used to create a new uploader instance.</param>
        public DbUploadFactory(IWebLogBaseSettingsHasher hasher, Func<IWebLogBaseSettings, IWebLogMetadataUploader> createUploader)
        {
            Hasher = hasher ?? throw new ArgumentNullException(nameof(hasher));
            CreateUploader = createUploader ?? throw new ArgumentNullException(nameof(createUploader));
        }

        /// <summary>
        /// Gets the current default resolver.
        /// </summary>
        public static IDbUploaderResolver Default
        {
            get => _default ?? throw new InvalidOperationException(
                       "Failed to access DbUploadFactory.Default because it has not been " +
                       "initialized. Call DbUploadFactory.Initialize during application startup.");
        }

        /// <summary>
        /// Gets a value indicating whether <see cref="Default"/> has been initialized.
        /// </summary>
        public static bool IsDefaultInitialized => _default != null;

        /// <summary>
        /// Initializes the default resolver used by internal consumers when no explicit resolver is injected.
        /// </summary>
        /// <param name="resolver">The resolver to expose as <see cref="Default"/>.</param>
        public static void Initialize(IDbUploaderResolver resolver)
        {
            if (resolver == null) throw new ArgumentNullException(nameof(resolver));

            // The lock stops two concurrent Initialize calls from both passing the null check; the
            // second one throws.
            lock (DefaultSyncRoot)
            {
                if (_default != null)
                {
                    throw new InvalidOperationException(
                        "Failed to initialize DbUploadFactory.Default because it has already been initialized.");
                }

                _default = resolver;
            }
        }

        /// <summary>
        /// Gets the hasher used to compute instance keys.
        /// </summary>
        public IWebLogBaseSettingsHasher Hasher { get; }

        /// <summary>
        /// Gets the delegate used to create uploader instances.
        /// </summary>
        public Func<IWebLogBaseSettings, IWebLogMetadataUploader> CreateUploader { get; }

        /// <summary>
        /// Gets or creates an uploader for the specified settings.
        /// </summary>
        public IWebLogMetadataUploader Get(IWebLogBaseSettings settings)
        {
            if (settings == null) throw new ArgumentNullException(nameof(settings));

            // The hash is computed before taking the lock, so hashing does not hold up other
            // callers.
            var hash = Hasher.ComputeHash(settings);

            // Lookup, creation and insert happen under one lock, so one hash never gets two
            // uploaders; a slow CreateUploader blocks every other Get meanwhile.
            lock (_syncRoot)
            {
                // Checked inside the lock, so no uploader can be added after Dispose has emptied
                // the cache.
                ObjectDisposedException.ThrowIf(_disposed, this);

                if (_instances.TryGetValue(hash, out var existing))
                {
                    return existing;
                }

                IWebLogMetadataUploader created;
                try
                {
                    created = CreateUploader(settings);
                }
                catch (Exception exception)
                {
                    // A failed creation caches nothing, so the next Get with the same settings
                    // tries again.
                    throw new InvalidOperationException(
                        "Failed to create a web log metadata uploader for the specified settings.",
                        exception);
                }

                _instances.Add(hash, created);
                return created;
            }
        }

        /// <summary>
        /// Disposes all cached uploader instances and prevents further resolution.
        /// </summary>
        public void Dispose()
        {
            List<IWebLogMetadataUploader> disposable;

            lock (_syncRoot)
            {
                // Repeated Dispose calls return here without doing anything.
                if (_disposed)
                {
                    return;
                }

                _disposed = true;
                // Copy and clear under the lock, then dispose after releasing it so a slow
                // uploader Dispose does not hold the lock. Uploaders that are not IDisposable are
                // just dropped.
                disposable = new List<IWebLogMetadataUploader>(_instances.Values);
                _instances.Clear();
            }

            foreach (var uploader in disposable)
            {
                if (uploader is IDisposable disposableUploader)
                {
                    disposableUploader.Dispose();
                }
            }
        }
    }
}

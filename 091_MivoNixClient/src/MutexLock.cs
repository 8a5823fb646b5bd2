using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace MivoNix.Client
{
    /// <summary>
    /// Represents a session lock object. For this object the <see cref="Dispose"/> or <see cref="DisposeAsync"/> methods 
    /// are called that releases the mutex for this session.
    /// </summary>
    public class MutexLock : IDisposable, IAsyncDisposable
    {
        private readonly CoreMutex _coreMutex;
        /// <summary>
        /// Volatile so that a disposal done on another thread is seen. Two concurrent Dispose calls
        /// can still both pass the check, and in that case the second remove finds nothing to
        /// release.
        /// </summary>
        private volatile bool _isDisposed = false;

        internal MutexLock(CoreMutex coreMutex)
        {
            _coreMutex = coreMutex;
        }

        /// <summary>
        /// Releases the synchronization mutex for this session if any exists.
        /// </summary>
        public void Dispose()
        {
            if (_isDisposed) return;
            try
            {
               // Release errors are swallowed and logged so that Dispose never throws. The lock
               // still counts as disposed afterwards.
               _coreMutex.InternalRelease(this);
            }
            catch (Exception ex)
            {
                _coreMutex.Logger.LogWarning(ex, 
                    "Mutex {MutexName} release by MutexLock.Dispose", _coreMutex.Name);
            } 
            _isDisposed = true;

        }
        
        /// <summary>
        /// Releases the synchronization mutex for this session if any exists.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            if (_isDisposed) return;
            try
            {
                await _coreMutex.InternalReleaseAsync(this).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                _coreMutex.Logger.LogWarning(ex, 
                    "Mutex {MutexName} release by MutexLock.DisposeAsync", _coreMutex.Name);
            } 
            _isDisposed = true;
        }
    }
}

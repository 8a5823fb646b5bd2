/*
 * Shared infrastructure for static setting accessors. It keeps one lazily created DataContext,
 * used only under SettingsLock and disposed after a minute without use. It also keeps a memory
 * cache of setting values whose entries expire 15 minutes after they are written. Creating the
 * cache subscribes to setting-change messages, so changes made on other hosts overwrite or remove
 * entries here.
 */
using System;
using System.Threading;
using Nito.AsyncEx;
using Serilog;

namespace BrivoLio.Settings
{
    public class SettingsBase
    {
        private static volatile DataContext? _context;
        private static Timer? _contextDropper;
        private static volatile SettingChangeEvent? _settingChangeEvent;

        private static void DropDataContextCallback(object? state)
        {
            DropDataContext();
        }

        public static void DropDataContext()
        {
            // ReSharper disable once InconsistentlySynchronizedField
            using (SettingsLock.Lock())
            {
                _context?.Dispose();
                _context = null;
                _contextDropper?.Dispose();
                _contextDropper = null;
            }
        }

        /// <summary>
        /// Callers must hold SettingsLock. Each call restarts the one-shot one-minute timer, so the
        /// context is disposed only after a full minute with no use.
        /// </summary>
        protected static DataContext GetContextUnderLock(string? user)
        {
            if (_context == null)
            {
                _context = new DataContext(user);
                _contextDropper = new Timer(DropDataContextCallback, null, TimeSpan.FromMinutes(1), Timeout.InfiniteTimeSpan);
            }
            else
            {
                _context.SetUserName(user);
                _contextDropper?.Change(TimeSpan.FromMinutes(1), Timeout.InfiniteTimeSpan);
            }
            return _context;
        }

        protected static readonly char[] _multilineSplitters = ['\r', '\n'];
        protected static readonly char[] _instringSplitters = [' ', ',', ';'];
        protected static readonly char[] _allSplitters = [' ', ',', ';', '\r', '\n'];
        private protected static readonly AsyncLock SettingsLock = new();

        /// <summary>
        /// Creating the cache also starts the change listener. If messaging fails, the error is
        /// logged and the cache still works, but it receives no remote updates.
        /// </summary>
        private static readonly Lazy<System.Runtime.Caching.MemoryCache> _lazyCache = new(() =>
        {
            try
            {
                _settingChangeEvent = new SettingChangeEvent();
                _settingChangeEvent.EventRaised += SettingChangeEventOnEventRaised;
                _settingChangeEvent.StartReceive(CancellationToken.None);
            }
            catch (Exception ex)
            {
                Log.ForContext<SettingBase>().Error(ex, "SettingChangeEvent error. Possibly RabbitMQ is not running. System setting change events will not be received. ");
            }
            return new System.Runtime.Caching.MemoryCache("Settings");
        });

        protected static System.Runtime.Caching.MemoryCache Cache => _lazyCache.Value;

        private static void SettingChangeEventOnEventRaised(object sender, SettingChangeEventData args)
        {
            // Messages are ignored until the cache exists, because touching Cache here earlier
            // would re-enter the lazy initializer.
            if (!_lazyCache.IsValueCreated) return;
            Log.ForContext<SettingBase>().Debug("Notification: Setting {Key} is changed to {Value} by {Sender}", args.Key, args.NewValue, sender.ToString());
            CacheSet(args.Key, args.NewValue);
        }

        protected static void CacheSet(string key, object? value)
        {
            // A null value removes the entry instead of caching null, so the next read goes to the
            // database.
            if (key == null) return;
            if (value == null)
                Cache.Remove(key, null);
            else
                Cache.Set(key, value, GetAbsoluteExpiration(), null);
        }

        /// <summary>
        /// The expiry is absolute, not sliding: an entry expires 15 minutes after it was written,
        /// however often it is read.
        /// </summary>
        private static DateTimeOffset GetAbsoluteExpiration()
        {
            return DateTimeOffset.UtcNow.AddMinutes(15);
        }
    }
}

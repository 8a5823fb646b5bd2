/*
 * Keeps a time-limited ban list of host ids in memory by extending MemoryCache. BanHosts adds
 * lowercased ids as keys with empty values that expire after the given seconds, and
 * GetNotBannedHosts filters out any id whose lowercased key is still cached.
 */
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace EVDEFEN.Control.Services
{
    public class FailingHostsCache(
        IOptions<MemoryCacheOptions> optionsAccessor,
        ILoggerFactory loggerFactory)
        : MemoryCache(optionsAccessor, loggerFactory)
    {
        private readonly ILogger<FailingHostsCache> _logger =
            loggerFactory.CreateLogger<FailingHostsCache>();

        public void BanHosts(IList<string> hostIds, int banTimeInSeconds)
        {
            foreach (var hostId in hostIds)
            {
                var normalized = hostId.ToLower();
                // A host that is already banned keeps its first expiry, so banning it again does
                // not extend the ban.
                if (TryGetValue(normalized, out var cached) == false)
                {
                    this.Set(normalized, string.Empty, TimeSpan.FromSeconds(banTimeInSeconds));
                    _logger.LogInformation(
                        "Host '{HostId}' is banned for {BanTimeInSeconds} seconds.",
                        hostId, banTimeInSeconds);
                }
            }
        }

        public IList<string> GetNotBannedHosts(IList<string> hostIds)
        {
            // Keeps the caller's order and duplicates, and matches ids case-insensitively because
            // keys are stored in lowercase.
            return hostIds
                .Where(id => TryGetValue(id.ToLower(), out _) == false)
                .ToList();
        }
    }
}

/*
 * Manages notification channels on a guard host: it lists channel types, reads a type's setting
 * descriptions and config, switches a channel on or off, and saves the config either whole or by
 * named properties. Each method clears LastError and builds a path from the channel type. On a
 * non-success status or an exception it stores the reason in LastError and returns a fallback
 * rather than throwing. Reads go through the base-class ParseJsonResponseAsync and writes through
 * PostJsonAsync. The two save methods return different things: the full save hands back a config
 * object, while the property update hands back an error text, or null on success.
 */
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using EVDEFEN.Configuration;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Base.ObjectUpdate;

namespace EVDEFEN.Control.Services
{
    public class GuardApiNotificationChannel : GuardApiBase
    {
        public GuardApiNotificationChannel(GuardApiAccess guardApiAccess, ILogger<GuardApiNotificationChannel> logger) : base(guardApiAccess, logger)
        {
        }

        /// <summary>
        /// Null signals failure. On an exception this method only records the text in LastError and
        /// writes no log entry.
        /// </summary>
        public async Task<string[]?> GetNotificationChannelTypesAsync(string hostId, System.Threading.CancellationToken ct=default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/notificationchannels/alltypes", ct);

                if (response.IsSuccessStatusCode)
                {
                    return await ParseJsonResponseAsync<string[]>(response, ct);
                }
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("GetNotificationChannelTypesAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
            }

            return null;
        }

        /// <summary>
        /// No path returns null. A null parse, a failed status and an exception all give an empty
        /// array, so an empty result alone does not show whether the call worked. LastError stays
        /// null only when the response was successful.
        /// </summary>
        public async Task<ConfigValueDescription[]> GetNotificationChannelDescriptionsAsync(string hostId, string channelType, System.Threading.CancellationToken ct= default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/notificationchannels/{channelType}/profile", ct);

                if (response.IsSuccessStatusCode)
                {
                    return await ParseJsonResponseAsync<ConfigValueDescription[]>(response, ct) ?? Array.Empty<ConfigValueDescription>();
                }
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("GetNotificationChannelDescriptionsAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "GetNotificationChannelDescriptionsAsync: {HostId}", hostId);
            }

            return Array.Empty<ConfigValueDescription>();
        }

        public async Task<NotificationChannelData?> LoadNotificationChannelDataAsync(string hostId, string channelType, System.Threading.CancellationToken ct= default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/notificationchannels/{channelType}/config", ct);

                if (response.IsSuccessStatusCode)
                {
                    return await ParseJsonResponseAsync<NotificationChannelData>(response, ct);
                }
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("LoadNotificationChannelDataAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "LoadNotificationChannelDataAsync: {HostId}", hostId);
            }

            return default;
        }
        
        /// <summary>
        /// Enable and disable return the boolean that ParseJsonResponseAsync reads from the
        /// response, so true needs both a success status and a true body. Any failure yields false.
        /// </summary>
        public async Task<bool> EnableNotificationChannelAsync(string hostId, string channelType, System.Threading.CancellationToken ct= default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/notificationchannels/{channelType}/enable", ct);

                if (response.IsSuccessStatusCode)
                {
                    return await ParseJsonResponseAsync<bool>(response, ct);
                }
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("EnableNotificationChannelAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "EnableNotificationChannelAsync: {HostId}", hostId);
            }

            return false;
        }

        public async Task<bool> DisableNotificationChannelAsync(string hostId, string channelType, System.Threading.CancellationToken ct= default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/notificationchannels/{channelType}/disable", ct);

                if (response.IsSuccessStatusCode)
                {
                    return await ParseJsonResponseAsync<bool>(response, ct);
                }
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("DisableNotificationChannelAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "DisableNotificationChannelAsync: {HostId}", hostId);
            }

            return false;
        }

        /// <summary>
        /// The channel type used in the path is taken from channelData itself, not passed
        /// separately.
        /// </summary>
        public async Task<NotificationChannelData?> SaveNotificationChannelDataAsync(string hostId, NotificationChannelData channelData, System.Threading.CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                var response = await PostJsonAsync(hostId, $"api/notificationchannels/{channelData.ChannelType}/config", channelData, ct);
                // On success the caller's own object is returned as it is, not a version read back
                // from the host.
                if (response.IsSuccessStatusCode)
                    return channelData;
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("SaveNotificationChannelDataAsync: {HostId} Reason: {Reason}", hostId, LastError);

                    // After a rejected save, the host's current config is loaded and returned, so
                    // the caller gets the stored state instead of its unsaved edits. A null result
                    // means the reload failed as well.
                    return await LoadNotificationChannelDataAsync(hostId, channelData.ChannelType, ct);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "SaveNotificationChannelDataAsync: {HostId}", hostId);
            }

            return default;
        }

        /// <summary>
        /// Returns null on success and an error text on failure, so here a null is the good
        /// outcome, the reverse of the other methods.
        /// </summary>
        public async Task<string?> UpdateChannelDataAsync(string hostId, string channelType, NotificationChannelData channelConfig, string[] properties, System.Threading.CancellationToken ct= default)
        {
            LastError = null;
            try
            {
                // Pairs the whole config with the property names, and this pair, not the config
                // alone, is what is posted. The path uses the channelType argument rather than
                // channelConfig.ChannelType.
                var updater = new UpdateData<NotificationChannelData>(channelConfig, properties);
                var response = await PostJsonAsync(hostId, $"api/notificationchannels/{channelType}/update", updater, ct);
                if (response.IsSuccessStatusCode)
                    return null;
                else
                {
                    // The response body is preferred as the error text, with ReasonPhrase as the
                    // fallback.
                    var txt = await response.Content.ReadAsStringAsync(ct);
                    LastError = txt ?? response.ReasonPhrase;
                    Logger.LogError("UpdateChannelDataAsync: {HostId} Reason: {Reason}", hostId, LastError);

                    return LastError;
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "UpdateChannelDataAsync: {HostId}", hostId);

                // The full exception text, including the stack trace, is both stored and returned.
                return ex.ToString();
            }
        }
    }
}

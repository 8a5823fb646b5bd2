/*
 * Reads, adds, saves, deletes and tests personal notifications on a guard host, selected by
 * channel type, by user name or by numeric id. Each method clears LastError and sends one request
 * through _guardApiAccess or PostJsonAsync. On a non-success status or an exception it records the
 * reason in LastError, logs it and returns null or false instead of throwing. The add and save
 * methods follow their post with a read. Add returns the channel's id list fetched afterwards, and
 * save falls back to reading the stored notification when its post is rejected.
 */
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using EVDEFEN.Configuration;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Services
{
    public class GuardApiPersonalNotification : GuardApiBase
    {
        public GuardApiPersonalNotification(GuardApiAccess guardApiAccess, ILogger<GuardApiPersonalNotification> logger) : base(guardApiAccess, logger)
        {
        }

        /// <summary>
        /// A null channelType requests api/personalnotifications/all. Any other value is inserted
        /// into the path as api/personalnotifications/{channelType}/all.
        /// </summary>
        public async Task<PersonalNotification[]?> GetPersonalNotificationsAsync(string hostId, string? channelType = null, System.Threading.CancellationToken ct= default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, channelType == null ?
                    $"api/personalnotifications/all" :
                    $"api/personalnotifications/{channelType}/all", ct);

                if (response.IsSuccessStatusCode)
                {
                    return await ParseJsonResponseAsync < PersonalNotification[]>(response, ct);
                }
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("GetPersonalNotificationsAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "GetPersonalNotificationsAsync: {HostId}", hostId);
            }

            return null;
        }

        /// <summary>
        /// The user name is placed straight into a path segment, so it must form a valid segment on
        /// its own.
        /// </summary>
        public async Task<PersonalNotification[]?> GetUserNotificationsAsync(string hostId, string userName, System.Threading.CancellationToken ct= default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/personalnotifications/user/{userName}", ct);

                if (response.IsSuccessStatusCode)
                {
                    return await ParseJsonResponseAsync<PersonalNotification[]>(response, ct);
                }
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("GetUserNotificationsAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "GetUserNotificationsAsync: {HostId}", hostId);
            }

            return null;
        }

        /// <summary>
        /// Returns only the ids for one channel's notifications. AddPersonalNotificationAsync
        /// reuses it to produce its result.
        /// </summary>
        public async Task<long[]?> GetPersonalNotificationsIdsAsync(string hostId, string channelType, System.Threading.CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/personalnotifications/{channelType}/allids", ct);

                if (response.IsSuccessStatusCode)
                {
                    return await ParseJsonResponseAsync<long[]>(response, ct);
                }
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("GetPersonalNotificationsIdsAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "GetPersonalNotificationsIdsAsync: {HostId}", hostId);
            }

            return null;
        }

        /// <summary>
        /// The result is not the add's own outcome. The id list is fetched after the post whether
        /// the post succeeded, was rejected or threw, so a non-null result does not prove the add
        /// worked.
        /// </summary>
        public async Task<long[]?> AddPersonalNotificationAsync(string hostId, PersonalNotification notification, System.Threading.CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                var response = await PostJsonAsync(hostId, $"api/personalnotifications/add", notification, ct);
                if (!response.IsSuccessStatusCode)
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("AddPersonalNotificationAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "AddPersonalNotificationAsync: {HostId}", hostId);
            }

            // This read sits after the try block, so an exception from the post still leads here.
            return await GetPersonalNotificationsIdsAsync(hostId, notification.ChannelType, ct);
        }

        /// <summary>
        /// Here, default is null, and it is the same failure value that
        /// SavePersonalNotificationAsync passes on when its read-back fails.
        /// </summary>
        public async Task<PersonalNotification?> GetPersonalNotificationAsync(string hostId, long notificationId, System.Threading.CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/personalnotifications/{notificationId}/get", ct);

                if (response.IsSuccessStatusCode)
                {
                    return await ParseJsonResponseAsync<PersonalNotification>(response, ct);
                }
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("GetPersonalNotificationAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "GetPersonalNotificationAsync: {HostId}", hostId);
            }

            return default;
        }


        /// <summary>
        /// On success the passed object is returned unchanged. On a rejected post, the stored
        /// version is read back by notification.Id so the caller sees the host's state, or null if
        /// that read also fails.
        /// </summary>
        public async Task<PersonalNotification?> SavePersonalNotificationAsync(string hostId, PersonalNotification notification, System.Threading.CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                var response = await PostJsonAsync(hostId, $"api/personalnotifications/set", notification, ct);
                if (response.IsSuccessStatusCode)
                    return notification;
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("SavePersonalNotificationAsync: {HostId} Reason: {Reason}", hostId, LastError);

                    return await GetPersonalNotificationAsync(hostId, notification.Id, ct);
                }
            }
            catch (Exception ex)
            {
                // An exception, unlike a rejected post, gives null with no read-back.
                LastError = ex.ToString();
                Logger.LogError(ex, "SavePersonalNotificationAsync: {HostId}", hostId);
            }

            return default;
        }

        /// <summary>
        /// Delete and test use the same request call as the reads, with the action in the path; for
        /// example, id 42 gives api/personalnotifications/42/delete. They return true only on a
        /// success status and ignore the body.
        /// </summary>
        public async Task<bool> DeletePersonalNotificationAsync(string hostId, long notificationId, System.Threading.CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/personalnotifications/{notificationId}/delete", ct);

                if (response.IsSuccessStatusCode)
                    return true;
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("DeletePersonalNotificationAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "DeletePersonalNotificationAsync: {HostId}", hostId);
            }

            return false;
        }

        /// <summary>
        /// True means only that the host accepted the test request; nothing from the response body
        /// is examined.
        /// </summary>
        public async Task<bool> TestPersonalNotificationAsync(string hostId, long notificationId, System.Threading.CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/personalnotifications/{notificationId}/test", ct);

                if (response.IsSuccessStatusCode)
                    return true;
                else
                {
                    LastError = response.ReasonPhrase;
                    Logger.LogError("TestPersonalNotificationAsync: {HostId} Reason: {Reason}", hostId, LastError);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "TestPersonalNotificationAsync: {HostId}", hostId);
            }

            return false;
        }
    }
}

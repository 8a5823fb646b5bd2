/*
 * Client for the detector endpoints of a guard host, which builds api/detectors URLs from the
 * detector id and sends them through GuardApiAccess. Every call first resets LastError to null. It
 * then either returns the parsed reply, or records the reason phrase or exception text in
 * LastError, logs it and returns a failure value instead of throwing. The failure value differs by
 * method: null for data, an empty array for descriptions, and an error string for update and test,
 * where null means success. Config payloads are parsed with JsonHelper.DbSaveSettings, while the
 * id list uses System.Text.Json.
 */
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Base.ObjectUpdate;
using BelbeRix;
using EVDEFEN.News.Base;

namespace EVDEFEN.Control.Services
{
    public class GuardApiDetectors : GuardApiBase
    {
        public GuardApiDetectors(GuardApiAccess guardApiAccess, ILogger<GuardApiDetectors> logger) : base(guardApiAccess, logger)
        {
        }

        /// <summary> Get detector ids of current host
        /// </summary>
        /// <param name="hostId"> Host id </param>
        /// <returns> Detector ids </returns>
        public async Task<string[]> GetDetectorIdsAsync(string hostId, CancellationToken ct = default)
        {
            // Resetting to null also clears ShouldRetry, so a flag from an earlier call never
            // carries into this one.
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, "api/detectors/allids", ct);
                if (response.IsSuccessStatusCode)
                {
                    var responseStream = await response.Content.ReadAsStreamAsync(ct);
                    try
                    {
                        // Reads the stream with System.Text.Json instead of JsonHelper. A literal
                        // null body yields null even when the status is successful.
                        return await System.Text.Json.JsonSerializer.DeserializeAsync<string[]>(responseStream, cancellationToken: ct);
                    }
                    finally
                    {
                        // The stream is disposed whether deserialization succeeds or throws. A
                        // parse error then falls through to the general catch below.
                        if (responseStream != null) await responseStream.DisposeAsync();
                    }
                }

                LastError = response.ReasonPhrase;
                Logger.LogError("GetDetectorIdsAsync: {HostId}  Reason: {Reason}", hostId, LastError);
            }
            catch (HttpRequestException hrex)
            {
                // Network failures keep only the message, while the general catch below stores the
                // full exception text including the stack trace.
                LastError = hrex.Message;
                Logger.LogError(hrex, "GetDetectorIdsAsync: {HostId}", hostId);
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "GetDetectorIdsAsync: {HostId}", hostId);
            }

            // Reached after any failure, so callers detect failure by the null result and read
            // LastError for the reason.
            return null;
        }

        /// <summary> Get detector config data
        /// </summary>
        public async Task<ProblemDetectorData> LoadDetectorDataAsync(string hostId, string detectorId, CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/detectors/{detectorId}/config", ct);
                if (response.IsSuccessStatusCode)
                {
                    var json=await response.Content.ReadAsStringAsync(ct);
                    return JsonHelper.JsonToObject<ProblemDetectorData>(json, JsonHelper.DbSaveSettings);
                }

                LastError = response.ReasonPhrase;
                Logger.LogError("LoadDetectorDataAsync: {HostId}, {DetectorId}  Reason: {Reason}", hostId, detectorId, LastError);
            }
            catch (Exception ex)
            {
                // Cancellation through ct also lands here, so a cancelled load is recorded as an
                // error and returns null.
                LastError = ex.ToString();
                Logger.LogError(ex, "LoadDetectorDataAsync: {HostId}, {DetectorId}", hostId, detectorId);
            }

            return null;
        }

        /// <summary> Save detector config data
        /// </summary>
        public async Task<ProblemDetectorData> SaveDetectorDataAsync(string hostId, string detectorId, ProblemDetectorData detectorData, CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                // The body goes through PostJsonAsync and is written with
                // CompactSerializerSettings, while the reply below is read with DbSaveSettings.
                var response = await PostJsonAsync(hostId, $"api/detectors/{detectorId}/config", detectorData, ct);
                if (response.IsSuccessStatusCode)
                {
                    var json = await response.Content.ReadAsStringAsync(ct);
                    // Returns the config as the host sends it back after saving, which callers can
                    // use in place of the object they sent.
                    return JsonHelper.JsonToObject<ProblemDetectorData>(json, JsonHelper.DbSaveSettings);
                }

                LastError = response.ReasonPhrase;
                Logger.LogError("SaveDetectorDataAsync: {HostId}, {DetectorId}  Reason: {Reason}", hostId, detectorId, LastError);
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "SaveDetectorDataAsync: {HostId}, {DetectorId}", hostId, detectorId);
            }

            return null;
        }

        /// <summary> Get detector config descriptions
        /// </summary>
        public async Task<ConfigValueDescription[]> GetDetectorConfigDescriptionsAsync(string hostId, string detectorId, CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/detectors/{detectorId}/profile", ct);
                if (response.IsSuccessStatusCode)
                {
                    var json = await response.Content.ReadAsStringAsync(ct);
                    // A null parse result is turned into an exception so that the catch records a
                    // message in LastError rather than returning silently.
                    return JsonHelper.JsonToObject<ConfigValueDescription[]>(json, JsonHelper.DbSaveSettings) ?? throw new ApplicationException("Cannot parse detector config descriptions JSON");
                }

                LastError = response.ReasonPhrase;
                Logger.LogError("GetDetectorConfigDescriptionsAsync: {HostId}, {DetectorId}  Reason: {Reason}", hostId, detectorId, LastError);
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "GetDetectorConfigDescriptionsAsync: {HostId}, {DetectorId}", hostId, detectorId);
            }

            // Failures return an empty array rather than null, so callers can iterate without a
            // null check. They must use LastError to tell a failure from a detector that has no
            // settings.
            return Array.Empty<ConfigValueDescription>();
        }

        /// <summary> Enable/disable detector
        /// </summary>
        /// <param name="enabled">True to enable detector, false to disable</param>
        public async Task<bool?> SetDetectorEnabled(string hostId, string detectorId, bool enabled, CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                // Both states are sent as a GET, and the flag chooses between the enable and
                // disable paths.
                var response =await _guardApiAccess.GetResponseAsync(hostId, enabled ? $"api/detectors/{detectorId}/enable" : $"api/detectors/{detectorId}/disable", ct);
                // Echoes the requested state on success, and null means the call failed, giving
                // three outcomes: true, false or unknown.
                if (response.IsSuccessStatusCode)
                    return enabled;

                LastError = response.ReasonPhrase;
                Logger.LogError("SetDetectorEnabled: {HostId}, {DetectorId}  Reason: {Reason}", hostId, detectorId, LastError);
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "SetDetectorEnabled: {HostId}, {DetectorId}", hostId, detectorId);
            }

            return null;
        }

        /// <summary> Update detector data with selected properties
        /// </summary>
        public async Task<string> UpdateDetectorDataAsync(string hostId, string detectorId, ProblemDetectorData detectorConfig, string[] properties, CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                // Wraps the config and the list of property names into one request body for the
                // update endpoint.
                var updater = new UpdateData<ProblemDetectorData>(detectorConfig, properties);
                var response = await PostJsonAsync(hostId, $"api/detectors/{detectorId}/update", updater, ct);
                if (response.IsSuccessStatusCode)
                    return null;

                LastError = response.ReasonPhrase;
                Logger.LogError("UpdateDetectorDataAsync: {HostId}, {DetectorId}  Reason: {Reason}", hostId, detectorId, LastError);
                return "Cannot update";
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "UpdateDetectorDataAsync: {HostId}, {DetectorId}", hostId, detectorId);
                // The full exception text is both stored in LastError and returned to the caller.
                return ex.ToString();
            }
        }

        /// <summary> Tests detector by performing check but not do any actions
        /// </summary>
        public async Task<string> TestDetector(string hostId, string detectorId, CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/detectors/{detectorId}/test", ct);
                if (response.IsSuccessStatusCode)
                    return null;

                LastError = response.ReasonPhrase;
                Logger.LogError("TestDetector: {HostId}, {DetectorId}  Reason: {Reason}", hostId, detectorId, LastError);
                return "Cannot start test";
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "TestDetector: {HostId}, {DetectorId}", hostId, detectorId);
                return ex.ToString();
            }
        }

        /// <summary> Resets detector to default state, but stay enabled if already enabled
        /// </summary>
        public async Task<ProblemDetectorData> ResetDetector(string hostId, string detectorId, CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/detectors/{detectorId}/reset", ct);
                if (response.IsSuccessStatusCode)
                {
                    var json = await response.Content.ReadAsStringAsync(ct);
                    // Returns the detector data after the reset, parsed the same way as in
                    // LoadDetectorDataAsync.
                    return JsonHelper.JsonToObject<ProblemDetectorData>(json, JsonHelper.DbSaveSettings);
                }

                LastError = response.ReasonPhrase;
                Logger.LogError("ResetDetector: {HostId}, {DetectorId}  Reason: {Reason}", hostId, detectorId, LastError);
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                Logger.LogError(ex, "ResetDetector: {HostId}, {DetectorId}", hostId, detectorId);
            }

            return null;
        }
    }
}

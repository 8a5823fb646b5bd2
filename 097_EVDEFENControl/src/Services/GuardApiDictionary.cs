/*
 * Reads and writes four dictionary kinds (code transcriptions, countries, places and string
 * settings) on a remote host picked by hostId, using the request and host-lookup helpers of the
 * GuardApiAccess passed in. Each kind offers a load of all or selected entries, a query for
 * changes since a moment, and uploads of items or of change lists. Every method follows one
 * pattern: clear LastError, send the request, deserialize the body on success, or else log and
 * record the failure and return null. Writes look up the host first and refuse hosts whose
 * IsTestHost is false, except partial place uploads and string-setting changes. LastError always
 * reflects only the most recent call, so read it right after a null result.
 */
using Microsoft.Extensions.Logging;
using EVDEFEN.Control.Data;
using EVDEFEN.DictSync.Dictionary;
using EVDEFEN.DictSync.Dictionary.CodeTranscriptions;
using EVDEFEN.DictSync.Dictionary.Country;
using EVDEFEN.DictSync.Dictionary.Place;
using EVDEFEN.DictSync.Dictionary.SysSettings;
using EVDEFEN.DictSync.Transfer;
using BelbeRix;


namespace EVDEFEN.Control.Services
{
    /// <summary>
    /// No public method here lets an exception out of its try block: failures, including
    /// cancellation and the guard exceptions thrown on purpose, are caught, logged through Logger
    /// and turned into a null result with LastError set. Callers therefore test for null instead of
    /// catching.
    /// </summary>
    public class GuardApiDictionary : GuardApiBase
    {
        private const bool LockProductionUpdate = true;

        /// <summary>
        /// The arguments go straight to the base constructor; the methods below reach them as
        /// _guardApiAccess, used for every request and host lookup, and Logger, used for every
        /// error entry.
        /// </summary>
        public GuardApiDictionary(GuardApiAccess guardApiAccess, ILogger<GuardApiDictionary> logger) : base(guardApiAccess, logger)
        {         
        }

        #region CodeTranscriptions
        /// <summary>
        /// Returns the whole code-transcription dictionary, or only the entries whose ids are
        /// listed in downloadIds.
        /// </summary>
        public async Task<CodeTranscriptions[]?> LoadCodeTranscriptionsAsync(string hostId, string[]? downloadIds, CancellationToken ct = default)
        {
            // The lifted comparison downloadIds?.Length > 0 is false for both null and an empty
            // array, so both ask for "all"; a list such as ["a","b"] asks for "partial?" followed
            // by the id query string that BuildArrayGetParameter builds from it.
            var uri = "api/dictionary/CodeTranscriptions/" + (downloadIds?.Length > 0 ? "partial?" + BuildArrayGetParameter("id", downloadIds) : "all");
            // Clearing the error first means a non-null result is never paired with a stale
            // message left by an earlier call.
            LastError = null;
            try
            {
                // The path is relative; hostId is handed to GetResponseAsync along with it, and
                // the same pairing is used by every request in this class.
                var response = await _guardApiAccess.GetResponseAsync(hostId, uri, ct);
                if (response.IsSuccessStatusCode)
                {
                    var json = await response.Content.ReadAsStringAsync(ct);
                    // Every response body in this class is read with JsonHelper.DbSaveSettings,
                    // while outgoing bodies use ConfigJsonSerializerSettings.
                    return JsonHelper.JsonToObject<CodeTranscriptions[]>(json, JsonHelper.DbSaveSettings);
                }
                else
                {
                    Logger.LogError("LoadCodeTranscriptionsAsync({HostId}): {StatusCode}: {ErrorMessage}", hostId, response.StatusCode, response.ReasonPhrase);
                    // The message keeps the numeric status, so a 404 with reason "Not Found" gives
                    // "404:Not Found", while the log entry above records the status enum itself.
                    LastError = $"{(int)response.StatusCode}:{response.ReasonPhrase}";
                }
            }
            catch (Exception ex)
            {
                // This catch also receives the OperationCanceledException raised when ct is
                // cancelled, so a cancelled call ends with null and the exception message in
                // LastError rather than throwing.
                LastError = ex.Message;
                Logger.LogError(ex, "LoadCodeTranscriptionsAsync({HostId}, {DownloadIDs})", hostId, downloadIds);
            }

            return null;
        }

        /// <summary>
        /// Asks the host for code-transcription changes made since from, optionally narrowed to the
        /// listed ids, and returns them as LocalChange entries.
        /// </summary>
        public async Task<LocalChange[]?> GetCodeTranscriptionsChangesAsync(string hostId, DateTime from, string[]? downloadIds, CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                // The "o" round-trip format writes from with fractional seconds and its Kind
                // information, so the host receives the exact moment. Unlike the load method there
                // is no branch here: the id parameter is always appended after "&", whatever
                // downloadIds holds.
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/dictionary/CodeTranscriptions/changes?from={from:o}&{BuildArrayGetParameter("id", downloadIds)}", ct);
                if (response.IsSuccessStatusCode)
                {
                    var json = await response.Content.ReadAsStringAsync(ct);
                    return JsonHelper.JsonToObject<LocalChange[]>(json, JsonHelper.DbSaveSettings);
                }
                else
                {
                    Logger.LogError("GetCodeTranscriptionsChangesAsync({HostId}, {FromDate}): {StatusCode}: {ErrorMessage}", hostId, from, response.StatusCode, response.ReasonPhrase);
                    LastError = $"{(int)response.StatusCode}:{response.ReasonPhrase}";
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Logger.LogError(ex, "GetCodeTranscriptionsChangesAsync({HostId}, {FromDate})", hostId, from);
            }

            return null;
        }

        /// <summary>
        /// Sends a set of code transcriptions to a test host, either replacing the whole dictionary
        /// or only the entries sent, and returns the host's UpdateResult.
        /// </summary>
        public async Task<UpdateResult?> UploadCodeTranscriptionsAsync(string hostId, CodeTranscriptions[] items, bool isPartialUpload, CancellationToken ct)
        {
            LastError = null;
            try
            {
                // The host is looked up before anything is serialized because its IsTestHost flag
                // decides whether the write may happen at all; an unknown host becomes LastError
                // "Unable to get host " plus the id, and the method returns null.
                var host = await _guardApiAccess.GetHostAsync(hostId, ct);
                if (host == null)
                    throw new ApplicationException("Unable to get host " + hostId);

                // Throwing here stops the call before any body is built or posted, so nothing is
                // sent to a host that is not flagged as a test host.
                if (!host.IsTestHost)
                    throw new ApplicationException("Updating directories on production hosts is prohibited.");

                // A null conversion result is turned into an exception so it reaches LastError
                // through the catch below instead of being posted.
                var changesJson = JsonHelper.ObjectToJson(items, ConfigJsonSerializerSettings);
                if (changesJson == null)
                    throw new NullReferenceException("Fail to convert changes to JSON");

                // The body is sent as UTF-8 with the "text/json" media type, the same for every
                // upload in this class.
                var httpContent = new StringContent(changesJson, System.Text.Encoding.UTF8, "text/json");

                // isPartialUpload selects the endpoint: true posts to "partial", false posts to
                // "all".
                var uri = "api/dictionary/CodeTranscriptions/" + (isPartialUpload ? "partial" : "all");
                var response = await _guardApiAccess.PostResponseAsync(hostId, uri, httpContent, ct);
                if (response.IsSuccessStatusCode)
                {
                    // The variable is reused to hold the response body, which is deserialized into
                    // the UpdateResult returned to the caller.
                    changesJson = await response.Content.ReadAsStringAsync(ct);
                    return JsonHelper.JsonToObject<UpdateResult>(changesJson, JsonHelper.DbSaveSettings);
                }
                else
                {
                    Logger.LogError("UploadCodeTranscriptionsAsync({HostId}): {StatusCode}: {ErrorMessage}", hostId, response.StatusCode, response.ReasonPhrase);
                    LastError = $"{(int)response.StatusCode}:{response.ReasonPhrase}";
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Logger.LogError(ex, "UploadCodeTranscriptionsAsync({HostId}, {IsPartialUpload})", hostId, isPartialUpload);
            }

            return null;
        }

        /// <summary>
        /// Posts a list of GlobalChange entries to the code-transcription changes endpoint, under
        /// the same host lookup and test-host guard as the item upload.
        /// </summary>
        public async Task<UpdateResult?> UploadCodeTranscriptionsChangesAsync(string hostId, GlobalChange[] changes, CancellationToken ct)
        {
            LastError = null;
            try
            {
                var host = await _guardApiAccess.GetHostAsync(hostId, ct);
                if (host == null)
                    throw new ApplicationException("Unable to get host " + hostId);

                if (!host.IsTestHost)
                    throw new ApplicationException("Updating directories on production hosts is prohibited.");

                var changesJson = JsonHelper.ObjectToJson(changes, ConfigJsonSerializerSettings);
                if (changesJson == null)
                    throw new NullReferenceException("Fail to convert changes to JSON");

                var httpContent = new StringContent(changesJson, System.Text.Encoding.UTF8, "text/json");

                var response = await _guardApiAccess.PostResponseAsync(hostId, "api/dictionary/CodeTranscriptions/changes", httpContent, ct);
                if (response.IsSuccessStatusCode)
                {
                    changesJson = await response.Content.ReadAsStringAsync(ct);
                    return JsonHelper.JsonToObject<UpdateResult>(changesJson, JsonHelper.DbSaveSettings);
                }
                else
                {
                    Logger.LogError("UploadCodeTranscriptionsChangesAsync({HostId}): {StatusCode}: {ErrorMessage}", hostId, response.StatusCode, response.ReasonPhrase);
                    LastError = $"{(int)response.StatusCode}:{response.ReasonPhrase}";
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Logger.LogError(ex, "UploadCodeTranscriptionsChangesAsync({HostId})", hostId);
            }

            return null;
        }
        #endregion

        #region Country
        /// <summary>
        /// Returns all countries, or only those listed in downloadIds; null or an empty array
        /// selects "all", exactly as in LoadCodeTranscriptionsAsync.
        /// </summary>
        public async Task<Country[]?> LoadCountriesAsync(string hostId, string[]? downloadIds, CancellationToken ct = default)
        {
            var uri = "api/dictionary/country/" + (downloadIds?.Length > 0 ? "partial?" + BuildArrayGetParameter("id", downloadIds) : "all");
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, uri, ct);
                if (response.IsSuccessStatusCode)
                {
                    var json = await response.Content.ReadAsStringAsync(ct);
                    return JsonHelper.JsonToObject<Country[]>(json, JsonHelper.DbSaveSettings);
                }
                else
                {
                    Logger.LogError("LoadCountriesAsync({HostId}): {StatusCode}: {ErrorMessage}", hostId, response.StatusCode, response.ReasonPhrase);
                    LastError = $"{(int)response.StatusCode}:{response.ReasonPhrase}";
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Logger.LogError(ex, "LoadCountriesAsync({HostId})", hostId);
            }

            return null;
        }

        /// <summary>
        /// Returns country changes made since from as LocalChange entries, with the id parameter
        /// always appended after the timestamp.
        /// </summary>
        public async Task<LocalChange[]?> GetCountryChangesAsync(string hostId, DateTime from, string[]? downloadIds, CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/dictionary/country/changes?from={from:o}&{BuildArrayGetParameter("id", downloadIds)}", ct);
                if (response.IsSuccessStatusCode)
                {
                    var json = await response.Content.ReadAsStringAsync(ct);
                    return JsonHelper.JsonToObject<LocalChange[]>(json, JsonHelper.DbSaveSettings);
                }
                else
                {
                    Logger.LogError("GetCountryChangesAsync({HostId}, {FromDate}): {StatusCode}: {ErrorMessage}", hostId, from, response.StatusCode, response.ReasonPhrase);
                    LastError = $"{(int)response.StatusCode}:{response.ReasonPhrase}";
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Logger.LogError(ex, "GetCountryChangesAsync({HostId}, {FromDate})", hostId, from);
            }

            return null;
        }

        /// <summary>
        /// Sends countries to a test host as a full or partial upload and returns the UpdateResult;
        /// hosts not flagged as test hosts are refused before serialization.
        /// </summary>
        public async Task<UpdateResult?> UploadCountriesAsync(string hostId, Country[] countries, bool isPartialUpload, CancellationToken ct)
        {
            LastError = null;
            try
            {
                var host = await _guardApiAccess.GetHostAsync(hostId, ct);
                if (host == null)
                    throw new ApplicationException("Unable to get host " + hostId);

                if (!host.IsTestHost)
                    throw new ApplicationException("Updating directories on production hosts is prohibited.");

                // The serialized text goes straight into StringContent; the result is posted to
                // "partial" or "all" depending on isPartialUpload.
                var json = JsonHelper.ObjectToJson(countries, ConfigJsonSerializerSettings);
                var httpContent = new StringContent(json, System.Text.Encoding.UTF8, "text/json");

                var uri = "api/dictionary/country/" + (isPartialUpload ? "partial" : "all");
                var response = await _guardApiAccess.PostResponseAsync(hostId, uri, httpContent, ct);
                if (response.IsSuccessStatusCode)
                {
                    json = await response.Content.ReadAsStringAsync(ct);
                    return JsonHelper.JsonToObject<UpdateResult>(json, JsonHelper.DbSaveSettings);
                }
                else
                {
                    Logger.LogError("UploadCountryAsync({HostId}): {StatusCode}: {ErrorMessage}", hostId, response.StatusCode, response.ReasonPhrase);
                    LastError = $"{(int)response.StatusCode}:{response.ReasonPhrase}";
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Logger.LogError(ex, "UploadCountryAsync({HostId}, {IsPartialUpload})", hostId, isPartialUpload);
            }

            return null;
        }

        /// <summary>
        /// Posts GlobalChange entries to the country changes endpoint; the host must exist and be a
        /// test host or the call ends with null and LastError set.
        /// </summary>
        public async Task<UpdateResult?> UploadCountryChangesAsync(string hostId, GlobalChange[] changes, CancellationToken ct)
        {
            LastError = null;
            try
            {
                var host = await _guardApiAccess.GetHostAsync(hostId, ct);
                if (host == null)
                    throw new ApplicationException("Unable to get host " + hostId);

                if (!host.IsTestHost)
                    throw new ApplicationException("Updating directories on production hosts is prohibited.");

                var json = JsonHelper.ObjectToJson(changes, ConfigJsonSerializerSettings);
                var httpContent = new StringContent(json, System.Text.Encoding.UTF8, "text/json");

                var response = await _guardApiAccess.PostResponseAsync(hostId, "api/dictionary/country/changes", httpContent, ct);
                if (response.IsSuccessStatusCode)
                {
                    json = await response.Content.ReadAsStringAsync(ct);
                    return JsonHelper.JsonToObject<UpdateResult>(json, JsonHelper.DbSaveSettings);
                }
                else
                {
                    Logger.LogError("UploadCountryChangesAsync({HostId}): {StatusCode}: {ErrorMessage}", hostId, response.StatusCode, response.ReasonPhrase);
                    LastError = $"{(int)response.StatusCode}:{response.ReasonPhrase}";
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Logger.LogError(ex, "UploadCountryChangesAsync({HostId})", hostId);
            }

            return null;
        }
        #endregion

        #region Place
        /// <summary>
        /// Returns all places, or only those listed in downloadIds; null or empty selects "all".
        /// </summary>
        public async Task<Place[]?> LoadPlacesAsync(string hostId, string[]? downloadIds, CancellationToken ct = default)
        {
            var uri = "api/dictionary/place/" + (downloadIds?.Length > 0 ? "partial?" + BuildArrayGetParameter("id", downloadIds) : "all");
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, uri, ct);
                if (response.IsSuccessStatusCode)
                {
                    var json = await response.Content.ReadAsStringAsync(ct);
                    return JsonHelper.JsonToObject<Place[]>(json, JsonHelper.DbSaveSettings);
                }
                else
                {
                    Logger.LogError("LoadPlacesAsync({HostId}): {StatusCode}: {ErrorMessage}", hostId, response.StatusCode, response.ReasonPhrase);
                    LastError = $"{(int)response.StatusCode}:{response.ReasonPhrase}";
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Logger.LogError(ex, "LoadPlacesAsync({HostId})", hostId);
            }

            return null;
        }

        /// <summary>
        /// Returns place changes made since from as LocalChange entries; the query string is built
        /// the same way as for the other dictionaries.
        /// </summary>
        public async Task<LocalChange[]?> GetPlaceChangesAsync(string hostId, DateTime from, string[]? downloadIds, CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/dictionary/place/changes?from={from:o}&{BuildArrayGetParameter("id", downloadIds)}", ct);
                if (response.IsSuccessStatusCode)
                {
                    var json = await response.Content.ReadAsStringAsync(ct);
                    return JsonHelper.JsonToObject<LocalChange[]>(json, JsonHelper.DbSaveSettings);
                }
                else
                {
                    Logger.LogError("GetPlaceChangesAsync({HostId}, {FromDate}): {StatusCode}: {ErrorMessage}", hostId, from, response.StatusCode, response.ReasonPhrase);
                    LastError = $"{(int)response.StatusCode}:{response.ReasonPhrase}";
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Logger.LogError(ex, "GetPlaceChangesAsync({HostId}, {FromDate})", hostId, from);
            }

            return null;
        }

        /// <summary>
        /// Sends places to a host as a full or partial upload. Unlike the other item uploads, hosts
        /// not flagged as test hosts accept partial uploads here.
        /// </summary>
        public async Task<UpdateResult?> UploadPlacesAsync(string hostId, Place[] places, bool isPartialUpload, CancellationToken ct)
        {
            LastError = null;
            try
            {
                var host = await _guardApiAccess.GetHostAsync(hostId, ct);
                if (host == null)
                    throw new ApplicationException("Unable to get host " + hostId);

                // Only a full upload to a host whose IsTestHost is false is refused. Traced: test
                // host with full upload passes; non-test host with partial upload passes; non-test
                // host with full upload throws and returns null with this message in LastError.
                if (!host.IsTestHost && !isPartialUpload)
                    throw new ApplicationException("Full uploading of directories to production hosts is prohibited.");

                var json = JsonHelper.ObjectToJson(places, ConfigJsonSerializerSettings);
                var httpContent = new StringContent(json, System.Text.Encoding.UTF8, "text/json");

                // The same flag that relaxed the guard picks the endpoint, so a non-test host can
                // only ever receive a post to "partial".
                var uri = "api/dictionary/place/" + (isPartialUpload ? "partial" : "all");
                var response = await _guardApiAccess.PostResponseAsync(hostId, uri, httpContent, ct);
                if (response.IsSuccessStatusCode)
                {
                    json = await response.Content.ReadAsStringAsync(ct);
                    return JsonHelper.JsonToObject<UpdateResult>(json, JsonHelper.DbSaveSettings);
                }
                else
                {
                    Logger.LogError("UploadPlacesAsync({HostId}): {StatusCode}: {ErrorMessage}", hostId, response.StatusCode, response.ReasonPhrase);
                    LastError = $"{(int)response.StatusCode}:{response.ReasonPhrase}";
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Logger.LogError(ex, "UploadPlacesAsync({HostId}, {IsPartialUpload})", hostId, isPartialUpload);
            }

            return null;
        }

        /// <summary>
        /// Posts GlobalChange entries for places to the changes endpoint; here, unlike
        /// UploadPlacesAsync, every host that is not a test host is refused, partial or not.
        /// </summary>
        public async Task<UpdateResult?> UploadPlacesChangesAsync(string hostId, GlobalChange[] changes, CancellationToken ct)
        {
            LastError = null;
            try
            {
                var host = await _guardApiAccess.GetHostAsync(hostId, ct);
                if (host == null)
                    throw new ApplicationException("Unable to get host " + hostId);

                if (!host.IsTestHost)
                    throw new ApplicationException("Updating directories on production hosts is prohibited.");

                var json = JsonHelper.ObjectToJson(changes, ConfigJsonSerializerSettings);
                var httpContent = new StringContent(json, System.Text.Encoding.UTF8, "text/json");

                var response = await _guardApiAccess.PostResponseAsync(hostId, "api/dictionary/place/changes", httpContent, ct);
                if (response.IsSuccessStatusCode)
                {
                    json = await response.Content.ReadAsStringAsync(ct);
                    return JsonHelper.JsonToObject<UpdateResult>(json, JsonHelper.DbSaveSettings);
                }
                else
                {
                    Logger.LogError("UploadPlacesChangesAsync({HostId}): {StatusCode}: {ErrorMessage}", hostId, response.StatusCode, response.ReasonPhrase);
                    LastError = $"{(int)response.StatusCode}:{response.ReasonPhrase}";
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Logger.LogError(ex, "UploadPlacesChangesAsync({HostId})", hostId);
            }

            return null;
        }
        #endregion

        #region String Settings
        /// <summary>
        /// Reads the string settings named in ids through the "read" endpoint. There is no "all"
        /// branch, so the caller always chooses which settings to fetch.
        /// </summary>
        public async Task<StringsSetting[]?> LoadStringSettingsAsync(string hostId, string[] ids, CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                var response = await _guardApiAccess.GetResponseAsync(hostId, "api/dictionary/strsettings/read?" + BuildArrayGetParameter("id", ids), ct);
                if (response.IsSuccessStatusCode)
                {
                    var json = await response.Content.ReadAsStringAsync(ct);
                    return JsonHelper.JsonToObject<StringsSetting[]>(json, JsonHelper.DbSaveSettings);
                }
                else
                {
                    Logger.LogError("LoadSysSettingsAsync({HostId}): {StatusCode}: {ErrorMessage}", hostId, response.StatusCode, response.ReasonPhrase);
                    LastError = $"{(int)response.StatusCode}:{response.ReasonPhrase}";
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Logger.LogError(ex, "LoadSysSettingsAsync({HostId})", hostId);
            }

            return null;
        }

        /// <summary>
        /// Posts GlobalChange entries for string settings and returns the UpdateResult.
        /// </summary>
        public async Task<UpdateResult?> UploadStringSettingsAsync(string hostId, GlobalChange[] changes, CancellationToken ct)
        {
            LastError = null;
            try
            {
                // The lookup only confirms that the host exists; no IsTestHost check follows, so
                // string-setting changes are posted to any known host.
                var host = await _guardApiAccess.GetHostAsync(hostId, ct);
                if (host == null)
                    throw new ApplicationException("Unable to get host " + hostId);

                var json = JsonHelper.ObjectToJson(changes, ConfigJsonSerializerSettings);
                var httpContent = new StringContent(json, System.Text.Encoding.UTF8, "text/json");

                var response = await _guardApiAccess.PostResponseAsync(hostId, "api/dictionary/strsettings/changes", httpContent, ct);
                if (response.IsSuccessStatusCode)
                {
                    json = await response.Content.ReadAsStringAsync(ct);
                    return JsonHelper.JsonToObject<UpdateResult>(json, JsonHelper.DbSaveSettings);
                }
                else
                {
                    Logger.LogError("UploadStringSettingsAsync({HostId}): {StatusCode}: {ErrorMessage}", hostId, response.StatusCode, response.ReasonPhrase);
                    LastError = $"{(int)response.StatusCode}:{response.ReasonPhrase}";
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Logger.LogError(ex, "UploadStringSettingsAsync({HostId})", hostId);
            }

            return null;
        }

        /// <summary>
        /// Returns string-setting changes since from as LocalChange entries, with the ids appended
        /// after the timestamp as in the other change queries.
        /// </summary>
        public async Task<LocalChange[]?> GetStringSettingsChangesAsync(string hostId, DateTime from, string[]? downloadIds, CancellationToken ct = default)
        {
            LastError = null;
            try
            {
                // The timestamp uses the same "o" format as the other change queries, so all four
                // dictionaries can be asked for changes since the same moment.
                var response = await _guardApiAccess.GetResponseAsync(hostId, $"api/dictionary/strsettings/changes?from={from:o}&{BuildArrayGetParameter("id", downloadIds)}", ct);
                if (response.IsSuccessStatusCode)
                {
                    var json = await response.Content.ReadAsStringAsync(ct);
                    return JsonHelper.JsonToObject<LocalChange[]>(json, JsonHelper.DbSaveSettings);
                }
                else
                {
                    Logger.LogError("GetStringSettingsChangesAsync({HostId}, {FromDate}): {StatusCode}: {ErrorMessage}", hostId, from, response.StatusCode, response.ReasonPhrase);
                    LastError = $"{(int)response.StatusCode}:{response.ReasonPhrase}";
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                Logger.LogError(ex, "GetStringSettingsChangesAsync({HostId}, {FromDate})", hostId, from);
            }

            return null;
        }
        #endregion
    }
}

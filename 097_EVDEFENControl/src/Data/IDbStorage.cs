/*
 * Declares the storage contract for hosts and host summaries, news with per-client sync records,
 * templates and notification targets, Telegram chats, global incidents and patterns, dictionary
 * client values, string settings, incident error masks and optimization boost groups. Paged reads
 * take BootstrapBlazor QueryPageOptions and return a SearchResult. Most writes report a bool,
 * while incident updates return a bare Task and bulk client-value deletes return an int. News and
 * template edits carry the acting userName instead of a CancellationToken.
 */
using BootstrapBlazor.Components;

using EVDEFEN.Configuration;
using EVDEFEN.Control.Data.Dictionary.Clients;
using EVDEFEN.Control.Data.Dictionary.SysSettings;
using EVDEFEN.Control.Data.Incidents;
using EVDEFEN.Control.Data.OptimizationBoost;
using EVDEFEN.Guard.Notifiers;
using EVDEFEN.Guard.Notifiers.Telegram;
using EVDEFEN.Incidents;

namespace EVDEFEN.Control.Data;

public interface IDbStorage
{
    /// <summary>
    /// The explicit public matches the default accessibility of interface members, so it changes
    /// nothing.
    /// </summary>
    public Task InitializeAsync(CancellationToken ct);

    Task<IEnumerable<string>> GetAllClientNamesAsync(bool onlyEnabled = false, CancellationToken ct = default);
    /// <summary>
    /// Both narrowing arguments are optional; with no arguments the call passes clientName null and
    /// onlyEnabled false.
    /// </summary>
    Task<IEnumerable<Host>> GetAllHostsAsync(string? clientName = null, bool onlyEnabled = false, CancellationToken ct = default);
    /// <summary>
    /// The result is nullable, so callers must handle a null Host.
    /// </summary>
    Task<Host?> GetHostAsync(string hostId, CancellationToken ct = default);
    Task<bool> AddHostAsync(Host host, CancellationToken ct);
    Task<bool> UpdateHostAsync(Host host, CancellationToken ct);
    /// <summary>
    /// A whole batch of hosts yields a single bool, not one per host.
    /// </summary>
    Task<bool> DeleteHostsAsync(IEnumerable<Host> hosts, CancellationToken ct);

    Task<IEnumerable<HostSummary>> GetAllHostSummariesAsync(CancellationToken ct = default);
    Task<HostSummary?> GetHostSummaryAsync(string hostId, CancellationToken ct);
    Task<bool> SaveHostSummaryAsync(HostSummary summary, CancellationToken ct);

    //News
    Task<IEnumerable<CentralNews>> GetAllNewsAsync();
    Task<CentralNews?> GetNewsAsync(string newsId, CancellationToken ct = default);
    /// <summary>
    /// News edits take the acting userName and, unlike most methods here, no CancellationToken.
    /// </summary>
    Task<bool> AddNewsAsync(CentralNews news, string userName);
    Task<bool> UpdateNewsAsync(CentralNews news, string userName);
    Task<bool> DeleteNewsAsync(CentralNews news, string userName);
    /// <summary>
    /// The batch delete returns one bool for the whole set.
    /// </summary>
    Task<bool> DeleteNewsesAsync(IEnumerable<CentralNews> news, string userName);

    Task<IEnumerable<NewsSyncData>> GetNewsSyncsAsync(string newsId);
    /// <summary>
    /// News sync records are addressed by the pair of client name and news id.
    /// </summary>
    Task<bool> DeleteNewsSyncAsync(string clientName, string newsId);
    Task<bool> AddNewsSyncAsync(NewsSyncData newsSyncData);
    Task<bool> UpdateNewsSyncAsync(NewsSyncData syncData, CancellationToken ct = default);
    /// <summary>
    /// Unlike the other news sync reads, this one requires a CancellationToken.
    /// </summary>
    Task<IEnumerable<NewsSyncData>> GetNewsToSyncAsync(string clientName, CancellationToken ct);

    //Templates
    Task<IEnumerable<NewsTemplate>> GetAllNewsTemplatesAsync();
    Task<bool> AddNewsTemplateAsync(NewsTemplate item, string userName);
    Task<bool> UpdateNewsTemplateAsync(NewsTemplate item, string userName);
    /// <summary>
    /// Template deletes take numeric ids, not template objects as adds and updates do.
    /// </summary>
    Task<bool> DeleteNewsTemplatesAsync(IEnumerable<long> ids, string userName);

    //ToNotify
    Task<IEnumerable<ToNotify>> GetToNotifyAsync(string clientName, bool onlyEnabled, CancellationToken ct = default);
    /// <summary>
    /// This long-id overload returns a non-nullable ToNotify, unlike GetHostAsync and GetNewsAsync.
    /// </summary>
    Task<ToNotify> GetToNotifyAsync(long toNotifyId, CancellationToken ct);
    /// <summary>
    /// One call serves both insert and update.
    /// </summary>
    Task<bool> AddOrUpdateToNotifyAsync(ToNotify toNotify, CancellationToken ct);
    Task<bool> DeleteToNotifyAsync(long toNotifyId, CancellationToken ct);

    Task<IEnumerable<NewsNotification>> GetNewsNotificationsAsync(string newsId);
    Task<IEnumerable<NewsNotification>> GetNewsNotificationsToSendAsync(CancellationToken ct);
    Task<bool> AddNewsNotificationAsync(NewsNotification newsNotification);
    Task<bool> UpdateNewsNotificationAsync(NewsNotification newsNotification, CancellationToken ct);
    Task<bool> DeleteNewsNotificationAsync(NewsNotification newsNotification);

    Task<IEnumerable<TelegramChat>> GetTelegramChatsAsync();
    /// <summary>
    /// The chat is keyed by chatId; chatName may be null, and the caller supplies the added time
    /// and addedBy.
    /// </summary>
    Task<bool> AddOrUpdateTelegramChatAsync(long chatId, string? chatName, DateTime added, string addedBy, CancellationToken ct);
    Task<bool> DeleteTelegramChatAsync(long chatId, CancellationToken ct);


    //Incidents
    Task<SearchResult<GlobalIncident>> GetGlobalIncidentsAsync(QueryPageOptions options);
    /// <summary>
    /// The processed flag is set or cleared for every incident in the list; neither method returns
    /// a result.
    /// </summary>
    Task MarkGlobalIncidentAsProcessedAsync(IList<GlobalIncident> incidents);
    Task MarkGlobalIncidentAsNotProcessedAsync(IList<GlobalIncident> incidents);


    //Legacy incidents
    Task<bool> InsertGlobalIncidentAsync(string hostId, string clientName, BrivoLio.Incidents.Incident incident, CancellationToken ct);
    /// <summary>
    /// Incident data is selected by host id, incident date and incident id together.
    /// </summary>
    Task<IList<GlobalIncidentData>> GetGlobalIncidentDataAsync(string hostId, DateOnly incidentDate, long incidentId);
    /// <summary>
    /// Of the two maintenance calls, only the template update takes a token.
    /// </summary>
    Task UpdateDefaultIncidentPatternTemplatesAsync(CancellationToken ct);
    Task UpdateIncidentPatternAndGlobalIncidentTablesAsync();

    Task<SearchResult<IncidentPattern>> GetIncidentPatternsAsync(QueryPageOptions options);
    /// <summary>
    /// Closed and hidden each use one method, with a bool that sets or clears the flag on every
    /// selected row.
    /// </summary>
    Task SetIncidentPatternClosedAsync(IList<IncidentPattern> selectedRows, bool close);
    Task SetIncidentPatternHiddenAsync(IList<IncidentPattern> selectedRows, bool hide);
    Task DeleteIncidentPatternsAsync(IList<IncidentPattern> selectedRows);

    Task<IList<string>> GetStepTypesAsync();

    //Dictionaries

    Task<DictClientSync?> GetDictSyncAsync(string dictName, string clientName);
    Task<bool> SaveDictSyncAsync(DictClientSync item, CancellationToken ct = default);

    /// <summary>
    /// A single value is addressed by dictionary, client, record and property; the result may be
    /// null.
    /// </summary>
    Task<ClientValue?> GetDictClientValueAsync(string dictName, string clientName, string recordId, string propertyName, CancellationToken ct);
    /// <summary>
    /// Results come back grouped in a Dictionary keyed by string; ids and clientName are optional
    /// and default to null.
    /// </summary>
    Task<Dictionary<string, IList<ClientValue>>> GetDictClientValuesAsDictAsync(string dictName, string[]? ids = null, string? clientName = null, CancellationToken ct = default);

    Task<ClientValue[]> GetDictClientValuesAsync(string dictName, string recordId, string? propertyName = null);
    Task<ClientValue[]> GetAllClientValuesAsync(string dictName, string clientName, CancellationToken ct);

    Task<bool> SaveDictClientValueAsync(ClientValue item, CancellationToken ct);
    /// <summary>
    /// This overload addresses the value by its four keys; the next takes the ClientValue itself.
    /// </summary>
    Task<bool> SetClientValueLockAsync(string dictName, string clientName, string recordId, string propertyName, bool locked, CancellationToken ct = default);
    Task<bool> SetClientValueLockAsync(ClientValue clientValue, bool locked, CancellationToken ct = default);

    Task<bool> DeleteDictClientValueAsync(ClientValue item, CancellationToken ct);

    /// <summary>
    /// Every argument after dictName is optional and null by default; the result is an array of
    /// record ids.
    /// </summary>
    Task<string[]> FindRecordIdsWithClientValuesAsync(string dictName, string? propertyName = null, string[]? clientNames = null, string[]? excludePropNames = null);

    /// <summary>
    /// Both bulk deletes return an int rather than a bool, and exceptLocked defaults to false.
    /// </summary>
    Task<int> DeleteAllDictClientValuesAsync(string dictName, string clientName, bool exceptLocked = false, CancellationToken ct = default);
    Task<int> DeleteDictClientValuesAsync(string dictName, string clientName, string[] ids, bool exceptLocked = false, CancellationToken ct = default);

    /// <summary>
    /// The read may return null; the write reports a bool.
    /// </summary>
    Task<string?> GetStringSettingAsync(string settingName, CancellationToken ct);
    Task<bool> SetStringSettingAsync(string settingName, string value, CancellationToken ct);

    //Incident Error masks
    Task<IncidentValueMask[]> GetAllIncidentErrorMasksAsync(IncidentTypeEnum? incidentType = null, CancellationToken ct = default);
    /// <summary>
    /// Saving a mask records an author string alongside it.
    /// </summary>
    Task<bool> SaveIncidentErrorMaskAsync(IncidentValueMask mask, string author, CancellationToken ct = default);
    Task<bool> DeleteIncidentErrorMaskAsync(IncidentValueMask mask, CancellationToken ct = default);
		Task<string[]> GetOptimizationBoostGroupMembersAsync(CancellationToken ct);

		/// <summary>
		/// Takes a client name and a required token, and returns host ids as strings.
		/// </summary>
		Task<IList<string>> GetIdsOfHostsToSendOptimizationEventAsync(string clientName, CancellationToken ct);

    //Optimization boost
    Task<IList<ClientSummary>> GetAllClientSummariesAsync(CancellationToken ct = default);
    Task<IList<OptimizationBoostGroup>> GetAllOptimizationBoostGroupsAsync(CancellationToken ct = default);
    Task<bool> AddOptimizationBoostGroupAsync(OptimizationBoostGroup group, CancellationToken ct = default);
    Task<bool> UpdateOptimizationBoostGroupAsync(OptimizationBoostGroup group, CancellationToken ct = default);
    Task<bool> DeleteOptimizationBoostGroupsAsync(IEnumerable<OptimizationBoostGroup> groups, CancellationToken ct = default);
    /// <summary>
    /// One bool enables or disables every group in the batch.
    /// </summary>
    Task<bool> SetOptimizationBoostGroupsEnabledAsync(IEnumerable<OptimizationBoostGroup> groups, bool enabled, CancellationToken ct = default);
}

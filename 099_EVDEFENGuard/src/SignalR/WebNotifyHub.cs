/*
 * Answers calls from authenticated SignalR clients. Ping returns the server's current UTC time in
 * ticks. HostSummaryData reads the stored configuration JSON of five backends, takes an enabled
 * flag from each and adds the admin web site address from global settings. ContactEmails returns
 * the contacts from contact storage.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.SignalR;
using Newtonsoft.Json;
using BrivoLio.Settings;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Data;

namespace EVDEFEN.Guard.SignalR;

[Authorize]
public class WebNotifyHub : Hub
{
    private readonly ITgConfigStorage tgConfigStorage;
    private readonly IContactStorage contactStorage;

    public WebNotifyHub(ITgConfigStorage tgConfigStorage, IContactStorage contactStorage)
    {
        this.tgConfigStorage     = tgConfigStorage;
        this.contactStorage      = contactStorage;
    }

    public Task<long> Ping() => Task.FromResult(DateTime.UtcNow.Ticks);

    public async Task<HostSummaryData> HostSummaryData()
    {
        // The five lookups are awaited one after another, in argument order.
        return await Task.FromResult(new HostSummaryData(
                                         await IsGdsEnabledAsync("Backend_Amadeus"),
                                         await IsGdsEnabledAsync("Backend_Sabre"),
                                         await IsGdsEnabledAsync("Backend_Galileo"),
                                         await IsGdsEnabledAsync("Backend_Telvonia"),
                                         await IsGdsEnabledAsync("Backend_Ixtarel"),
                                         GlobalSettings.AdminWebSiteAddress));
    }

    /// <summary>
    /// Returns null when no configuration is stored or the JSON deserializes to null; otherwise it
    /// returns the IsEnabled value.
    /// </summary>
    private async Task<bool?> IsGdsEnabledAsync(string configId)
    {
        var json = await tgConfigStorage.GetConfigurationJsonAsync(configId);
        if (json == null)
            return null;

        // The anonymous object only tells the deserializer which shape to read; its true value
        // only fixes the property type as bool.
        var definition = new
        {
            IsEnabled = true
        };
        var deserializeAnonymousType = JsonConvert.DeserializeAnonymousType(json, definition);
        return deserializeAnonymousType?.IsEnabled;
    }

    public Task<ContactEmail[]> ContactEmails()
    {
        return contactStorage.GetContactsAsync();
    }
}

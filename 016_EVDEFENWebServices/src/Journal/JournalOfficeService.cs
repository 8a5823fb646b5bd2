using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using BrivoLio;
using BrivoLio.Services.Journal;
using BrivoLio.Services.Journal.Data;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.Services.Offices;
using EVDEFEN.Web.Services.Journal.Data;
using EVDEFEN.Web.Services.Offices;
using EVDEFEN.Web.Services.Offices.Data;

using EntityDiff = EVDEFEN.Web.Services.Journal.Data.EntityDiff;


namespace EVDEFEN.Web.Services.Journal
{
  public static class JournalOfficeService
  {
    private static readonly String[] OfficePropertiesToRemove = new [] { nameof(PersistentObject.LastSave)?.ToLowerInvariant() };


    public static async Task<JToken> OnBeforeOfficeSaveAsync(String officeId, DataContext context, CancellationToken ct)
    {
      if (!IsOfficeJournalEnabled())
        return null;

      var normalizedOfficeDetails = await GetNormalizedOfficeDetailsAsync(officeId, context, ct).ConfigureAwait(false);
      return normalizedOfficeDetails;
    }


    public static async Task OnAfterOfficeSaveAsync(JToken previousNormalizedOfficeDetails, String officeId, String currentUserName, DataContext context, CancellationToken ct)
    {
      if (!IsOfficeJournalEnabled())
        return;

      var normalizedOfficeDetails = await GetNormalizedOfficeDetailsAsync(officeId, context, ct).ConfigureAwait(false);

      var jdp = new JsonDiffPatchDotNet.JsonDiffPatch();
      var patch = jdp.Diff(previousNormalizedOfficeDetails, normalizedOfficeDetails);
      if (patch == null)
        return;

      var journalEvent = new JournalEvent
      {
        EventType       = JournalEventType.Office,
        EntityId        = officeId,
        EntityName      = officeId,
        LastSaveBy      = currentUserName,
        NewValue        = patch.ToString()
      };

      await JournalService.SaveAsync(journalEvent, context, ct).ConfigureAwait(false);
    }


    public static async Task OnOfficeDeletingAsync(string officeId, DataContext context, CancellationToken ct)
    {
      await JournalService.DeleteAsync(JournalEventType.Office, officeId, context, ct).ConfigureAwait(false);
    }


    public static async Task<EntityDiff> GetDiffAsync(String officeId, Int64 journalEventId, DataContext context, CancellationToken ct)
    {
      var normalizedOfficeDetails = await GetNormalizedOfficeDetailsAsync(officeId, context, ct).ConfigureAwait(false);

      var events = await JournalEvent.GetEventsAsync(JournalEventType.Office, officeId, journalEventId, true, context, ct).ConfigureAwait(false);
      if (!events.Any())
        throw new Exception($"Unable to get any \"{JournalEventType.Office}\" journal events for office \"{officeId}\" (journalEventId={journalEventId}).");

      var result = new Data.EntityDiff
      {
        EntityName = events.Last().EntityName,
        NewVersionAuthor = JournalEntityService.GetUserFullName(userName:events.Last().LastSaveBy, context),
        NewVersionCreated = events.Last().LastSave
      };

      var jdp = new JsonDiffPatchDotNet.JsonDiffPatch();

      for (var i = 0; i < events.Count - 1; i++)
      {
        var patch = JToken.Parse(events[i].NewValue);
        normalizedOfficeDetails = jdp.Unpatch(normalizedOfficeDetails, patch);
      }

      result.NewVersionJson = normalizedOfficeDetails.ToString();
      
      {
        var patch = JToken.Parse(events.Last().NewValue);
        normalizedOfficeDetails = jdp.Unpatch(normalizedOfficeDetails, patch);
      }

      result.OldVersionJson = normalizedOfficeDetails.ToString();

      return result;
    }


    private static Boolean IsOfficeJournalEnabled()
    {
#if DEBUG
      return false;
#else
      return true;
#endif
    }


    private static async Task<JournalOfficeDetails> GetOfficeDetailsAsync(String officeId, DataContext context, CancellationToken ct)
    {
      var office = OfficeService.GetDetails(officeId);

      var agents = (await office.GetAgentsAsync(context, ct).ConfigureAwait(false) ?? new ()).OrderBy(n => n.Id).ToList();
      var telvoniaExInfo = await OfficeAsselyaService.GetTelvoniaExInfoAsync(office.OfficeId, office.GdsType, context, ct).ConfigureAwait(false);

      var officeDetails = new JournalOfficeDetails
      {
        Office          = office,
        Agents          = agents,
        TelvoniaExInfo   = telvoniaExInfo
      };

      return officeDetails;
    }


    private static async Task<JToken> GetNormalizedOfficeDetailsAsync(String officeId, DataContext context, CancellationToken ct)
    {
      var officeDetails = await GetOfficeDetailsAsync(officeId, context, ct).ConfigureAwait(false);

      var officeJson = JsonHelper.ObjectToJson(officeDetails, JsonHelper.DbSerializerSettings);
      var officeToken = JToken.Parse(officeJson);
      var normalizedOfficeDetails = JournalEntityService.RemoveProperties(officeToken, OfficePropertiesToRemove);

      return normalizedOfficeDetails;
    }
  }
}

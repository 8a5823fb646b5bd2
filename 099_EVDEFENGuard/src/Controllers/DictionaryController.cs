/*
 * Serves three dictionaries of this host over authorised HTTP routes under api/dictionary/<name>.
 * Reads return all items, items picked by id, or the changes since a given time. Writes either
 * save whole items or apply property-level changes to them. A generic base class does all the
 * work, and each concrete subclass only fixes the route and the item type. Storage reads and
 * writes the items, and the processor applies uploaded property changes. The instance options give
 * the client name stamped on outgoing changes. Bodies are read and written through JsonHelper with
 * DbSaveSettings, not through the MVC formatters, so both directions share one serialisation.
 */
using System.Reflection;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.DictSync;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.DictSync.Dictionary;
using EVDEFEN.DictSync.Reflection;
using EVDEFEN.DictSync.Transfer;
using EVDEFEN.InstanceConfig;

namespace EVDEFEN.Guard.Controllers
{
    /// <summary>
    /// One of this host's dictionaries as the control panel synchronises it: the items, all or by id,
    /// their changes since a time, and the items and changes the panel uploads. The bodies travel as
    /// the panel's JSON (Newtonsoft, with type names).
    /// </summary>
    [ApiController]
    [Authorize]
    public abstract class DictionaryController<T>(IDictDataStorage<T> storage, ProcessorBase<T> processor, IOptions<TgInstanceOptions> instance) : Controller
        where T : class, IDictItem, new()
    {
        /// <summary>
        /// Computed once for each closed type T. It holds the public instance properties that can
        /// be written, except those marked ExcludeFromSync and the LastChange/LastAuthor pair,
        /// which GetChanges sends as the change's Timestamp and Author instead of as values.
        /// </summary>
        private static readonly PropertyInfo[] SyncProperties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanWrite && p.GetCustomAttribute<ExcludeFromSyncAttribute>() == null && p.Name != nameof(IDictItem.LastChange) && p.Name != nameof(IDictItem.LastAuthor))
            .ToArray();

        /// <summary>
        /// Serialises with the same settings that ReadBodyAsync reads with, so the panel gets back
        /// the format it uploads.
        /// </summary>
        private ContentResult DbJson(object value) => Content(JsonHelper.ObjectToJson(value, JsonHelper.DbSaveSettings)!, "application/json");

        private async Task<TBody?> ReadBodyAsync<TBody>(CancellationToken ct)
        {
            // The body is read whole as text and parsed by JsonHelper instead of by model binding.
            // Disposing the reader also disposes Request.Body.
            using var reader = new StreamReader(Request.Body);
            return JsonHelper.JsonToObject<TBody>(await reader.ReadToEndAsync(ct), JsonHelper.DbSaveSettings);
        }

        [HttpGet("all")]
        public async Task<IActionResult> GetAll(CancellationToken ct) => DbJson(await storage.GetAllAsync(ct));

        /// <summary>
        /// The id parameter repeats in the query, e.g. ?id=a&amp;id=b binds to ["a","b"].
        /// </summary>
        [HttpGet("partial")]
        public async Task<IActionResult> GetPartial([FromQuery] string[] id, CancellationToken ct) => DbJson(await storage.GetByIdsAsync(id, ct));

        /// <summary>
        /// The items saved since from (of the given ids, or all), each as a change of every synchronised property.
        /// </summary>
        [HttpGet("changes")]
        public async Task<IActionResult> GetChanges(DateTime from, [FromQuery] string[] id, CancellationToken ct)
        {
            // Blank ids are dropped and duplicates collapse. If none remain, the filter below lets
            // every item through, so ?id= alone means all items.
            var ids = id.Where(x => !string.IsNullOrEmpty(x)).ToHashSet();
            // from is converted to UTC before the query, and ToUniversalTime treats a value of
            // Kind Unspecified as local time. The id filter runs in memory after every item
            // changed since from has been loaded.
            var items = (await storage.GetAllFromDateAsync(from.ToUniversalTime(), ct)).Where(x => ids.Count == 0 || ids.Contains(x.Id));
            // Each item becomes one LocalChange that carries the current value of every
            // synchronised property, not only the ones that changed, e.g. an item with properties
            // Name and Code yields two ValueChange entries.
            return DbJson(items.Select(x => new LocalChange
            {
                DictName = typeof(T).Name, Client = instance.Value.ClientName!, ObjectId = x.Id, Timestamp = x.LastChange, Author = x.LastAuthor,
                Changes = SyncProperties.Select(p => new ValueChange(p.Name, p.GetValue(x).ToTransportString())).ToArray()
            }).ToArray());
        }

        /// <summary>
        /// Saves the uploaded items; a full upload also deletes the items it does not hold.
        /// </summary>
        [HttpPost("all")]
        [HttpPost("partial")]
        public async Task<IActionResult> Upload(CancellationToken ct)
        {
            // Both POST routes bind to this method, and the body is an array of whole items.
            var items = await ReadBodyAsync<T[]>(ct);
            // A body that deserialises to null gets 400 and nothing is saved.
            if (items == null) return BadRequest();
            var errors = new List<string>();
            // Items are saved one at a time with the caller's name as author. A failed save is
            // recorded and the loop goes on, so an upload can end with only some items saved.
            foreach (var item in items)
                if (!await storage.SaveAsync(item, User.Identity?.Name!, ct))
                    errors.Add($"{item.Id}: not saved");
            // Only the all route prunes: every stored id missing from the upload is deleted, e.g.
            // stored {1,2,3} and uploaded {1,3} deletes 2. Pruning runs even when some saves
            // failed, and the ids of uploaded items whose save failed are not deleted.
            if (Request.Path.Value!.EndsWith("/all", StringComparison.OrdinalIgnoreCase))
                foreach (var stale in (await storage.GetAllIdsAsync(ct)).Except(items.Select(x => x.Id)))
                    await storage.DeleteAsync(stale, ct);
            // ErrorList stays null on full success, so the panel gets no list rather than an empty
            // one.
            return DbJson(new UpdateResult { ErrorList = errors.Count > 0 ? errors.ToArray() : null });
        }

        /// <summary>
        /// Applies the uploaded changes through the dictionary's processor; a deleted item is removed.
        /// </summary>
        [HttpPost("changes")]
        public async Task<IActionResult> UploadChanges(CancellationToken ct)
        {
            var changes = await ReadBodyAsync<GlobalChange[]>(ct);
            if (changes == null) return BadRequest();
            var errors = new List<string>();
            foreach (var change in changes)
            {
                try
                {
                    // A Deleted change removes the item, and any other change type passes its
                    // property changes to the processor. A false result from either is reported as
                    // not found.
                    var done = change.ChangeType == ObjectChangeTypeEnum.Deleted
                        ? await storage.DeleteAsync(change.ObjectId, ct)
                        : await processor.ApplyChangesAsync(change.ObjectId, change.Changes, User.Identity?.Name!, ct);
                    if (!done) errors.Add($"{change.ObjectId}: not found");
                }
                catch (Exception ex)
                {
                    // A failing change does not stop the rest. Its exception message goes to the
                    // error list, and the changes applied before it stay applied.
                    errors.Add($"{change.ObjectId}: {ex.Message}");
                }
            }
            return DbJson(new UpdateResult { ErrorList = errors.Count > 0 ? errors.ToArray() : null });
        }
    }

    /// <summary>
    /// Each subclass fixes only the route and T. The base methods' routes are appended to it, e.g.
    /// GET api/dictionary/country/changes.
    /// </summary>
    [Route("api/dictionary/CodeTranscriptions")]
    public class CodeTranscriptionsDictionaryController(IDictDataStorage<DictSync.Dictionary.CodeTranscriptions.CodeTranscriptions> storage,
        ProcessorBase<DictSync.Dictionary.CodeTranscriptions.CodeTranscriptions> processor, IOptions<TgInstanceOptions> instance)
        : DictionaryController<DictSync.Dictionary.CodeTranscriptions.CodeTranscriptions>(storage, processor, instance);

    [Route("api/dictionary/country")]
    public class CountryDictionaryController(IDictDataStorage<DictSync.Dictionary.Country.Country> storage,
        ProcessorBase<DictSync.Dictionary.Country.Country> processor, IOptions<TgInstanceOptions> instance)
        : DictionaryController<DictSync.Dictionary.Country.Country>(storage, processor, instance);

    [Route("api/dictionary/place")]
    public class PlaceDictionaryController(IDictDataStorage<DictSync.Dictionary.Place.Place> storage,
        ProcessorBase<DictSync.Dictionary.Place.Place> processor, IOptions<TgInstanceOptions> instance)
        : DictionaryController<DictSync.Dictionary.Place.Place>(storage, processor, instance);
}

/*
 * Gathers offices and schemes in parallel into two shared collections. Each branch reads through
 * its own child DataContext with caching disabled and disposes that context afterwards. The scheme
 * branch first registers every enabled scheme and then lets each scheme collect against both
 * collections. The office branch adds each found office, or takes the one already present, and
 * then collects it. Because both branches run at once, the collections are touched concurrently.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Security;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Web.Admin.Models.ThreeD;

namespace EVDEFEN.API.Models;

public class ProcessingDependencies
{
    /// <summary>
    /// Given collections are kept, and a null one is replaced by an empty one, so both deserialized
    /// and fresh instances have non-null collections.
    /// </summary>
    [JsonConstructor]
    public ProcessingDependencies(SafeObservableCollection<Office> offices = null, SafeObservableCollection<SchemeInfo> schemes = null) 
    {
        Offices = offices ?? new SafeObservableCollection<Office>();
        Schemes = schemes ?? new SafeObservableCollection<SchemeInfo>();
    }

    public SafeObservableCollection<Office> Offices { get; }
    
    public SafeObservableCollection<SchemeInfo> Schemes { get; }

    public async Task CollectAsync(DataContext context, CancellationToken ct)
    {
        await Task.WhenAll(CollectOfficesAsync(context, ct), CollectSchemesAsync(context, ct));
    }

    private async Task CollectSchemesAsync(DataContext parentContext, CancellationToken ct)
    {
        var context = new DataContext(parentContext) { CacheUse = CacheUseHint.IgnoreCacheRead | CacheUseHint.MemoryCacheDisabled | CacheUseHint.DataContextCacheDisabled };
        try
        {
            var allSchemes = await Scheme.GetAllEnabledAsync(context, ct);
            // ToList forces the Select, so all schemes are in Schemes before any scheme's own
            // collection starts; the schemes are then collected one after another.
            var pairs = allSchemes.Select(scheme =>
            {
                var schemeInfo = new SchemeInfo(gds: scheme.GetGdsType(), scheme.SchemeGuid, scheme.Name);
                Schemes!.Add(schemeInfo);
                return (scheme, schemeInfo);
            }).ToList();

            foreach (var pair in pairs)
            {
                await pair.schemeInfo.CollectAsync(context, pair.scheme, Schemes, Offices!, ct);
            }
        }
        finally
        {
            if (context != null) await context.DisposeAsync();
        }
    }

    private async Task CollectOfficesAsync(DataContext parentContext, CancellationToken ct)
    {
        var context = new DataContext(parentContext) { CacheUse = CacheUseHint.IgnoreCacheRead | CacheUseHint.MemoryCacheDisabled | CacheUseHint.DataContextCacheDisabled };
        try
        {
            var allOffices = await ObjectFabric.SearchObjectsAsync<GdsOfficeInfo>([], context, false, ct);

            foreach (var officeInfo in allOffices)
            {
                // TryAdd gives the office a scheme has already added, so the listed one is collected.
                var office = Offices!.TryAdd(new Office(officeInfo.GdsType, officeInfo.OfficeId));
                
                await office.CollectAsync(context, ct);
            }
        }
        finally
        {
            if (context != null) await context.DisposeAsync();
        }
    }
}

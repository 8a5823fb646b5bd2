using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Web.Admin.Models.ThreeD
{
    /// <summary>
    /// What InfoController and ProcessingDependencies ask of the processor's SchemeInfo: written here,
    /// where the GDS of a scheme and the collections' TryAdd are known.
    /// </summary>
    public static class SchemeInfoExtensions
    {
        extension(SchemeInfo info)
        {
            /// <summary>
            /// The enabled schemes of the GDS (all of them for None), without collecting.
            /// </summary>
            public static async Task<List<SchemeInfo>> FastGetSchemesAsync(DataContext context, GdsEnum gds, CancellationToken ct)
            {
                var schemes = await Scheme.GetAllEnabledAsync(context, ct);
                return schemes.Where(scheme => gds == GdsEnum.None || scheme.GetGdsType() == gds)
                    .Select(scheme => new SchemeInfo(scheme.GetGdsType(), scheme.SchemeGuid, scheme.Name)).ToList();
            }

            /// <summary>
            /// The enabled or last activated version of the scheme, without collecting; null when there is none.
            /// </summary>
            public static async Task<SchemeInfo> FastGetSchemeAsync(DataContext context, Guid schemeGuid, CancellationToken ct)
            {
                var scheme = await Scheme.GetEnabledOrLastActivatedAsync(schemeGuid, context, ct);
                return scheme == null ? null : new SchemeInfo(scheme.GetGdsType(), scheme.SchemeGuid, scheme.Name);
            }

            /// <summary>
            /// As FastGetSchemeAsync, then collected.
            /// </summary>
            public static async Task<SchemeInfo> GetSchemeAsync(DataContext context, Guid schemeGuid, CancellationToken ct)
            {
                var scheme = await Scheme.GetEnabledOrLastActivatedAsync(schemeGuid, context, ct);
                if (scheme == null)
                    return null;
                var schemeInfo = new SchemeInfo(scheme.GetGdsType(), scheme.SchemeGuid, scheme.Name);
                await schemeInfo.CollectAsync(context, scheme, new SafeObservableCollection<SchemeInfo>([schemeInfo]), new SafeObservableCollection<Office>(), ct);
                return schemeInfo;
            }

            /// <summary>
            /// Counts the scheme's active and running instances and adds its operational office to
            /// the offices (once).
            /// </summary>
            public Task CollectAsync(DataContext context, Scheme scheme, SafeObservableCollection<SchemeInfo> schemes, SafeObservableCollection<Office> offices, CancellationToken ct)
            {
                info.ActiveInstanceCount = SchemeInstance.GetActiveAndRunningCount(info.SchemeGuid.ToString(), context);
                var officeId = scheme.SchemeType.GetOperationalPcc();
                if (!string.IsNullOrEmpty(officeId))
                    info.OfficeIds.Add(offices.TryAdd(new Office(info.Gds, officeId)).OfficeId);
                return Task.CompletedTask;
            }
        }
    }
}

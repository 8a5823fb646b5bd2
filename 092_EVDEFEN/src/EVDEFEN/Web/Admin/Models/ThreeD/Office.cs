using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Web.Admin.Models.ThreeD
{
    /// <summary>
    /// An office of the processing dependencies, known by its GDS and id (so that
    /// SafeObservableCollection.TryAdd finds it once).
    /// </summary>
    public class Office(GdsEnum gds, string officeId)
    {
        public GdsEnum Gds { get; } = gds;

        public string OfficeId { get; } = officeId;

        public string Description { get; private set; }

        /// <summary>
        /// Reads the office's description from its stored office info (none when it is not stored).
        /// </summary>
        public async Task CollectAsync(DataContext context, CancellationToken ct)
        {
            Description = (await GdsOfficeInfo.GetFromDatabaseAsync(context, Gds, OfficeId, ct))?.Description;
        }

        public override bool Equals(object obj) => obj is Office other && other.Gds == Gds && other.OfficeId == OfficeId;

        public override int GetHashCode() => HashCode.Combine(Gds, OfficeId);
    }
}

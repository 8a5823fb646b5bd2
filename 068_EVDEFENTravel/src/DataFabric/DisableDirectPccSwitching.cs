/*
 * Records, per GDS, that direct switching from one PCC to another is disabled, as a NoDirectSwitch
 * row keyed by Gds, FromPcc and ToPcc, with the time it was disabled. The Id string packs the
 * three key parts, and its setter unpacks them. GetForOffice lists every disabled target for one
 * source PCC.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    [DbBackendTable("NoDirectSwitch")]
    [DataContract]
    public class DisableDirectPccSwitching : PersistentObject
    {
        public DisableDirectPccSwitching(bool editMode)
            : base(editMode)
        {
            
        }

        public override string Id
        {
            // Builds "from:to@gds"; for example, FromPcc ABC and ToPcc XYZ give "ABC:XYZ@"
            // followed by the Gds enum name.
            get => $"{FromPcc}:{ToPcc}@{Gds}";
            protected set
            {
                // Splits on '@' before ':', so a value without exactly one '@' and exactly one ':'
                // before it is rejected. The GDS name is parsed ignoring case, and an unknown name
                // makes Enum.Parse throw.
                var gdsPcc = value.Split('@');
                if (gdsPcc.Length != 2)
                    throw new ArgumentOutOfRangeException(nameof(Id), "Id should be in format 'pcc:pcc@gds'");
                var pccs = gdsPcc[0].Split(':');
                if (pccs.Length != 2)
                    throw new ArgumentOutOfRangeException(nameof(Id), "Id should be in format 'pcc:pcc@gds'");

                FromPcc = pccs[0];
                ToPcc = pccs[1];
                Gds = Enum.Parse<GdsEnum>(gdsPcc[1], true);
            }
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            // Gds is sent as its name to match the string column declared by ConvertTo.
            return new List<BackendParameter>
            {
                new BackendParameter(nameof(Gds), Gds.ToString()),
                new BackendParameter(nameof(FromPcc), FromPcc),
                new BackendParameter(nameof(ToPcc), ToPcc)
            };
        }
        
        [DataMember]
        [DbBackendColumn(nameof(Gds), Order = 1, IsKey = true, ConvertTo = typeof(string), MaxLength = 10)]
        public GdsEnum Gds { get; set; }
        [DataMember]
        [DbBackendColumn(nameof(FromPcc), Order = 2, IsKey = true, MaxLength = 20)]
        public string FromPcc { get; set; }
        [DataMember]
        [DbBackendColumn(nameof(ToPcc), Order = 4, IsKey = true, MaxLength = 20)]
        public string ToPcc { get; set; }

        [DataMember]
        [DbBackendColumn("Disabled", Order = 3)]
        public DateTime DisabledUtc { get; set; }

        public static DisableDirectPccSwitching[] GetForOffice(DataContext context, GdsEnum gds, string fromPcc, bool editMode)
        {
            var parameters = new List<BackendParameter>
            {
                new BackendParameter(nameof(Gds), gds.ToString()),
                new BackendParameter(nameof(FromPcc), fromPcc)
            };

            // A null search result becomes an empty array, so callers never get null.
            return ObjectFabric.SearchObjects<DisableDirectPccSwitching>(parameters, context, editMode)?.ToArray() ??
                   Array.Empty<DisableDirectPccSwitching>();
        }
    }
}

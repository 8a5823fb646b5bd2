using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BelbeRix;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// An agency's IATA code with its BSPLink country and sign-in, read by the BSPLink refund action.
    /// </summary>
    [DbBackendTable("IataInfos")]
    [DataContract()]
    public class IataInfo : PersistentObject
    {
        public IataInfo(bool editMode)
            : base(editMode)
        {
        }

        public IataInfo()
            : this(true)
        {
        }

        public override List<BackendParameter> GetSelectParameters(String tableName)
        {
            return new List<BackendParameter>()
            {
                new BackendParameter("Id", Iata)
            };
        }

        public override String Id
        {
            get => Iata;
            protected set => Iata = value;
        }

        /// <summary>
        /// The agency's IATA code.
        /// </summary>
        [DbBackendColumn("Id", IsKey = true, IsNullable = false, Order = 1)]
        [DataMember]
        public string Iata { get; set; }

        /// <summary>
        /// The BSPLink country code the agency signs in to.
        /// </summary>
        [DbBackendColumn("BspCountyCode")]
        [DataMember]
        public string BspCountyCode { get; set; }

        [DbBackendColumn("BspLogin")]
        [DataMember]
        public string BspLogin { get; set; }

        [DbBackendColumn("BspPassword")]
        [DataMember]
        public string BspPassword { get; set; }
    }
}

/*
 * A persistable place record keyed by a GDS value and a fixed three-character IATA code, with
 * columns mapped through attributes and members exposed for data-contract serialization. The Id
 * string joins the two key parts with an underscore and parses them back when set, while select
 * parameters filter on the same pair. Airport codes live in one comma-joined column and are split
 * back into an array.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    [DbBackendTable("GdsPlace")]
    [DataContract]
    public class GdsPlace : GdsPersistentObject
    {
        private string _cityCode;

        [DbBackendColumn(IsKey = true, MaxLength = 3, FixedLength = true, Order = 2)]
        [DataMember]
        public string IataCode { get; set; } = "";

        public GdsPlace(bool editMode) : base(editMode)
        {
        }

        public override bool IsSteady => true;

        [DbBackendColumn(ConvertTo = typeof(string), IsKey = true, MaxLength = 15, Order = 1)]
        [DataMember]
        public GdsEnum Gds { get; set; }

        [DbBackendColumn(MaxLength = 50, Order = 5, SearchWithoutDiacritics = true, IsCaseSensitive = false)]
        [DataMember]
        public string Name { get; set; }

        [DbBackendColumn(MaxLength = 2, Order = 6)]
        [DataMember]
        public string CountryCode { get; set; }

        [DbBackendColumn(MaxLength = 1, FixedLength = true, Order = 7)]
        [DataMember]
        public string LocationType { get; set; }

        [DbBackendColumn(MaxLength = 3, FixedLength = true, Order = 10)]
        [DataMember]
        public string CityCode
        {
            get
            {
                // When no city code was set and the place is of type "C", the IATA code is used
                // and cached in the field, so later IataCode changes no longer affect it.
                if (_cityCode == null && LocationType == "C")
                    _cityCode = IataCode;

                return _cityCode;
            }
            set => _cityCode = value;
        }

        [DbBackendColumn("Airports", Order = 15)]
        private string AirportCodesString
        {
            get => AirportCodes?.JoinString(",");
            // RemoveEmptyEntries turns "AAA,,BBB" into two codes; a null column gives a null
            // array, and a null array stores null.
            set => AirportCodes = value?.Split(new[] { ',' },
                StringSplitOptions.RemoveEmptyEntries);
        }

        [DataMember]
        public string[] AirportCodes { get; set; }

        public static string PrepareId(GdsEnum gdsType, string iataCode)
        {
            return $"{gdsType}_{iataCode}";
        }

        public override string Id
        {
            get => PrepareId(Gds, IataCode);
            protected set
            {
                if (string.IsNullOrWhiteSpace(value))
                    throw new ArgumentException("Id can not be empty");
                string[] tmp = value.Split('_');
                // The value must hold exactly one underscore, and Enum.Parse throws unless the
                // first part names a GdsEnum member.
                if (tmp.Length != 2) throw new ArgumentException("Id must be created from 2 parts");
                Gds = (GdsEnum)Enum.Parse(typeof(GdsEnum), tmp[0]);
                IataCode = tmp[1];
            }
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var parameterList = new List<BackendParameter>();
            // Both key columns are matched by equality, mirroring the two parts of Id.
            parameterList.Add(new BackendParameter("Gds", Gds, BackendParameterCompareEnum.EQ));
            parameterList.Add(new BackendParameter("IataCode", IataCode, BackendParameterCompareEnum.EQ));
            return parameterList;
        }

        public override string ToString()
        {
            // Reading CityCode here can cache the IATA code as a side effect.
            return
                $"[GdsPlace: Gds={Gds}, IataCode={IataCode}, Name={Name}, CountryCode={CountryCode}, LocationType={LocationType}, CityCode={CityCode}, Id={Id}]";
        }
    }
}

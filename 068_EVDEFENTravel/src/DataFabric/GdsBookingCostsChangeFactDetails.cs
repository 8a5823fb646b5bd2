/*
 * Stores one persisted row describing how a booking's fare changed for a group of passengers of
 * one type. The row holds old and new base fare, equivalent fare, taxes and total, each with its
 * currency, plus per-segment booking class and fare basis changes. The row key is the parent
 * fact's Index, the pax type and the sorted, joined passenger tattoos. Tattoos and segments live
 * in memory as arrays and reach the table only through their string-valued properties. HasChanges
 * compares the old and new values, and the grand-total methods scale the per-passenger total by
 * the number of tattoos.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    [DbBackendTable("GdsBookingCostsChangeFactDetails")]
    [DataContract]
    public class GdsBookingCostsChangeFactDetails : PersistentObject
    {
        public GdsBookingCostsChangeFactDetails(bool editMode) : base(editMode)
        {
        }

        /// <summary>
        /// Used for JSON deserialization: it runs the full constructor, which calls base(true), and
        /// only then sets Index, because the other constructors leave it at 0.
        /// </summary>
        [JsonConstructor]
        public GdsBookingCostsChangeFactDetails(long index, string paxType, IEnumerable<string> paxTattoos, string issuingCarrier, IEnumerable<SegmentInfo> segments, decimal? oldBaseFareAmount, string oldBaseFareCurrency, decimal? newBaseFareAmount, string newBaseFareCurrency, decimal? oldEquivFareAmount, string oldEquivFareCurrency, decimal? newEquivFareAmount, string newEquivFareCurrency, decimal? oldTaxesAmount, string oldTaxesCurrency, decimal? newTaxesAmount, string newTaxesCurrency, decimal? oldTotalAmount, string oldTotalCurrency, decimal? newTotalAmount, string newTotalCurrency) :
            this(paxType, paxTattoos, issuingCarrier, segments, oldBaseFareAmount, oldBaseFareCurrency, newBaseFareAmount, newBaseFareCurrency, oldEquivFareAmount, oldEquivFareCurrency, newEquivFareAmount, newEquivFareCurrency, oldTaxesAmount, oldTaxesCurrency, newTaxesAmount, newTaxesCurrency, oldTotalAmount, oldTotalCurrency, newTotalAmount, newTotalCurrency)
        {
            Index = index;
        }

        public GdsBookingCostsChangeFactDetails(string paxType, IEnumerable<string> paxTattoos, string issuingCarrier, IEnumerable<SegmentInfo> segments, decimal? oldBaseFareAmount, string oldBaseFareCurrency, decimal? newBaseFareAmount, string newBaseFareCurrency, decimal? oldEquivFareAmount, string oldEquivFareCurrency, decimal? newEquivFareAmount, string newEquivFareCurrency, decimal? oldTaxesAmount, string oldTaxesCurrency, decimal? newTaxesAmount, string newTaxesCurrency, decimal? oldTotalAmount, string oldTotalCurrency, decimal? newTotalAmount, string newTotalCurrency) : base(true)
        {
            PaxType = paxType;
            // A null tattoo list becomes an empty array, because PaxTattoosString, AddPaxes and
            // the grand totals all read PaxTattoos.Length.
            PaxTattoos = paxTattoos?.ToArray() ?? [];
            IssuingCarrier = issuingCarrier;
            OldBaseFareAmount = oldBaseFareAmount;
            OldBaseFareCurrency = oldBaseFareCurrency;
            NewBaseFareAmount = newBaseFareAmount;
            NewBaseFareCurrency = newBaseFareCurrency;
            OldEquivFareAmount = oldEquivFareAmount;
            OldEquivFareCurrency = oldEquivFareCurrency;
            NewEquivFareAmount = newEquivFareAmount;
            NewEquivFareCurrency = newEquivFareCurrency;
            OldTaxesAmount = oldTaxesAmount;
            OldTaxesCurrency = oldTaxesCurrency;
            NewTaxesAmount = newTaxesAmount;
            NewTaxesCurrency = newTaxesCurrency;
            OldTotalAmount = oldTotalAmount;
            OldTotalCurrency = oldTotalCurrency;
            NewTotalAmount = newTotalAmount;
            NewTotalCurrency = newTotalCurrency;
            // Segments, unlike tattoos, stays null when none are given; SegmentsString and
            // HasChanges both accept null.
            Segments = segments?.ToArray();
        }

        public override string Id
        {
            // Builds the composite key from the three key columns, e.g. Index 5, PaxType "ADT",
            // tattoos ["3","1"] gives "5:ADT:1;3".
            get => $"{Index}:{PaxType}:{PaxTattoosString}";
            protected set
            {
                // Reverses the getter's format by splitting on ':' into exactly three parts, so
                // neither PaxType nor any tattoo may contain ':'; long.Parse throws if the first
                // part is not numeric.
                var parts = value.Split(':');

                Index = long.Parse(parts[0]);
                PaxType = parts[1];
                PaxTattoosString = parts[2];
            }
        }

        /// <summary>
        /// Mirrors the three key columns (Id, PaxType, Paxes) so a select matches exactly one row
        /// per Id.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter>
            {
                new BackendParameter("Id", this.Index),
                new BackendParameter("PaxType", this.PaxType),
                new BackendParameter("Paxes", this.PaxTattoosString)
            };
        }

        /// <summary>
        /// First of the three key columns, and also a foreign key to the parent fact's Index with
        /// cascade on both update and delete.
        /// </summary>
        [DbBackendColumn("Id", IsKey = true, Order = 1, AggregateToParentProperty = nameof(GdsBookingCostsChangeFact.Index))]
        [DbForeignKey("fact_id", typeof(GdsBookingCostsChangeFact), nameof(GdsBookingCostsChangeFact.Index), DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
        [DataMember]
        public long Index { get; set; }

        [DataMember]
        [DbBackendColumn("PaxType", IsKey = true, Order = 2)]
        public string PaxType { get; set; } = "";

        [DbBackendColumn("Paxes", IsKey = true, Order = 3)]
        [DataMember]
        public string PaxTattoosString
        {
            // Sorting makes the key independent of the order passengers were added: ["3","1"] and
            // ["1","3"] both give "1;3".
            get => PaxTattoos.Length == 0 ? "" : string.Join(";", PaxTattoos.OrderBy(x => x));
            // A blank value gives an empty array, and empty entries are dropped, so "1;;3" reads
            // back as ["1","3"].
            set => PaxTattoos = string.IsNullOrWhiteSpace(value) ? [] : value.Split(';', StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Not mapped to a column; it is persisted only through PaxTattoosString.
        /// </summary>
        public string[] PaxTattoos { get; set; } = [];

        [DbBackendColumn("IssuingCarrier", Order = 7)]
        [DataMember]
        public string IssuingCarrier { get; set; }

        [DbBackendColumn("Segments", Order = 8)]
        [DataMember]
        public string SegmentsString
        {
            // Both null and empty segment arrays are stored as null, and reading a blank value
            // back yields an empty array rather than null.
            get => Segments is null || Segments.Length == 0 ? null : JsonHelper.ObjectToJson(Segments, JsonHelper.CompactSerializerSettings);
            set => Segments = string.IsNullOrWhiteSpace(value) ? [] : JsonHelper.JsonToObject<SegmentInfo[]>(value, JsonHelper.CompactSerializerSettings);
        }

        /// <summary>
        /// Not mapped to a column; it is persisted as JSON through SegmentsString.
        /// </summary>
        public SegmentInfo[] Segments { get; set; }

        [DbBackendColumn("OldBaseFareAmount", Order = 15)]
        [DataMember]
        public decimal? OldBaseFareAmount { get; set; }

        /// <summary>
        /// Each currency column is a fixed-length three-character field.
        /// </summary>
        [DbBackendColumn("OldBaseFareCurrency", MaxLength = 3, FixedLength = true, Order = 16)]
        [DataMember]
        public string OldBaseFareCurrency { get; set; }

        [DbBackendColumn("NewBaseFareAmount", Order = 17)]
        [DataMember]
        public decimal? NewBaseFareAmount { get; set; }

        [DbBackendColumn("NewBaseFareCurrency", MaxLength = 3, FixedLength = true, Order = 18)]
        [DataMember]
        public string NewBaseFareCurrency { get; set; }

        [DbBackendColumn("OldEquivFareAmount", Order = 19)]
        [DataMember]
        public decimal? OldEquivFareAmount { get; set; }

        [DbBackendColumn("OldEquivFareCurrency", MaxLength = 3, FixedLength = true, Order = 20)]
        [DataMember]
        public string OldEquivFareCurrency { get; set; }

        [DbBackendColumn("NewEquivFareAmount", Order = 21)]
        [DataMember]
        public decimal? NewEquivFareAmount { get; set; }

        [DbBackendColumn("NewEquivFareCurrency", MaxLength = 3, FixedLength = true, Order = 22)]
        [DataMember]
        public string NewEquivFareCurrency { get; set; }

        [DbBackendColumn("OldTaxesAmount", Order = 23)]
        [DataMember]
        public decimal? OldTaxesAmount { get; set; }

        [DbBackendColumn("OldTaxesCurrency", MaxLength = 3, FixedLength = true, Order = 24)]
        [DataMember]
        public string OldTaxesCurrency { get; set; }

        [DbBackendColumn("NewTaxesAmount", Order = 25)]
        [DataMember]
        public decimal? NewTaxesAmount { get; set; }

        [DbBackendColumn("NewTaxesCurrency", MaxLength = 3, FixedLength = true, Order = 26)]
        [DataMember]
        public string NewTaxesCurrency { get; set; }

        [DbBackendColumn("OldTotalAmount", Order = 27)]
        [DataMember]
        public decimal? OldTotalAmount { get; set; }

        [DbBackendColumn("OldTotalCurrency", MaxLength = 3, FixedLength = true, Order = 28)]
        [DataMember]
        public string OldTotalCurrency { get; set; }

        [DbBackendColumn("NewTotalAmount", Order = 29)]
        [DataMember]
        public decimal? NewTotalAmount { get; set; }

        [DbBackendColumn("NewTotalCurrency", MaxLength = 3, FixedLength = true, Order = 30)]
        [DataMember]
        public string NewTotalCurrency { get; set; }

        /// <summary>
        /// Nullable amounts compare as lifted values, so null against 0 counts as a change. A
        /// segment counts only if its fare basis or booking class differs, and null Segments
        /// contributes false.
        /// </summary>
        public bool HasChanges => OldBaseFareAmount != NewBaseFareAmount || OldBaseFareCurrency != NewBaseFareCurrency ||
            OldEquivFareAmount != NewEquivFareAmount || OldEquivFareCurrency != NewEquivFareCurrency ||
            OldTaxesAmount != NewTaxesAmount || OldTaxesCurrency != NewTaxesCurrency ||
            OldTotalAmount != NewTotalAmount || OldTotalCurrency != NewTotalCurrency || Segments?.Any(s => s.FromFarebasis != s.ToFarebasis || s.FromBookingClass != s.ToBookingClass) == true;

        public void AddPaxes(IEnumerable<string> paxTattoos)
        {
            // Union drops repeats, e.g. ["1","2"] plus ["2","3"] gives ["1","2","3"]; when the
            // list is empty, the incoming tattoos are copied as they are.
            PaxTattoos = PaxTattoos.Length == 0 ? paxTattoos.ToArray() : PaxTattoos.Union(paxTattoos).ToArray();
        }

        /// <summary>
        /// Multiplies the per-passenger total by the tattoo count, so the result depends on
        /// PaxTattoos holding one entry per passenger.
        /// </summary>
        public MoneyValue NewGrandTotal() => new MoneyValue(NewTotalAmount, NewTotalCurrency) * PaxTattoos.Length;

        public MoneyValue OldGrandTotal() => new MoneyValue(OldTotalAmount, OldTotalCurrency) * PaxTattoos.Length;

        /// <summary>
        /// Multiplication binds before ??, so a null amount yields 0; e.g. 120.50 with two tattoos
        /// gives 241.00.
        /// </summary>
        public decimal NewGrandTotalAmount() => NewTotalAmount * PaxTattoos.Length ?? 0;

        public decimal OldGrandTotalAmount() => OldTotalAmount * PaxTattoos.Length ?? 0;

        /// <summary>
        /// Immutable value type for one flight segment, built only through its JSON constructor and
        /// stored inside SegmentsString.
        /// </summary>
        public class SegmentInfo
        {
            public int OldNumber { get; }
            public int NewNumber { get; }
            public string CarrierCode { get; }
            public string FlightNumber { get; }
            public string DepartureCode { get; }
            public string ArrivalCode { get; }
            public DateTime DepartureLocal { get; }
            public string Status { get; }
            public string FromBookingClass { get; }
            public string ToBookingClass { get; }
            public string FromFarebasis { get; }
            public string ToFarebasis { get; }

            [JsonConstructor]
            public SegmentInfo(int oldNumber, int newNumber, string carrierCode, string flightNumber, string departureCode, string arrivalCode, DateTime departureLocal, string status, string fromBookingClass, string toBookingClass, string fromFarebasis, string toFarebasis)
            {
                OldNumber = oldNumber;
                NewNumber = newNumber;
                CarrierCode = carrierCode;
                FlightNumber = flightNumber;
                DepartureCode = departureCode;
                ArrivalCode = arrivalCode;
                DepartureLocal = departureLocal;
                Status = status;
                FromBookingClass = fromBookingClass;
                ToBookingClass = toBookingClass;
                FromFarebasis = fromFarebasis;
                ToFarebasis = toFarebasis;
            }

            /// <summary>
            /// Matches a segment in the price quote by departure and arrival codes, carrier, and
            /// flight number using the flight number comparer. The departure date is compared only
            /// by day and month, so year and time of day are ignored.
            /// </summary>
            public bool Exists(GdsPQ pq)
            {
                return pq.FlightSegmentValuedDescriptors.Any(x => string.Equals(DepartureCode, x.DepartureCode) && string.Equals(ArrivalCode, x.ArrivalCode) &&
                    string.Equals(CarrierCode, x.CarrierCode) && Comparer.FlightNumberComparer.Default.Equals(FlightNumber, x.FlightNumber) && 
                    DepartureLocal.Day == x.DepartureDate.Day && DepartureLocal.Month == x.DepartureDate.Month);
            }
        }
    }
}

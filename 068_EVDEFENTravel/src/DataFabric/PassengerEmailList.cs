using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using BelbeRix;
using EVDEFEN.I18n;
using BrivoLio;
using Ical.Net;
using NodaTime;
using StringExtender = BelbeRix.StringExtender;


namespace EVDEFEN.Travel.DataFabric
{
    [DataContract]
    [DbBackendTable("PassengerEmailList")]
    public class PassengerEmailList : PersistentObject
    {

        /// <summary>
        /// Both window bounds use DateTimeKindProcessing Unspecified, unlike Created, which the
        /// constructor fills from DateTime.UtcNow.
        /// </summary>
        [DataMember]
        [DbBackendColumn("StartDateTime", Order = 10, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
        public DateTime StartDateTime;

        [DataMember]
        [DbBackendColumn("EndDateTime", Order = 20, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
        public DateTime EndDateTime;

        public PassengerEmailList() : this(false) { }
        [DataMember]
        public string[] Locations { get; set; } = Array.Empty<string>();
        /// <summary>
        /// Emails starts as an empty array and Locations has its own initializer, so a new instance
        /// never exposes null arrays for these two.
        /// </summary>
        public PassengerEmailList(bool forEdit) : base(forEdit)
        {
            Created = DateTime.UtcNow;
            Emails = Array.Empty<PassengerEmail>();
        }
        

        public override string Id
        {
            get { return Index.ToString(); }
            // Blank text maps Index to 0; other text must parse as a long, so "42" gives Index 42
            // and non-numeric text throws from long.Parse.
            protected set { Index = string.IsNullOrWhiteSpace(value) ? 0 : long.Parse(value); }
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var parameters = new List<BackendParameter>()
            {
                new BackendParameter("Id", Id)
            };
            return parameters;
        }

        [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 0)]
        [DataMember]
        public long Index { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 1)]
        public DateTime Created { get; set; }

        [DataMember]
        [DbBackendColumn(MaxLength = 50, Order = 2)]
        public string Creator { get; set; }

        

        /// <summary>
        /// Hidden from JSON; it only exists to map Locations onto one text column limited to 250
        /// characters.
        /// </summary>
        [JsonIgnore]
        [DbBackendColumn("Locations", Order = 30, MaxLength = 250)]
        protected string _locationString
        {
            // For example ["A","B"] is stored as "A,B"; a null or empty array is stored as null.
            get => Locations != null && Locations.Length > 0 ? string.Join(",", Locations) : null;
            // Splits on the separators in StringExtender.OneLineSplitters and drops empty pieces;
            // a null column gives an empty array.
            set => Locations = value?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries)
                               ?? Array.Empty<string>();
        }
        [DataMember]
        public string[] VehicleRentalPrefTypes { get; set; }
        [DataMember]
        public PassengerEmail[] Emails { get; set; }

        [JsonIgnore]
        [DbBackendColumn("Emails", Order = 40)]
        public string EmailJson
        {
            get
            {
                // An empty list is stored as null, and the setter turns a blank column back into
                // an empty array.
                if(Emails == null || Emails.Length == 0)
                    return null;
                return JsonHelper.ObjectToJson(Emails, JsonHelper.CompactSerializerSettings);
            }

            set
            {
                if(value.IsNullOrWhiteSpace())
                {
                    Emails = Array.Empty<PassengerEmail>();
                }
                else
                {
                    var obj = JsonHelper.JsonToObject<PassengerEmail[]>(value, JsonHelper.CompactSerializerSettings);
                    Emails = obj;
                }
            }
        }
    }
}

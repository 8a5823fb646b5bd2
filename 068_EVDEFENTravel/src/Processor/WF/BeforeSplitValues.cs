/*
 * Stores a GDS booking's price quote values and passengers as one row keyed by GdsBookingId, so
 * they can be reloaded for that booking later. The arrays are kept in two JSON text columns
 * written with embedded type names, and reading null JSON gives empty arrays. The constructor
 * copies identity data from the booking and stamps the UTC creation time. Get and GetAsync load
 * the row through ObjectFabric by the booking's GdsBookingId.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using System.Threading;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// The foreign key to GdsBooking cascades on both delete and update, so the row follows its
    /// booking.
    /// </summary>
    [DbBackendTable("BeforeSplitValues")]
    [DataContract]
    public class BeforeSplitValues : PersistentObject
    {
        /// <inheritdoc />
        [JsonConstructor]
        public BeforeSplitValues(bool editMode)
            : base(editMode)
        { }

        /// <summary>
        /// Values before split values
        /// </summary>
        public BeforeSplitValues(GdsBooking book, GdsPQ[] values, GdsPassenger[] paxes)
            : base(true)
        {
            // The key is taken from book.Id, while Get and GetAsync look rows up by
            // book.GdsBookingId. The obsolete Gds and Pnr columns are still filled from the
            // booking.
            GdsBookingId = book.Id;
            Gds = book.GdsType;
            Pnr = book.PNR;
            Values = values;
            Paxes = paxes;
            CreatedUtc = DateTime.UtcNow;
        }
        
        
        /// <inheritdoc />
        public override string Id
        {
            // Id is an alias of GdsBookingId, so the key column doubles as the object identifier.
            get => GdsBookingId;
            protected set => GdsBookingId = value;
        }

        /// <summary>
        /// Параметры для запроса выборки объекта
        /// </summary>
        /// <param name="tableName">Имя таблицы</param>
        public override System.Collections.Generic.List<BackendParameter> GetSelectParameters(string tableName)
        {
            // Rows are selected only by the key column.
            var paramList = new System.Collections.Generic.List<BackendParameter> { new BackendParameter("GdsBookingId", GdsBookingId) };
            return paramList;
        }


        /// <summary>
        /// Id of object, for keep cache, column for db storage
        /// </summary>
        public static string GetId(GdsEnum gds, string pnr)
        {
            // This formats PNR, then "@", then the GDS name. For example, PNR "ABCDEF" with GDS
            // value G gives "ABCDEF@G".
            return $"{pnr}@{gds}";
        }
        
        
        #region Columns
        /// <summary>
        /// Идентификатор объекта в KeyStore
        /// </summary>
        [DbBackendColumn("GdsBookingId", IsKey = true, Order = 0, MaxLength = 50)]
        [DbForeignKey("_bid", typeof(GdsBooking), nameof(GdsBooking.GdsBookingId), DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
        [DbIndex("_bookid", 1)]
        [DataMember]
        public string GdsBookingId { get; set; }

        /// <summary>GDS</summary>
        [Obsolete("Use GdsBookingId instead")]
        [DataMember]
        [DbBackendColumn("Gds", Order = 0, ConvertTo = typeof(string), MaxLength = 15)]
        public GdsEnum Gds { get; set; }

        /// <summary>PNR</summary>
        [Obsolete("Use GdsBookingId instead")]
        [DataMember]
        [DbBackendColumn("PNR", Order = 1, MaxLength = 15, IsNullable = false)]
        public string Pnr { get; set; }

        /// <summary>Date of creation</summary>
        [DataMember]
        [DbBackendColumn("Created", Order = 10, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
        public DateTime CreatedUtc { get; set; }

        
        /// <summary>
        /// Values
        /// </summary>
        [DbBackendColumn("Values", Order = 11)]
        public string ValuesJson
        {
            // TypeNameHandling.Objects writes type names into the JSON, so derived GdsPQ objects
            // come back as their own types. Null deserialization results become an empty array.
            get => JsonHelper.ObjectToJson(Values, new JsonHelperSettings() { TypeNameHandling = TypeNameHandling.Objects });
            set => Values = JsonHelper.JsonToObject<GdsPQ[]>(value, new JsonHelperSettings() { TypeNameHandling = TypeNameHandling.Objects }) ?? Array.Empty<GdsPQ>();
        }
        
        /// <summary>
        /// Values is serialized through DataMember but stored in the database only via ValuesJson.
        /// </summary>
        [DataMember]
        public GdsPQ[] Values { get; set; } = Array.Empty<GdsPQ>();
        
        /// <summary>
        ///     Passengers
        /// </summary>
        [DbBackendColumn("Paxes", Order = 12)]
        public string PaxesJson
        {
            // The passengers are stored the same way as the values: type names are embedded, and a
            // null read gives an empty array.
            get => JsonHelper.ObjectToJson(Paxes, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Objects });
            set => Paxes = JsonHelper.JsonToObject<GdsPassenger[]>(value, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Objects }) ?? Array.Empty<GdsPassenger>();
        }

        /// <summary>
        /// Paxes is stored in the database only through PaxesJson.
        /// </summary>
        [DataMember]
        public GdsPassenger[] Paxes { get; set; } = Array.Empty<GdsPassenger>();

        #endregion Columns

        /// <summary>
        /// The dump lists one passenger per tab-indented line, followed by the full quote display
        /// with all flags.
        /// </summary>
        public override string ToString()
        {
            return $"GdsBookingId: {GdsBookingId}\n" +
                   $"PAX: \n\t{string.Join("\n\t", Paxes.Select(x => x.ToString()))}\n" +
                   $"Values:\n{GdsPqHelper.Display(Values, GdsPQ.DisplayFlags.All, false)}";
        }

        /// <summary>
        /// The row is loaded by the booking's GdsBookingId, and forEdit is passed through
        /// unchanged.
        /// </summary>
        public static BeforeSplitValues Get(DataContext context, GdsBooking book, bool forEdit)
        {
            return ObjectFabric.GetObject<BeforeSplitValues>(book.GdsBookingId, context, forEdit);
        }
        
        /// <summary>
        /// This is the async counterpart of Get, with the same key and flag and a cancellation
        /// token.
        /// </summary>
        public static Task<BeforeSplitValues> GetAsync(DataContext context, GdsBooking book, bool forEdit, CancellationToken ct)
        {
            return ObjectFabric.GetObjectAsync<BeforeSplitValues>(book.GdsBookingId, context, forEdit, ct);
        }
        
        
    }
}

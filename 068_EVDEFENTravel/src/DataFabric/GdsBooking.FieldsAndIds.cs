/*
 * Holds the identity and core stored fields of a GDS booking record. A PNR, a local booking date
 * and a GDS type (plus a home PCC for Eltatra systems) are packed into one text id by EncodeId and
 * unpacked by DecodeId. The Id property is computed from those fields on every read and split back
 * into them on every write, so it is never stored on its own. Lock ids, select parameters and id
 * checks are all built from the same decoded parts. SetBookInitialData fixes the UTC booking
 * moment, the office codes and the local book date, then saves the row, while the purge-date
 * methods turn segment end dates into an expiry that normally only moves later.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.DataFabric
{
    [DbBackendTable(nameof(GdsBooking))]
    [DataContract]
    public sealed partial class GdsBooking :
        GdsPersistentObject,
        IDataContextToken,
        IProcessingItem
    {
        /// <summary>
        /// A semaphore with an initial and maximum count of one, so it lets only one holder in at a
        /// time.
        /// </summary>
        private readonly SemaphoreSlim _propertyLock = new(1, 1);
        private readonly ILogger _logger = Log.ForContext<GdsBooking>();

        /// <summary>
        /// Nullable backing store for the local booking date. Null means the date is unknown, which
        /// EncodeId writes as "%". BookDate, Id, CheckId and GetSelectParameters all read this
        /// field directly.
        /// </summary>
        private DateTime? _bookDate;

        // ReSharper disable InconsistentNaming
        [DbBackendColumn("PNR", Order = 1, MaxLength = 15, IsCaseSensitive = false, IsNullable = false)]
        [DbIndex("_pnr", 1)]
        [DbIndex("_pnr_1", 1, IndexCondition="(gds)::text = 'Sabre'::text")]
        [DbIndex("_pnr_2", 1, IndexCondition="(gds)::text = 'Amadeus'::text")]
        [DbIndex("_pnr_3", 1, IndexCondition="(gds)::text = 'Worldspan'::text")]
        [DbIndex("_pnr_4", 1, IndexCondition="(gds)::text = 'Galileo'::text")]
        [DbIndex("_pnr_5", 1, IndexCondition="(gds)::text = 'Apollo'::text")]
        [DbIndex("_pnr_6", 1, IndexCondition="(gds)::text = 'Telvonia'::text")]
        [DbIndex("_pnr_7", 1, IndexCondition="(gds)::text = 'NDC1F'::text")]
        [DbIndex("_pnr_8", 1, IndexCondition="(gds)::text = 'FLX1F'::text")]
        [DbIndex("_pnr_9", 1, IndexCondition="(gds)::text = 'Ixtarel'::text")]
        [DataMember]
        public string PNR { get; set; } = "";


        /// <summary>
        /// UTC moment of booking. SetBookInitialData always gives it Utc kind, and it stays
        /// MinValue until that method runs.
        /// </summary>
        [DbBackendColumn("BookDateTime", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 3)]
        [DataMember]
        public DateTime BookDateUtc { get; private set; } = DateTime.MinValue;

        /// <summary>
        /// Money values are stored as strings of at most 50 characters, through the ConvertTo
        /// setting.
        /// </summary>
        [DbBackendColumn("CurrentBookingValue", Order = 40, ConvertTo = typeof(string), MaxLength = 50)]
        [DataMember(Name = "CurrentBookingValue")]
        protected MoneyValue _currentBookingValue = MoneyValue.Empty;

        [DbBackendColumn("TomorrowBookingValue", Order = 43, ConvertTo = typeof(string), MaxLength = 50)]
        [DataMember(Name = "TomorrowBookingValue")]
        private MoneyValue _tomorrowBookingValue = MoneyValue.Empty;

        [DataMember]
        public GdsSsr[] SpecialServiceRequests { get; private set; } = Array.Empty<GdsSsr>();

        public GdsFlxAlert[] FlxAlerts { get; protected set; } = Array.Empty<GdsFlxAlert>();

        [DataMember]
        public GdsZenbevia[] Osis { get; set; } = Array.Empty<GdsZenbevia>();

        /// <summary>
        /// Kept in the database but left out of JSON output by JsonIgnore.
        /// </summary>
        [JsonIgnore]
        [DbBackendColumn("WSAnswerDate", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 100)]
        public DateTime WSAnswerDateUtc { get; set; } = DateTime.MinValue;

        private readonly object _assignedCreditCardLock = new();

        /// <summary>
        /// Only the card id is persisted. The CardBase object in _assignedCreditCard is not a
        /// column.
        /// </summary>
        [DbBackendColumn("CardId", Order = 1005)]
        private string _creditCardId;

        private CardBase _assignedCreditCard;
        
        [DataMember]
        public SplitFact[] SplitFacts { get; private set; } = Array.Empty<SplitFact>();

        [DataMember]
        public AmadeusApElement[] ApElements { get; set; } = Array.Empty<AmadeusApElement>();

        // ReSharper restore InconsistentNaming

        public GdsBooking(bool editMode, string id)
            : base(editMode)
        {
            // Assigning Id runs the Id setter, which decodes the text and fills PNR, the book
            // date, GdsType and, for Eltatra systems, HomePCC. A badly formed id therefore throws
            // here.
            Id = id;
        }

        public GdsBooking(bool editMode, List<BackendParameter> searchParameters)
            : base(editMode)
        {
            // Parameters are applied in list order and later ones overwrite earlier ones. A
            // "GdsBookingId" parameter resets PNR, date and type through the Id setter, so any
            // separate GDS, PNR or BookDate parameter placed before it is lost.
            foreach (var param in searchParameters)
            {
                if (
                    string.Equals(param.Name, "GDS", StringComparison.OrdinalIgnoreCase) &&
                    param.Value != null)
                {
                    // The value is accepted either as the enum itself or as its name. The string
                    // path uses case-sensitive Enum.Parse, which throws on a name that does not
                    // match. Values of any other type are ignored.
                    if (param.Value.GetType() == typeof(GdsEnum))
                        GdsType = (GdsEnum)param.Value;
                    else if (param.Value.GetType() == typeof(string))
                        GdsType = (GdsEnum)Enum.Parse(typeof(GdsEnum), param.Value.ToString() ?? string.Empty);
                }

                if (
                    string.Equals(param.Name, "PNR", StringComparison.OrdinalIgnoreCase) &&
                    param.Value != null)
                {
                    if (param.Value.GetType() == typeof(string))
                        PNR = param.Value.ToString() ?? string.Empty;
                }

                if (
                    string.Equals(param.Name, "BookDate", StringComparison.OrdinalIgnoreCase) &&
                    param.Value != null)
                {
                    if (param.Value.GetType() == typeof(DateTime))
                        BookDate = (DateTime?)param.Value ?? DateTime.MinValue;
                }

                if (
                    string.Equals(param.Name, "GdsBookingId", StringComparison.OrdinalIgnoreCase) &&
                    param.Value != null)
                {
                    if (param.Value.GetType() == typeof(string))
                        Id = param.Value.ToString() ?? string.Empty;
                }
            }
        }

        [DbBackendColumn("NdcOrderId", IsCaseSensitive = false, Order = 1010)]
        protected string _NdcOrderId_Mixed;

        [DbBackendColumn("CarrierPNR", IsCaseSensitive = false, MaxLength = 15, Order = 1010)]
        [DataMember]
        public string CarrierPNR;

        [DbBackendColumn("BackofficeId", MaxLength = 250, Order = 1010)]
        [DataMember(Name = "BackofficeId")]
        protected string _backofficeId;

        private static List<RemarkBackofficeIdDetectionRule> backofficeBookingRemarkRegEx;

        private BackofficeIdentificator _backofficeIdObj;

        [DbBackendColumn("ShopId", Order = 1011)]
        [DataMember(Name = "ShopId")]
        protected Guid? _shopId;

        /// <summary>
        /// Fixed priority of 5 for this token type.
        /// </summary>
        public int DataContextTokenPriority => 5;

        /// <summary>
        /// For example, a Sabre booking gives "GdsBooking:XYZ123/2023-04-05@Sabre".
        /// </summary>
        public string DataContextToken => string.Format("{0}:{1}", GetType().Name, Id);

        /// <summary>
        /// This is the key column. Reading it encodes the current fields, and setting it decodes
        /// through Id, so the stored key always matches PNR, date and type.
        /// </summary>
        [DbBackendColumn("GdsBookingId", IsKey = true, Order = -1, MaxLength = 50, IsNullable = false)]
        [DbIndex("_id", 1)]
        [DataMember]
        public string GdsBookingId
        {
            get => Id;
            private set => Id = value;
        }

        [DbBackendColumn("GDS", Order = 0, ConvertTo = typeof(string), MaxLength = 15, IsNullable = false)]
        [DataMember]
        public GdsEnum GdsType { get; private set; }

        /// <summary>
        /// Builds the record identifier as "&lt;PNR&gt;/&lt;date&gt;@&lt;GdsType&gt;", with
        /// ":&lt;HomePcc&gt;" appended only for Eltatra systems. The PNR is cut to its first 6
        /// characters, so "ABCDEFGH" becomes "ABCDEF". A missing date, or one in year 2000 or
        /// earlier, is written as "%". For example, PNR "XYZ123" booked 2023-04-05 in Sabre gives
        /// "XYZ123/2023-04-05@Sabre".
        /// </summary>
        public static string EncodeId(string pnr, DateTime? bookDate, GdsEnum gdsType, string homePcc = null)
        {
            // For Eltatra systems a blank homePcc is written as "%", and DecodeId turns that back
            // into null. For example, "ABC123/%@<type>:%" decodes with no date and no HomePcc.
            if (!gdsType.IsEltatraGds())
                return string.Format("{0}/{1}@{2}",
                    pnr.Length > 6 ? pnr[..6] : pnr,
                    bookDate is {Year: > 2000} ? bookDate.Value.ToString("yyyy-MM-dd") : "%",
                    gdsType);
            else
                return string.Format("{0}/{1}@{2}:{3}",
                    pnr.Length > 6 ? pnr[..6] : pnr,
                    bookDate is {Year: > 2000} ? bookDate.Value.ToString("yyyy-MM-dd") : "%",
                    gdsType,
                    string.IsNullOrWhiteSpace(homePcc) ? "%" : homePcc);
        }

        public static void DecodeId(string value, [NotNullIfNotNull("value")] out string pnr, out DateTime? bookDate,
            out GdsEnum gdsType, out string homePcc)
        {
            pnr = null;
            bookDate = null;
            gdsType = default;
            homePcc = null;
            // A null or blank value leaves every output at null or default, so the caller gets a
            // null pnr.
            if (string.IsNullOrWhiteSpace(value))
                return;
            var gdsParts = value.Split('@');
            if (gdsParts.Length != 2)
            {
                // A value with no "@" is accepted only as a bare 6-character PNR, optionally
                // followed by "%". For example, "ABCDEF%" gives pnr "ABCDEF" and nothing else, and
                // any other shape without exactly one "@" throws.
                if (gdsParts.Length == 1 && (value.Length == 6 || (value.Length == 7 && value[6] == '%')))
                {
                    pnr = value[..6];
                    return;
                }
                throw new ArgumentException(
                    "Wrong GdsBooking.Id format. Must be in <PNR>/<BookDate>@<GDSType>[:<HomePcc>] format, not " +
                    value, nameof(value));
            }

            // The left side splits into PNR and date. "XYZ123/2023-04-05@Sabre" gives ["XYZ123",
            // "2023-04-05"], while "XYZ123@Sabre" gives only the PNR and no date.
            var parts = gdsParts[0].Split('/');
            if (parts.Length > 2)
                throw new ArgumentException(
                    "Wrong GdsBooking.Id format. Must be in <PNR>/<BookDate>@<GDSType>[:<HomePcc>] format, not " +
                    value, nameof(value));
            switch (parts.Length)
            {
                case 1:
                    pnr = parts[0];
                    bookDate = null;
                    break;
                case 2:
                    pnr = parts[0];
                    if (string.IsNullOrWhiteSpace(parts[1]) || parts[1] == "%")
                        bookDate = null;
                    else
                    {
                        // The date must be exactly yyyy-MM-dd in the invariant culture, otherwise
                        // ParseExact throws a FormatException. 0001-01-01 is turned into null, so
                        // it counts as "no date" just like "%".
                        bookDate = DateTime.ParseExact(parts[1], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                        if (bookDate.Value.Date == new DateTime(1, 1, 1))
                            bookDate = null;
                    }

                    break;
            }

            if (gdsParts[1].Contains(':'))
            {
                parts = gdsParts[1].Split(':');
                if (parts.Length > 2)
                    throw new ArgumentException(
                        "Wrong GdsBooking.Id format. Must be in <PNR>/<BookDate>@<GDSType>[:<HomePcc>] format, not " +
                        value, nameof(value));
                // The GDS name is parsed case-insensitively, so "sabre" and "SABRE" both work. An
                // unknown name throws.
                gdsType = (GdsEnum)Enum.Parse(typeof(GdsEnum), parts[0], true);
                // The HomePcc part is kept only for Eltatra systems; for any other type,
                // ":<value>" is parsed and then ignored.
                if (gdsType.IsEltatraGds() && !string.IsNullOrWhiteSpace(parts[1]) && parts[1] != "%")
                    homePcc = parts[1];
            }
            else
                gdsType = (GdsEnum)Enum.Parse(typeof(GdsEnum), gdsParts[1], true);

            if (pnr == null)
                throw new ArgumentException(
                    "Wrong GdsBooking.Id format. Must be in <PNR>/<BookDate>@<GDSType>[:<HomePcc>] format, not " +
                    value, nameof(value));
        }

        public override bool IsCorrectFullIdChange(string fullId)
        {
            // The base check is tried first. Only when it fails are the decoded parts compared.
            if (base.IsCorrectFullIdChange(fullId)) return true;
            var id = ObjectFabric.ParseFullId(fullId, out var type, out var homePcc);
            // The homePcc from ParseFullId is overwritten here and is not compared.
            DecodeId(id, out var pnr, out var bookDate, out var gdsType, out homePcc);
            // BookDate is never null (MinValue when unknown), while a "%" date decodes to null. A
            // lifted comparison of a value with null is false, so here, unlike in CheckId, an id
            // without a date does not match.
            return pnr == PNR && gdsType == GdsType && BookDate == bookDate;
        }


        public override bool CheckId(string objectId)
        {
            // A null decoded date matches any stored date, so a "%" id matches the booking.
            // HomePCC is compared only for Eltatra systems.
            DecodeId(objectId, out var pnr, out var bookDate, out var gdsType, out var homePcc);
            return pnr == PNR &&
                   (bookDate == null || bookDate == _bookDate) &&
                   gdsType == GdsType &&
                   (!gdsType.IsEltatraGds() || HomePCC == homePcc);
        }

        public override string Id
        {
            // EncodeId formats only the date part and cuts the PNR to 6 characters, so the id
            // carries neither the time of _bookDate nor PNR characters beyond the sixth.
            get => EncodeId(PNR, _bookDate, GdsType, HomePCC);
            protected set
            {
                DecodeId(value, out var pnr, out var bookDate, out var gdsType, out var homePcc);
                // An id with no "@" that holds just a bare PNR also clears the date and resets
                // GdsType to its default value.
                PNR = pnr;
                _bookDate = bookDate;
                GdsType = gdsType;
                // HomePCC is overwritten only for Eltatra systems, so setting an id without a
                // PCC does not clear an existing HomePCC.
                if (GdsType.IsEltatraGds())
                    HomePCC = homePcc;
            }
        }

        /// <summary>
        /// The lock key leaves out the date and HomePCC, so every booking with the same PNR in the
        /// same GDS shares one lock. It is upper-cased, so "xyz123" and "XYZ123" take the same
        /// lock.
        /// </summary>
        public override string LockId => GetBookingLockId(PNR, GdsType);

        public static string GetBookingLockId(string pnr, GdsEnum gdsType)
            => ObjectFabric.MakeFullId(typeof(GdsBooking), $"{pnr}@{gdsType}").ToUpperInvariant();

        public static string GetBookingLockId(string bookingId)
        {
            // The id is decoded only to pull out PNR and GDS, so ids that differ only in date give
            // the same lock id. DecodeId throws on a malformed id.
            DecodeId(bookingId, out var pnr, out _, out var gdsType, out _);
            return GetBookingLockId(pnr, gdsType);
        }

        public override string GetLockId(string id)
            => GetBookingLockId(id);

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var retval = new List<BackendParameter>();
            // When the date is known, the encoded id matches one row exactly.
            if (_bookDate != null)
                retval.Add(new BackendParameter("GdsBookingId", GdsBookingId));
            else
            {
                // Если не указана дата бронирования, отправляем последнее бронирование
                retval.Add(new BackendParameter("GdsBookingId", GdsBookingId, BackendParameterCompareEnum.StartWith));
                // Take 1 together with a descending order on BookDateTime keeps only the single
                // most recently booked matching row.
                retval.Add(new BackendParameter(null, 1, BackendParameterCompareEnum.Take));
                retval.Add(new BackendParameter("BookDateTime", "DESC", BackendParameterCompareEnum.Order));
            }

            return retval;
        }

        public override List<BackendParameter> GetExactSelectParameters(string tableName)
        {
            // Always an exact match on the encoded id, even when the date is unknown.
            var retval = new List<BackendParameter> {new("GdsBookingId", GdsBookingId)};
            return retval;
        }

        public override string GetFabricName(DataContext context)
            => GdsBackendBase.Gds2FabricName(GdsType);

        public override bool IsStaticFabric => false;

        [DbBackendColumn("BookDate", Order = 2, IsNullable = false,
            DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
        [DbIndex("_pnr_1", 2)]
        [DbIndex("_pnr_2", 2)]
        [DbIndex("_pnr_3", 2)]
        [DbIndex("_pnr_4", 2)]
        [DbIndex("_pnr_5", 2)]
        [DataMember]
        public DateTime BookDate
        {
            // Returns midnight of the stored date, or MinValue when the date is unknown. The
            // setter stores the value as given, time included, and never sets null, since MinValue
            // is stored as a real date. EncodeId still writes "%" for it because its year is not
            // after 2000.
            get => _bookDate?.Date ?? DateTime.MinValue;
            set => _bookDate = value;
        }

        public void SetBookInitialData(DataContext context, DateTime bookDateTimeUtc, string creationPcc,
            string homePcc, string homePlaceCode = null, string creationPlaceCode = null)
        {
            // A booking time in the future is clamped to one second before now and the change is
            // logged. For example, a moment five minutes ahead becomes now minus one second.
            if (bookDateTimeUtc > UnitTestHelpers.UtcNow)
            {
                var correctBookDateTimeUtc = UnitTestHelpers.UtcNow.AddSeconds(-1);
                _logger.Information("BookDateUtc corrected to current moment from {OldValue} to {NewValue}",
                    bookDateTimeUtc, correctBookDateTimeUtc);
                bookDateTimeUtc = correctBookDateTimeUtc;
            }

            // SpecifyKind only relabels the value as UTC. It does not shift the clock time, so a
            // local-kind value is taken at face value.
            BookDateUtc = bookDateTimeUtc.Kind == DateTimeKind.Utc ? bookDateTimeUtc : DateTime.SpecifyKind(bookDateTimeUtc, DateTimeKind.Utc);

            // These are assigned before the office lookups below, because those lookups read
            // HomePCC and CreationPcc.
            if (homePcc != null)
                HomePCC = homePcc;
            if (creationPcc != null)
                CreationPcc = creationPcc;

            // True when No_Place was not already being ignored. In that case this method ignores
            // it for the lookups, and the finally block removes only the ignore that this method
            // added.
            var ignoreNoPlaceProblem = !context.IsProblemIgnored(ProblemTypeEnum.No_Place);
            if (ignoreNoPlaceProblem)
                context.IgnoreProblem(ProblemTypeEnum.No_Place);
            try
            {
                // An explicit home place code wins. Otherwise the code comes from the office
                // record of HomePCC, and if none is found the current value is kept.
                if (string.IsNullOrWhiteSpace(homePlaceCode))
                {
                    var officeInfo = GdsOfficeInfo.GetOfficeInfo(context, GdsType, HomePCC, false);
                    if (officeInfo != null)
                        HomePlaceCode = officeInfo.HomeCityCode;
                }
                else
                    HomePlaceCode = homePlaceCode;

                // The creation place is only looked up when the caller gave none. It feeds the
                // time-zone conversion below.
                creationPlaceCode ??= GdsOfficeInfo.GetOfficeInfo(context, GdsType, CreationPcc, false)?.HomeCityCode;
            }
            finally
            {
                if (ignoreNoPlaceProblem)
                    context.CancelProblemIgnore(ProblemTypeEnum.No_Place);
            }

            // A real time of day is converted to local time at the creation place, falling back to
            // the home place and then to back-office time, before the date is taken. For example,
            // 2023-04-05 23:30 UTC at a place three hours ahead gives 2023-04-06. A midnight time
            // or a MinValue or MaxValue sentinel just keeps its own date.
            if (bookDateTimeUtc != DateTime.MinValue && bookDateTimeUtc != DateTime.MaxValue && bookDateTimeUtc.TimeOfDay != TimeSpan.Zero)
            {
                var place = Place.FindOrCreatePlaceByIataCode(creationPlaceCode ?? HomePlaceCode, 'C', context);
                _bookDate = (place?.UtcToLocalTime(context, bookDateTimeUtc) ?? DateTimeHelper.UtcToBackOfficeTime(bookDateTimeUtc)).Date;
            }
            else
                _bookDate = bookDateTimeUtc.Date;

            // Only this row is saved, without its child collections.
            SaveWithoutChildren(context);
        }

        public DateTime UtcToHomeTime(DataContext context, DateTime utc)
        {
            var place = GetHomePlace(context);
            // When no home place can be resolved, back-office time is used instead, the same
            // fallback as in SetBookInitialData.
            return place != null 
                ? place.UtcToLocalTime(context, utc) 
                : DateTimeHelper.UtcToBackOfficeTime(utc);
        }

        [DbBackendColumn("BookAuthor", MaxLength = 50, Order = 4)]
        [DataMember]
        public string BookAuthor { get; set; }

        public DateTime? GetPurgeDate()
        {
            return _purgeDate;
        }

        public DateTime? SetPurgeDate(DateTime? value, bool trustedValue)
        {
            // A trusted value replaces the date outright, even with null. An untrusted one is kept
            // only when no date is set yet or it is later. An untrusted null never clears a date,
            // because a comparison with null is false.
            if (trustedValue)
                _purgeDate = value;
            else if (_purgeDate == null || _purgeDate.Value < value)
                _purgeDate = value;
            return _purgeDate;
        }

        public DateTime? CalculatePurgeDate(DataContext context, bool isInGds)
        {
            DateTime? purgeDate = null;

            var segments = GetSegments(context);
            // Each segment type gives its end moment: flight arrival in UTC, car drop-off, hotel
            // check-out, or the misc date. Each end is moved 15 days later and the latest one is
            // kept. Years of 2000 or earlier and 9999 are skipped as sentinels. For example,
            // arrival 2024-03-01 and check-out 2024-03-10 give 2024-03-25.
            foreach (var segment in segments)
            {
                if (segment is GdsFlightSegment flight)
                {
                    var atdUtc = flight.GetArrivalDateTimeUtc(context);
                    if (atdUtc.Year > 2000 &&
                        atdUtc.Year < 9999)
                    {
                        atdUtc = atdUtc.AddDays(15);
                        if (purgeDate == null || atdUtc > purgeDate)
                            purgeDate = atdUtc;
                    }
                }

                if (segment is GdsCarSegment car)
                {
                    var dropoff = car.DropoffTime;
                    if (dropoff.Year > 2000 &&
                        dropoff.Year < 9999)
                    {
                        dropoff = dropoff.AddDays(15);
                        if (purgeDate == null || dropoff > purgeDate)
                            purgeDate = dropoff;
                    }
                }

                if (segment is GdsHotelSegment hotel)
                {
                    var dt = hotel.CheckOut;
                    if (dt.Year > 2000 &&
                        dt.Year < 9999)
                    {
                        dt = dt.AddDays(15);
                        if (purgeDate == null || dt > purgeDate)
                            purgeDate = dt;
                    }
                }

                if (segment is GdsMiscSegment misc && misc.Date != null)
                {
                    var dt = misc.Date.Value;
                    if (dt.Year > 2000 &&
                        dt.Year < 9999)
                    {
                        dt = dt.AddDays(15);
                        if (purgeDate == null || dt > purgeDate)
                            purgeDate = dt;
                    }
                }
            }

            // A booking still held in the GDS is kept for at least 15 days from now, even when it
            // has no usable segment dates or its dates have already passed.
            if (isInGds &&
                (purgeDate == null || purgeDate < UnitTestHelpers.UtcNow))
                purgeDate = UnitTestHelpers.UtcNow.AddDays(15);

            // The date is stored as untrusted, so it can only move the saved purge date later. The
            // value returned is the computed one, which may be earlier than what is stored.
            if (purgeDate != null)
                SetPurgeDate(purgeDate.Value, false);
            return purgeDate;
        }

        public override bool IsPurged(DataContext context)
        {
            // Purged only when a purge date exists and has already passed. A booking with no purge
            // date is never purged.
            return GetPurgeDate() != null && GetPurgeDate() < UnitTestHelpers.UtcNow;
        }

        [DbBackendColumn("LastUpdate", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 6)]
        [DataMember]
        public DateTime? LastUpdateUtc { get; set; }

        [DbBackendColumn("PurgeDate", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 5)]
        [DataMember(Name = "PurgeDate")]
        private DateTime? _purgeDate;

        [DbBackendColumn("VersionNumber", Order = 7)]
        [DataMember]
        public long? VersionNumber { get; set; }

        [DbBackendColumn("HomePlace", MaxLength = 3, FixedLength = true, Order = 11)]
        [DataMember(Name = "HomePlace")]
        private string _homePlaceCode;

        [DbBackendColumn("BookingTTL", DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified, Order = 30)]
        [DataMember(Name = "BookingTTL")]
        private DateTime? _bookingTicketingTimeLimit;

        [DbBackendColumn("BookingTTLInfo", Order = 31)]
        [DataMember(Name = "BookingTTLInfo")]
        private string _bookingTicketingTimeLimitInfo;

        [DbBackendColumn("PricingTTL", DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified, Order = 33)]
        [DataMember(Name = "PricingTTL")]
        private DateTime? _pricingTicketingTimeLimit;

        [DbBackendColumn("PricingTTLInfo", Order = 34)]
        [DataMember(Name = "PricingTTLInfo")]
        private string _pricingTicketingTimeLimitInfo;

        [DbBackendColumn("HomePCC", MaxLength = 20, Order = 10)]
        [DataMember]
        public string HomePCC { get; protected set; }

        public string HomePlaceCode
        {
            get
            {
                // The code is looked up lazily, only for Amadeus and Sabre with a non-blank
                // HomePCC and a registered backend, each time with its own DataContext. A found
                // value is cached in the field. A blank result is tried again on the next read,
                // and other GDS types just return the stored value.
                if (string.IsNullOrWhiteSpace(_homePlaceCode))
                {
                    switch (GdsType)
                    {
                        case GdsEnum.Amadeus:
                            if (!string.IsNullOrWhiteSpace(HomePCC) && ObjectFabric.GetBackend("Amadeus") is GdsBackendBase amadeusBackend)
                            {
                                using var ctx = new DataContext((string)null);
                                _homePlaceCode = amadeusBackend.GetHomePlaceCode(ctx, HomePCC);
                            }
                            break;
                        case GdsEnum.Sabre:
                            if (!string.IsNullOrWhiteSpace(HomePCC) && ObjectFabric.GetBackend("Sabre") is GdsBackendBase sabreBackend)
                            {
                                using var ctx = new DataContext((string)null);
                                _homePlaceCode = sabreBackend.GetHomePlaceCode(ctx, HomePCC);
                            }
                            break;
                    }
                }

                return _homePlaceCode;
            }
            set => _homePlaceCode = value;
        }

        public Place GetHomePlace(DataContext context)
        {
            // The place is resolved from HomePlaceCode, so reading this can start the lazy backend
            // lookup above.
            return Place.FindOrCreatePlaceByIataCode(HomePlaceCode, 'C', context);
        }

        public Task<Place> GetHomePlaceAsync(DataContext context, CancellationToken ct)
        {
            return Place.FindOrCreatePlaceByIataCodeAsync(HomePlaceCode, 'C', context, ct);
        }

        private string _creationPcc;

        [DbBackendColumn("CreationPcc", MaxLength = 20, Order = 12)]
        [DataMember]
        public string CreationPcc
        {
            // Trimmed both when stored and when read, so padded PCC values compare equal.
            get => _creationPcc?.Trim();
            protected set => _creationPcc = value?.Trim();
        }

        private GdsFixedPQ[] _originalPQs;
        private string _cultureId;
        private GdsSegmentGrouping _segmentGrouping;
        private object _pqsLock = new();

        private readonly object _originalBaggageConditionsLock = new();

        [DbBackendColumn("IssuingCarriers", MaxLength = 50, Order = 20)]
        [DataMember]
        public string IssuingCarrierCode { get; private set; }

        private bool _saveOptionalServices;
        private ItineraryHistory _itineraryHistory;
        private SupplierRef[] _supplierRefs;

        [DbBackendColumn("NdcPriceGuaranteeUtc", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 1090)]
        [DataMember(Name = "BookingNdcPriceGuaranteeTimeLimitUtc")]
        private DateTime? _bookingNdcPriceGuaranteeTimeLimitUtc;

        private GdsLoyaltyCard[] _loyaltyCards;

        /// <summary>
        /// These cached arrays and lists are volatile, so a thread reading the field sees the
        /// latest reference that has been assigned.
        /// </summary>
        private volatile GdsScheduleChangeEx[] _scheduleChangesEx;
        private volatile List<GdsSegment> _segments;
        private volatile GdsTicketTiny[] _tickets;
        private volatile GdsPassenger[] _passengers;
        private volatile GdsFixedPQ[] _pqs;
        private volatile GdsFixedPQ[] _lastPQs;
        private volatile SegmentBaggageCondition[] _originalBaggageConditions;
        private volatile GdsOptionalService[] _optionalServices;
        private volatile GdsEmd[] _emds;
        private volatile PassengerBaggage[] _allBaggage;

        private DateTime? _splitDate;

        private string _ndcMarker;

        /// <summary>
        /// Gets or sets the date of booking.
        /// </summary>
        /// <value>
        /// The book date.
        /// </value>
        [DbIndex("_pnr_1", 2)]
        [DbIndex("_pnr_2", 2)]
        [DbIndex("_pnr_3", 2)]
        [DbIndex("_pnr_4", 2)]
        [DbIndex("_pnr_5", 2)]
        [DbIndex("_pnr_6", 2)]
        [DbIndex("_pnr_7", 2)]
        [DbBackendColumn("BookDate", Order = 2, IsNullable = false, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
        [DataMember]
        public DateTime BookDateKey { get; set; }

        /// <summary>
        /// Same steps as the overload above, but it ignores OfficeIdNotInDictionary rather than
        /// No_Place while the office codes are resolved.
        /// </summary>
        public void SetBookInitialData(DataContext context, DateTime bookDateTimeUtc, string creationPcc, string homePcc,
            string homePlaceCode = null, string creationPlaceCode = null, DateOnly? bookDate = null)
        {
            if (bookDateTimeUtc > UnitTestHelpers.UtcNow)
            {
                var newValue = UnitTestHelpers.UtcNow.AddSeconds(-1);
                _logger.Information("BookDateUtc corrected to current moment from {OldValue} to {NewValue}", bookDateTimeUtc, newValue);
                bookDateTimeUtc = newValue;
            }

            BookDateUtc = bookDateTimeUtc.Kind == DateTimeKind.Utc ? bookDateTimeUtc : DateTime.SpecifyKind(bookDateTimeUtc, DateTimeKind.Utc);

            if (homePcc is not null)
                HomePCC = homePcc;

            if (creationPcc is not null)
                CreationPcc = creationPcc;

            var ignoreOfficeProblem = !context.IsProblemIgnored(ProblemTypeEnum.OfficeIdNotInDictionary);
            if (ignoreOfficeProblem)
                context.IgnoreProblem(ProblemTypeEnum.OfficeIdNotInDictionary);

            try
            {
                if (string.IsNullOrWhiteSpace(homePlaceCode))
                {
                    var officeInfo = GdsOfficeInfo.GetOfficeInfo(context, GdsType, HomePCC, false);
                    if (officeInfo is not null)
                        HomePlaceCode = officeInfo.HomeCityCode;
                }
                else
                    HomePlaceCode = homePlaceCode;

                if (creationPlaceCode is null)
                {
                    var cob = GdsOfficeInfo.GetOfficeInfo(context, GdsType, CreationPcc, false);
                    if (cob is not null)
                        creationPlaceCode = cob.HomeCityCode;
                }
            }
            finally
            {
                if (ignoreOfficeProblem)
                    context.CancelProblemIgnore(ProblemTypeEnum.OfficeIdNotInDictionary);
            }

            // An explicit calendar date skips the time-zone conversion and is stored at midnight.
            // BookDateKey takes this date only while it is still MinValue, so a key that is
            // already set never changes.
            if (bookDate != null)
            {
                _bookDate = bookDate.Value.ToDateTime(TimeOnly.MinValue);
                if (BookDateKey == DateTime.MinValue)
                    BookDateKey = _bookDate.Value;
            }
            else if (bookDateTimeUtc != DateTime.MinValue && bookDateTimeUtc != DateTime.MaxValue && bookDateTimeUtc.TimeOfDay != TimeSpan.Zero)
            {
                var place = Place.FindOrCreatePlaceByIataCode(creationPlaceCode ?? HomePlaceCode, 'C', context);
                _bookDate = (place?.UtcToLocalTime(context, bookDateTimeUtc) ?? DateTimeHelper.UtcToBackOfficeTime(bookDateTimeUtc)).Date;
            }
            else
                _bookDate = bookDateTimeUtc.Date;

            // Like the overload above, this saves only the booking row, without its child
            // collections.
            SaveWithoutChildren(context);
        }
    }

}

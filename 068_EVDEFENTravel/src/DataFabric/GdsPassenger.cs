/*
 * Models one passenger of a stored booking, keyed by booking id plus passenger index, with name
 * fields, a passenger type code and an optional person-info object kept as a JSON column. It owns
 * a list of reserved-seat child rows. The list is filled in the after-load hooks and edited in
 * memory by SetReservedSeats, which only marks dropped seats with a Deleted time. The after-save
 * hooks write that list back and delete stored seat rows that are no longer in it. Static helpers
 * clean and split printed names and find a passenger by PNR and names. The birthday methods query
 * secure-flight person info, record history events and merge the result, when no birth date is
 * known.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.DataFabric;

[DataContract]
[DbBackendTable("GdsPassenger")]
public partial class GdsPassenger : GdsPersistentObject
{
    /// <summary>
    /// Characters stripped from the end of the upper-cased print name in ClearPrintName, after the
    /// bracket and trailing-dot cuts.
    /// </summary>
    private static readonly char[] TrimChars = { ' ', '.', ')' };

    /// <summary>
    /// Trailing tokens, each with a leading space so that it matches only a separate word.
    /// ClearPrintName removes at most one of them, the first match in array order, after the suffix
    /// step.
    /// </summary>
    private static readonly string[] TrimEnds =
    {
        " ADT", " CH", " CHD", " CNN", " INF", " IBR", " MR", " MRA", " MRS", " MRH", " MS", " MSTR", " MISS", " M"
    };
    /// <summary>
    /// Title tokens checked before TrimEnds. The first match is cut from the name and returned,
    /// trimmed, as the suffix of ClearPrintName.
    /// </summary>
    private static readonly string[] TrimSuffixes =
    {
        " DR", " MR", " MRA", " MRS", " MRH", " MS", " MSTR", " MISS"
    };

    /// <summary>
    /// Seat statuses that let a seat count in ReservedSeats and in the ReservedSeatsCount of
    /// ToDump.
    /// </summary>
    public static readonly string[] CommittedSeatStatuses = { "HK", "KK", "HRS" };

    /// <summary>
    /// The raw type code is persisted in the "PaxType" column, while the normalized value of the
    /// PaxType property goes to "PaxTypeNorm".
    /// </summary>
    [DbBackendColumn("PaxType", Order = 3, MaxLength = 3, FixedLength = true)]
    private string _originalPaxType;
    /// <summary>
    /// Cache for the normalized type. The OriginalPaxType setter clears it, so it is rebuilt on the
    /// next read.
    /// </summary>
    private string _paxType = null;
    /// <summary>
    /// Stays null for objects made through the protected constructor until a load hook or
    /// SetReservedSeats sets it. The public constructor starts it as an empty list.
    /// </summary>
    private List<GdsReservedSeat> _seats = null;
    private GdsPersonInfo _personInfo = null;

    protected GdsPassenger(bool editMode) : base(editMode)
    {
    }

    /// <summary>
    /// Creates a new passenger in edit mode with an empty seat list, so SetReservedSeats and the
    /// save hooks can work on it at once.
    /// </summary>
    public GdsPassenger(string gdsBookingId, string paxIndex) : base(true)
    {
        GdsBookingId = gdsBookingId;
        PaxIndex = paxIndex;
        _seats = new();
    }

    [DataMember]
    [DbBackendColumn("GdsBookingId", Order = 1, IsKey = true, AggregateToParentProperty = "Id", MaxLength = 50)]
    [DbForeignKey("_bid", typeof(GdsBooking), nameof(GdsBookingId), DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
    public string GdsBookingId { get; set; }

    [DataMember]
    [DbBackendColumn(Order = 2, IsKey = true, MaxLength = 30)]
    public string PaxIndex { get; set; }

    /// <summary>
    /// Composite key "booking_pax". The setter splits on '_': "AB12_3" gives GdsBookingId "AB12"
    /// and PaxIndex "3". A value without '_' sets only GdsBookingId, and a blank value changes
    /// nothing.
    /// </summary>
    public override string Id
    {
        get => GdsBookingId + '_' + PaxIndex;
        protected set
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                var tmp = value.Split('_');
                GdsBookingId = tmp[0];
                if (tmp.Length > 1)
                    PaxIndex = tmp[1];
            }
        }
    }

    /// <summary>
    /// Selects the row by both key columns with equality.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        List<BackendParameter> parameters = new()
        {
            new BackendParameter("GdsBookingId", GdsBookingId, BackendParameterCompareEnum.EQ),
            new BackendParameter("PaxIndex", PaxIndex, BackendParameterCompareEnum.EQ)
        };
        return parameters;
    }

    [DataMember]
    public string OriginalPaxType
    {
        get => _originalPaxType;
        set
        {
            // An unchanged value returns early, so the cached normalized type survives.
            if (_originalPaxType == value)
                return;
            _originalPaxType = value;
            _paxType = null;
            // A 3-character code whose last two characters parse as a short sets PaxTypeAge, so
            // "X07" gives 7. Any other code leaves PaxTypeAge as it was; it is not cleared.
            if (_originalPaxType?.Length == 3 && short.TryParse(_originalPaxType.Substring(1), out short age))
                PaxTypeAge = age;
        }
    }


    /// <summary>
    /// Normalized lazily through PaxTypeHelper and cached. If normalization yields null, ??= runs
    /// it again on every read.
    /// </summary>
    [DataMember]
    [DbBackendColumn("PaxTypeNorm", Order = 4, MaxLength = 3, FixedLength = true)]
    public string PaxType => _paxType ??= PaxTypeHelper.NormalizePaxType(OriginalPaxType);

    [DataMember]
    [DbBackendColumn(Order = 5, MaxLength = 100)]
    public string LastName { get; set; }

    [DataMember]
    [DbBackendColumn(Order = 6, MaxLength = 100)]
    public string FirstName { get; set; }

    [DataMember]
    [DbBackendColumn(Order = 7, MaxLength = 100)]
    public string MiddleName { get; set; }

    [DataMember]
    [DbBackendColumn(Order = 8, MaxLength = 100)]
    public string NamePrefix { get; set; }

    [DataMember]
    [DbBackendColumn(Order = 9, MaxLength = 100)]
    public string NameSuffix { get; set; }

    [DataMember]
    [DbBackendColumn(Order = 10, MaxLength = 50)]
    public string IdCode { get; set; }

    /// <summary>
    /// Two marker first names make the entry a non-person. FullName renders those entries as cabin
    /// baggage or an extra seat, and the Is* type checks return false for them.
    /// </summary>
    public bool IsPerson => FirstName != "CBBG" && FirstName != "EXST";

    [DataMember]
    [DbBackendColumn(Order = 17, MaxLength = 120)]
    public string PrintName { get; set; }

    [DataMember]
    [DbBackendColumn(Order = 18, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
    public DateTime? DateOfBirth { get; set; }

    /// <summary>
    /// Looks up only when neither DateOfBirth nor PersonInfo.Birthday is known and at least one
    /// provider name is configured. It records a find event, queries with SecureFlight
    /// completeness, records one of three outcome events and merges the result into PersonInfo. Any
    /// exception is recorded as a history event and swallowed. On this path the result is
    /// PersonInfo?.Birthday, which can still be null.
    /// </summary>
    public async Task<DateTime?> GetBirthDayAndFillFromSecureInfoIfEmptyAsync([NotNull] DataContext context, [CanBeNull] GdsBooking book, CancellationToken ct)
    {
        if (DateOfBirth is null && PersonInfo?.Birthday is null && GdsPersonInfo.ProviderNames.Count != 0)
        {
            GdsPersonInfo previewPersonInfo = PersonInfo;
            try
            {
                await HistoryItemFillSecureFlightFind.RecordAsync(context, null, this, ct).ConfigureAwait(false);
                GdsPersonInfo tmp = GdsPersonInfo.FindInfo(context, book!.PNR, LastName, FirstName, GdsPersonInfoCompletenessEnum.SecureFlight);
                HistoryEvent evt;
                if (tmp is null)
                {
                    evt = await HistoryItemFillSecureFlightNoResponse.RecordAsync(context, null, this, "Empty response", GdsPersonInfo.ProviderNames, ct)
                        .ConfigureAwait(false);
                }
                else if (tmp.Completeness == GdsPersonInfoCompletenessEnum.Nothing)
                {
                    evt = await HistoryItemFillSecureFlightNoData.RecordAsync(context, null, this, "No info", GdsPersonInfoCompletenessEnum.SecureFlight, tmp, ct)
                        .ConfigureAwait(false);
                }
                else
                    await HistoryItemFillSecureFlightData.RecordAsync(context, null, this, tmp, ct)
                        .ConfigureAwait(false);

                // Without earlier info the found object is taken as is. Otherwise Update folds the
                // found data into the earlier object, and it is assigned back only when Update
                // reports a change. That assignment goes through the merging setter.
                if (previewPersonInfo is null)
                    PersonInfo = tmp;
                else if (previewPersonInfo.Update(tmp))
                    PersonInfo = previewPersonInfo;
            }
            catch (Exception e)
            {
                HistoryEvent evt = await HistoryItemFillSecureFlightException.RecordAsync(context, null, this, e, GdsPersonInfo.ProviderNames, ct)
                    .ConfigureAwait(false);
            }

            return PersonInfo?.Birthday;
        }

        // Fast path when nothing needs to be looked up: the stored birth date wins over the
        // person-info birthday.
        return DateOfBirth ?? PersonInfo?.Birthday;
    }

    [DataMember]
    [DbBackendColumn(Order = 19, MaxLength = 30)]
    public string ParentIndex { get; set; }

    [DataMember]
    [DbBackendColumn(Order = 20, Default = false)]
    public bool IsDeleted { get; set; }

    [DataMember]
    [DbBackendColumn(Order = 21, Default = false)]
    public bool PaxTypeFixed { get; set; }

    /// <summary>
    /// Persisted form of _personInfo. A blank value loads as null, and the setter writes the field
    /// directly, so it skips the merge done by PersonInfo.
    /// </summary>
    [DataMember]
    [DbBackendColumn("PersonInfo", Order = 30)]
    private string PersonInfoJson
    {
        get => _personInfo == null ? null : JsonHelper.ObjectToJson(_personInfo);
        set => _personInfo = string.IsNullOrWhiteSpace(value) ? null : JsonHelper.JsonToObject<GdsPersonInfo>(value);
    }

    [DataMember]
    [DbBackendColumn("BookOwner", Order = 31)]
    public bool? BookOwner { get; set; }
    
    [DataMember]
    public GdsPersonInfo PersonInfo
    {
        get => _personInfo;
        // The first assignment while the field is null stores the object itself. Later assignments
        // merge into the existing instance, so this property cannot reset the info to null.
        set
        {
            if (_personInfo == null)
                _personInfo = value;
            else
                _personInfo.Merge(value);
        }
    }

    [Obsolete("Use GdsBooking.Emails or GetEmails method", true)]
    [DataMember]
    [DbBackendColumn("EmailAddress", IsCaseSensitive = false, Order = 35)]
    public string EmailAddress { get; set; }

    /// <summary>
    /// Returns the booking emails whose PaxRef matches PaxIndex under PaxTattoosComparer. The
    /// result is null when the booking or its Emails is null.
    /// </summary>
    public EmailInfo[] GetEmails([CanBeNull]GdsBooking book) =>
        book?.Emails?.Where(x => PaxTattoosComparer.Default.Equals(PaxIndex, x.PaxRef)).ToArray();
    
    [DataMember]
    [DbBackendColumn("PaxIndexCryptic", MaxLength = 10, Order = 36)]
    public string PaxIndexCryptic { get; set; }

    /// <summary>
    /// Persons give "First Last". The two marker names give a text about cabin baggage or an extra
    /// seat followed by LastName.
    /// </summary>
    [DataMember]
    public string FullName =>
        IsPerson
            ? FirstName + " " + LastName
            : FirstName == "CBBG"
                ? "Cabin baggage for " + LastName
                : "Extra seat for " + LastName;

    /// <summary>
    /// Compares the normalized PaxType, and only for persons. IsGroup below does not require
    /// IsPerson.
    /// </summary>
    [DataMember]
    public bool IsAdult => IsPerson && PaxType == "ADT";

    [DataMember]
    public bool IsChild => IsPerson && PaxType == "CHD";

    public bool IsGroup => PaxType == "GRP";

    /// <summary>
    /// The pattern accepts "U" followed by "NN", by one or two digits, or by "NN" and one or two
    /// digits, so "U7", "U12" and "UNN9" match. Both the normalized and the original code are
    /// checked.
    /// </summary>
    public bool IsUnaccompaniedChild =>
        IsPerson &&
        (PaxType == "UNN" ||
         OriginalPaxType == "UNN" ||
         PaxType is not null && Regex.IsMatch(PaxType, @"^U(?:NN|\d{1,2}|NN\d{1,2})$") ||
         OriginalPaxType is not null && Regex.IsMatch(OriginalPaxType, @"^U(?:NN|\d{1,2}|NN\d{1,2})$"));

    /// <summary>
    /// Set from a 3-character OriginalPaxType or directly. Age falls back to it when no valid age
    /// can be computed from DateOfBirth.
    /// </summary>
    [DataMember]
    [DbBackendColumn("Age", IsNullable = true, Order = 37)]
    public short? PaxTypeAge { get; set; }

    [DataMember]
    public bool IsInfant => IsPerson && PaxType == "INF";

    /// <summary>
    /// Upper-cases the name and cuts from the last '(' onward. It then drops a dot within the last
    /// three characters and any trailing " .)". One title goes to the suffix and one trailing token
    /// is dropped. Finally stars, dots and brackets are removed and double spaces collapsed. Trace:
    /// "abc/def mr (x)" becomes "ABC/DEF MR " after the cut and "ABC/DEF MR" after TrimEnd, then
    /// the suffix step gives "ABC/DEF" with suffix "MR".
    /// </summary>
    public static string ClearPrintName([CanBeNull] string p, out string suffix)
    {
        suffix = null;
        if ( string.IsNullOrWhiteSpace(p) )
            return string.Empty;
        string res = p.ToUpper();
        /* Выкидываем все лишнее */
        int dot = res.LastIndexOf('(');
        // A '(' at index 0 is not cut here. The later Replace calls remove it.
        if ( dot > 0 )
            res = res.Substring(0, dot); /* выкидываем все что в скобках после имени */
        dot = res.LastIndexOf('.');
        // For "ABC/DEF MR." (length 11) the last dot is at 10, which is greater than 7, so the
        // result is "ABC/DEF MR". Dots further left survive until the Replace below.
        if ( res.Length > 4 && dot > res.Length - 4 )
            res = res.Substring(0, dot);
        res = res.TrimEnd(TrimChars);
        foreach ( string suff in TrimSuffixes )
            if ( res.EndsWith(suff, StringComparison.Ordinal) )
            {
                res = res.Substring(0, res.Length - suff.Length);
                res = res.Trim();
                suffix = suff.Trim();
                break;
            }
        // Runs even after a suffix was taken: "ABC/DEF CHD MR" loses "MR" as the suffix, then "
        // CHD" here.
        foreach ( string str in TrimEnds )
            if ( res.EndsWith(str, StringComparison.Ordinal) )
            {
                res = res.Substring(0, res.Length - str.Length);
                res = res.Trim();
                break;
            }
        // Dots and brackets that survived the earlier cuts are deleted wherever they occur.
        res = res.Replace("*", ""); /* Выкидываем все *-ы, если они там есть */
        res = res.Replace(".", "");
        res = res.Replace("(", "");
        res = res.Replace(")", "");
        res = res.ReplaceAll("  ", " ");
        res = res.Trim();
        return res;
    }

    /// <summary>
    /// The last name is a run of word characters and spaces directly before a '/'. The first name
    /// is everything after that '/', including later slashes because of Singleline.
    /// </summary>
    [GeneratedRegex(@"(?<lastname>[\w ]+)/(?<firstname>.+)", RegexOptions.Singleline | RegexOptions.IgnoreCase)]
    private static partial Regex RegexPassengerPrintSplit();

    /// <summary>
    /// The greedy name group backtracks until a title token fits at the end, so "DEF MR" gives "DEF
    /// " and "DEF (MRS)" gives "DEF (". Case is ignored. Names without a trailing title do not
    /// match and pass through unchanged.
    /// </summary>
    [GeneratedRegex(@"(?<firstname>[\w\s]+)\(*((MRS|MR|MS|CHD|CNN| M|MISS|MSTR))\)*\s*$", RegexOptions.Singleline | RegexOptions.IgnoreCase)]
    private static partial Regex RegexClearFirstName();

    /// <summary>
    /// Without a '/' both outputs stay empty. With one, the last name is capitalized and trimmed,
    /// and the first name is stripped of a trailing title by ClearFirstName. "ABC/DEF MR" yields
    /// last name from "ABC" and first name from "DEF".
    /// </summary>
    public static void ParsePassengerPrint([NotNull]string printName, out string firstName, out string lastName)
    {
        firstName = string.Empty;
        lastName = string.Empty;
        if ( printName == null )
            return;
        Match match = RegexPassengerPrintSplit().Match(printName);
        if ( match.Success )
        {
            lastName = match.Groups["lastname"].Value;
            if ( !string.IsNullOrWhiteSpace(lastName) )
                lastName = lastName.Capitalize().Trim().ReplaceAll("  ", " ");
            firstName = match.Groups["firstname"].Value;
        }

        firstName = ClearFirstName(firstName);
    }

    /// <summary>
    /// A null input fails the match and is returned as null. A name that is only whitespace is
    /// returned as it came, without Capitalize.
    /// </summary>
    private static string ClearFirstName([CanBeNull]string firstName)
    {
        Match match = RegexClearFirstName().Match(firstName ?? string.Empty);
        if ( match.Success && match.Groups["firstname"].Success )
            firstName = match.Groups["firstname"].Value;
        if ( !string.IsNullOrWhiteSpace(firstName) )
            firstName = firstName.Capitalize().Trim().ReplaceAll("  ", " ");
        return firstName;
    }

    /// <summary>
    /// The LIKE on pnr+'%' takes every booking id that starts with the PNR. The first passenger is
    /// chosen whose last name matches ignoring case and whose stored first name equals the cleaned
    /// first name ignoring case. A blank PNR gives null without a query.
    /// </summary>
    public static GdsPassenger Find([NotNull] DataContext context, [CanBeNull] string pnr, [CanBeNull] string lastName, [CanBeNull] string firstName) =>
        !string.IsNullOrWhiteSpace(pnr)
            ? ObjectFabric.SearchObjects<GdsPassenger>(new List<BackendParameter>
                    {new BackendParameter("GdsBookingId", pnr + '%', BackendParameterCompareEnum.Like)}, context, false)
                .FirstOrDefault(p => p.LastName.EqualsIgnoreCase(lastName) && ClearFirstName(firstName).EqualsIgnoreCase(p.FirstName))
            : null;

    /// <summary>
    /// Async form of Find with the same prefix search, matching and blank-PNR result.
    /// </summary>
    public static async Task<GdsPassenger> FindAsync([NotNull] DataContext context, [CanBeNull] string pnr, [CanBeNull] string lastName, [CanBeNull] string firstName,
        CancellationToken ct)
    {
        if ( string.IsNullOrWhiteSpace(pnr) )
            return null;
        List<BackendParameter> searchParameters = new()
            { new BackendParameter("GdsBookingId", pnr + '%', BackendParameterCompareEnum.Like) };
        var paxes = await ObjectFabric.SearchObjectsAsync<GdsPassenger>(searchParameters, context, false, ct)
            .ConfigureAwait(false);
        return paxes.FirstOrDefault(p => p.LastName.EqualsIgnoreCase(lastName) && ClearFirstName(firstName).EqualsIgnoreCase(p.FirstName));
    }

    public override string ToString() => FullName + " (" + PaxType + ')';

    /// <summary>
    /// Forces cache-backed loading for this one lookup and restores the caller's CacheUse in
    /// finally, even when the load throws.
    /// </summary>
    public GdsBooking GetBooking([NotNull] DataContext context)
    {
        var cacheUse = context.CacheUse;
        try
        {
            context.CacheUse = CacheUseHint.UseLoad;
            return ObjectFabric.GetObject<GdsBooking>(GdsBookingId, context);
        }
        finally
        {
            context.CacheUse = cacheUse;
        }
    }

    /// <summary>
    /// With useCache false, UseLoad is cleared and the update flags are set, so rows are read from
    /// the backend and refresh cached copies. The caller's CacheUse is restored afterwards. Seats
    /// are matched on booking id and on the Pax column equal to PaxIndex.
    /// </summary>
    private List<GdsReservedSeat> LoadSeats(DataContext context, bool useCache = true)
    {
        var oldCacheUse = context.CacheUse;
        try
        {
            if ( !useCache )
            {
                context.CacheUse &= ~CacheUseHint.UseLoad;
                context.CacheUse |= CacheUseHint.UpdateLoaded | CacheUseHint.UpdateLoadedList;
            }
            List<BackendParameter> searchParams = new()
            {
                new BackendParameter("GdsBookingId", GdsBookingId, BackendParameterCompareEnum.EQ),
                new("Pax", PaxIndex, BackendParameterCompareEnum.EQ)
            };
            return ObjectFabric.SearchObjects<GdsReservedSeat>(searchParams, context, false);
        }
        finally
        {
            context.CacheUse = oldCacheUse;
        }
    }

    /// <summary>
    /// Async twin of LoadSeats with the same cache flag handling and restore.
    /// </summary>
    private async Task<List<GdsReservedSeat>> LoadSeatsAsync(DataContext context, bool useCache, CancellationToken ct)
    {
        var oldCacheUse = context.CacheUse;
        try
        {
            if ( !useCache )
            {
                context.CacheUse &= ~CacheUseHint.UseLoad;
                context.CacheUse |= CacheUseHint.UpdateLoaded | CacheUseHint.UpdateLoadedList;
            }
            List<BackendParameter> searchParams = new()
            {
                new BackendParameter("GdsBookingId", GdsBookingId, BackendParameterCompareEnum.EQ),
                new("Pax", PaxIndex, BackendParameterCompareEnum.EQ)
            };
            return await ObjectFabric.SearchObjectsAsync<GdsReservedSeat>(searchParams, context, false, ct)
                .ConfigureAwait(false);
        }
        finally
        {
            context.CacheUse = oldCacheUse;
        }
    }

    /// <summary>
    /// Replaces the in-memory seat list with a cache-backed load before the base hook runs.
    /// </summary>
    public override bool OnAfterLoad(DataContext context)
    {
        _seats = LoadSeats(context);
        return base.OnAfterLoad(context);
    }

    public override async ValueTask<bool> OnAfterLoadAsync(DataContext context, CancellationToken ct)
    {
        _seats = await LoadSeatsAsync(context, true, ct).ConfigureAwait(false);
        return await base.OnAfterLoadAsync(context, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Stored seats are read fresh, bypassing the cache, before anything is saved. Seats added by
    /// this save are therefore not in existSeats and are not deleted. Every in-memory seat is
    /// saved, including ones SetReservedSeats marked with Deleted. Stored rows whose Id is absent
    /// from _seats are then deleted, which removes every stored seat when _seats is null. With
    /// saveWithoutChildren nothing of this runs and only the base hook is called.
    /// </summary>
    public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
    {
        if ( !saveWithoutChildren )
        {
            var existSeats = LoadSeats(context, false);
            if ( _seats is not null )
                foreach ( GdsReservedSeat seat in _seats )
                    seat.Save(context, keepEdit);
            foreach ( GdsReservedSeat seat in existSeats )
            {
                if ( _seats is not null && _seats.Any(s => s.Id == seat.Id) )
                    continue;
                ObjectFabric.DeleteObject(seat, context);
            }
        }

        var result = base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
        return result;
    }

    /// <summary>
    /// Async twin of OnAfterSave with the same order: fresh read, save all in-memory seats, delete
    /// stored rows missing from the list, then the base hook.
    /// </summary>
    public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
    {
        if ( !saveWithoutChildren )
        {
            var existSeats = await LoadSeatsAsync(context, false, ct).ConfigureAwait(false);
            if ( _seats is not null )
                foreach ( GdsReservedSeat seat in _seats )
                    await seat.SaveAsync(context, keepEdit, ct).ConfigureAwait(false);
            foreach ( GdsReservedSeat seat in existSeats )
            {
                if ( _seats is not null && _seats.Any(s => s.Id == seat.Id) )
                    continue;
                await ObjectFabric.DeleteObjectAsync(seat, context, ct).ConfigureAwait(false);
            }
        }

        return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Immutable input record for SetReservedSeats, keyed by segment tattoo and seat tattoo.
    /// </summary>
    public class SeatInfo
    {
        public SeatInfo(string seatTattoo, string segmentTattoo, string seatNumber, string status, bool smoking, string seatTypeCode)
        {
            SeatTattoo = seatTattoo;
            SegmentTattoo = segmentTattoo;
            SeatNumber = seatNumber;
            Status = status;
            Smoking = smoking;
            SeatTypeCode = seatTypeCode;
        }

        public string SeatTattoo { get; }
        public string SegmentTattoo { get; }
        public string SeatNumber { get; }
        public string Status { get; }
        public bool Smoking { get; }
        public string SeatTypeCode { get; }

        /// <summary>
        /// Compares segment tattoos through SegmentTattoosComparer, seat tattoos exactly, and seat
        /// numbers ignoring surrounding whitespace. Status, smoking and seat type are ignored, and
        /// a null argument gives false.
        /// </summary>
        public bool Same(SeatInfo info)
        {
            if ( info == null )
                return false;

            return SegmentTattoosComparer.Default.Equals(SegmentTattoo, info.SegmentTattoo) && SeatTattoo == info.SeatTattoo && SeatNumber?.Trim() == info.SeatNumber?.Trim();
        }
    }

    /// <summary>
    /// Matches each input to a live seat, one whose Deleted is null, by segment and seat tattoo. A
    /// match is updated in place; otherwise a new seat is added. Inputs missing either tattoo are
    /// logged and skipped. Every live seat not matched gets Deleted set to UtcNow. A null input
    /// therefore marks all live seats deleted. Deleted seats are never revived; a returning key
    /// adds a new seat beside the old one.
    /// </summary>
    public void SetReservedSeats(IEnumerable<SeatInfo> seats)
    {
        List<GdsReservedSeat> keepList = new();
        if ( _seats == null )
            _seats = new List<GdsReservedSeat>();

        if ( seats is not null )
        {
            foreach ( SeatInfo seatInfo in seats )
            {
                if ( string.IsNullOrWhiteSpace(seatInfo.SegmentTattoo) || string.IsNullOrWhiteSpace(seatInfo.SeatTattoo) )
                {
                    Log.ForContext<GdsPassenger>()
                        .Fatal("Cannot add reserved seat to passenger. No key data. {@SeatInfo}", seatInfo);
                    continue;
                }

                GdsReservedSeat seat = _seats
                    .FirstOrDefault(s => s.Deleted is null
                                         && SegmentTattoosComparer.Default.Equals(s.SegmentTattoo, seatInfo.SegmentTattoo)
                                         && s.SeatTattoo == seatInfo.SeatTattoo);
                if ( seat != null )
                {
                    seat.SeatNumber = seatInfo.SeatNumber;
                    seat.Status = seatInfo.Status;
                    seat.Smoking = seatInfo.Smoking;
                    seat.SeatTypeCode = seatInfo.SeatTypeCode;
                }
                else
                {
                    seat = new GdsReservedSeat(GdsBookingId, seatInfo.SeatTattoo, PaxIndex, seatInfo.SegmentTattoo, seatInfo.SeatNumber, seatInfo.Status, seatInfo.Smoking, seatInfo.SeatTypeCode, null);
                    _seats.Add(seat);
                }

                keepList.Add(seat);
            }
        }

        // Seats already marked keep their original Deleted time.
        foreach ( GdsReservedSeat seat in _seats )
        {
            if ( keepList.Contains(seat) || seat.Deleted is not null )
                continue;
            seat.Deleted = DateTime.UtcNow;
            Log.ForContext<GdsPassenger>().Debug("Seat {@Seat} marked as deleted", seat.ToDump());
        }
    }

    /// <summary>
    /// Copy of every seat, including deleted ones and any status.
    /// </summary>
    public GdsReservedSeat[] AllReservedSeats => _seats?.ToArray() ?? Array.Empty<GdsReservedSeat>();

    /// <summary>
    /// Only live seats in a committed status. This equals the ReservedSeatsCount that ToDump
    /// computes.
    /// </summary>
    public GdsReservedSeat[] ReservedSeats => _seats?.Where(x => CommittedSeatStatuses.Any(s => x.Status == s) && x.Deleted is null).ToArray() ?? Array.Empty<GdsReservedSeat>();

    /// <summary>
    /// Placeholder passenger with LastName "Unknown" and no first name, made in edit mode through
    /// the public constructor.
    /// </summary>
    public static GdsPassenger Unknown(string bookId, string paxIndex) =>
        new(bookId, paxIndex)
        {
            FirstName = null,
            LastName = "Unknown"
        };

    /// <summary>
    /// Takes the year difference and subtracts one if the birthday has not yet come by ageDate.
    /// Someone born in June of year Y, measured in March of Y+14, gives 14-1 = 13. Ages outside
    /// 1..149, including 0 and birth dates after ageDate, fall back to PaxTypeAge.
    /// </summary>
    public short? Age(DateTime ageDate)
    {
        if ( DateOfBirth != null )
        {
            DateTime date = ageDate.Date;
            short age = (short)(date.Year - DateOfBirth.Value.Year);
            if ( DateOfBirth.Value.Date > date.AddYears(-age) )
                age--;
            if ( age > 0 && age < 150 )
                return age;
        }

        return PaxTypeAge;
    }

    /// <summary>
    /// Matches the end of the given name ordinally and case-sensitively, so lower-case titles give
    /// Unknown. Male endings are checked first.
    /// </summary>
    public static SexEnum GetSexFromName(string givenName)
    {
        if ( string.IsNullOrWhiteSpace(givenName) )
            return SexEnum.Unknown;
        if ( MaleEnds.Any(x => givenName.EndsWith(x, StringComparison.Ordinal)) )
            return SexEnum.Male;
        if ( FemaleEnds.Any(x => givenName.EndsWith(x, StringComparison.Ordinal)) )
            return SexEnum.Female;
        return SexEnum.Unknown;
    }

    private static readonly string[] MaleEnds = { "MR", "MRA", "MRH" };
    private static readonly string[] FemaleEnds = { "MRS", "MS", "MISS" };


    /// <summary>
    /// Flat snapshot of the passenger returned by ToDump, with seat counts and lists derived from
    /// the seat list.
    /// </summary>
    public readonly record struct PassengerDump(
        object Base,
        string Id,
        string GdsBookingId,
        string PaxIndex,
        string PaxIndexCryptic,
        string PaxType,
        string OriginalPaxType,
        short? PaxTypeAge,
        string FullName,
        string LastName,
        string FirstName,
        string MiddleName,
        string NamePrefix,
        string NameSuffix,
        string IdCode,
        string PrintName,
        DateTime? DateOfBirth,
        string ParentIndex,
        bool IsDeleted,
        bool PaxTypeFixed,
        bool? BookOwner,
        bool IsPerson,
        bool IsAdult,
        bool IsChild,
        bool IsInfant,
        bool IsGroup,
        bool IsUnaccompaniedChild,
        int ReservedSeatsCount,
        int AllReservedSeatsCount,
        string[] ReservedSeatStatuses,
        string[] ReservedSeatNumbers
        );

    /// <summary>
    /// allCount includes deleted seats. count, the status set and the seat numbers cover only seats
    /// whose Deleted is null. Statuses are distinct and non-empty. A null or empty list leaves zero
    /// counts and empty arrays.
    /// </summary>
    public override object ToDump()
    {
        var reservedSeats = _seats;
        int count = 0;
        int allCount = 0;
        string[] statuses = Array.Empty<string>();
        string[] seats = Array.Empty<string>();
        if ( reservedSeats is { Count: > 0 } )
        {
            allCount = reservedSeats.Count;
            HashSet<string> statusSet = new(StringComparer.Ordinal);
            List<string> seatsNumber = new(reservedSeats.Count);
            foreach ( GdsReservedSeat seat in reservedSeats )
            {
                if (seat.Deleted != null)
                    continue;
                if ( seat.Status is not null && Array.IndexOf(CommittedSeatStatuses, seat.Status) >= 0 )
                {
                    count++;
                }
                if ( !string.IsNullOrEmpty(seat.Status) )
                    statusSet.Add(seat.Status);
                if ( !string.IsNullOrEmpty(seat.SeatNumber) )
                    seatsNumber.Add(seat.SeatNumber);
            }
            statuses = statusSet.ToArray();
            seats = seatsNumber.ToArray();
        }

        return new PassengerDump(
            Base: base.ToDump(),
            Id: Id,
            GdsBookingId: GdsBookingId,
            PaxIndex: PaxIndex,
            PaxIndexCryptic: PaxIndexCryptic,
            PaxType: PaxType,
            OriginalPaxType: OriginalPaxType,
            PaxTypeAge: PaxTypeAge,
            FullName: FullName,
            LastName: LastName,
            FirstName: FirstName,
            MiddleName: MiddleName,
            NamePrefix: NamePrefix,
            NameSuffix: NameSuffix,
            IdCode: IdCode,
            PrintName: PrintName,
            DateOfBirth: DateOfBirth,
            ParentIndex: ParentIndex,
            IsDeleted: IsDeleted,
            PaxTypeFixed: PaxTypeFixed,
            BookOwner: BookOwner,
            IsPerson: IsPerson,
            IsAdult: IsAdult,
            IsChild: IsChild,
            IsInfant: IsInfant,
            IsGroup: IsGroup,
            IsUnaccompaniedChild: IsUnaccompaniedChild,
            ReservedSeatsCount: count,
            AllReservedSeatsCount: allCount,
            ReservedSeatStatuses: statuses,
            ReservedSeatNumbers: seats
        );
    }

    /// <summary>
    /// Synchronous twin of GetBirthDayAndFillFromSecureInfoIfEmptyAsync, with the same early
    /// return, history events, merge rules and swallowed exceptions. It also returns
    /// PersonInfo?.Birthday after a lookup.
    /// </summary>
    public DateTime? GetBirthDayAndFillFromSecureInfoIfEmpty(DataContext context, GdsBooking book)
    {
        if (DateOfBirth.HasValue || PersonInfo?.Birthday.HasValue == true || GdsPersonInfo.ProviderNames.Count == 0)
            return DateOfBirth ?? PersonInfo?.Birthday;
        var oldInfo = PersonInfo;
        try
        {
            HistoryItemFillSecureFlightFind.Record(context, null, this);
            var gdsPersonInfo = GdsPersonInfo.FindInfo(context, book.PNR, LastName, FirstName, GdsPersonInfoCompletenessEnum.SecureFlight);
            if (gdsPersonInfo == null)
                HistoryItemFillSecureFlightNoResponse.Record(context, null, this, "Empty response", GdsPersonInfo.ProviderNames);
            else if(gdsPersonInfo.Completeness == GdsPersonInfoCompletenessEnum.Nothing)
                HistoryItemFillSecureFlightNoData.Record(context, null, this, "No info", GdsPersonInfoCompletenessEnum.SecureFlight, gdsPersonInfo);
            else
                HistoryItemFillSecureFlightData.Record(context, null, this, gdsPersonInfo);
            if (oldInfo == null)
                PersonInfo = gdsPersonInfo;
            else
            {
                if (oldInfo.Update(gdsPersonInfo))
                    PersonInfo = oldInfo;
            }
        }
        catch (Exception ex)
        {
            var h = HistoryItemFillSecureFlightException.Record(context, null, this, ex, GdsPersonInfo.ProviderNames);
        }
        return PersonInfo?.Birthday;
    }
}

/*
 * Represents one passenger of a stored GDS booking, keyed by booking id plus pax index and
 * persisted through the backend column attributes. The passenger owns a list of reserved seats:
 * OnAfterLoad fills it from the seat table, SetReservedSeats reconciles it against incoming
 * SeatInfo records using soft deletes, and OnAfterSave writes it back and hard-deletes stored
 * seats that are no longer in the list. Pax type codes are normalized lazily and cached until the
 * original code changes. Static helpers clean and split printed names of the form
 * LASTNAME/FIRSTNAME TITLE, infer sex from title endings, and look passengers up by PNR and name.
 * A missing birth date can be filled from secure-flight person info fetched on demand, and each
 * step of that lookup is recorded in history.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.Gabriel;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.DataFabric;

[DataContract]
[DbBackendTable("GdsPassenger")]
public partial class GdsPassenger : GdsPersistentObject
{
    /// <summary>
    /// To maintain interfaces and simplify the use of functions, I combined the<br/>
    /// ADT - Adult<br/>
    /// SCR - Senior<br/>
    /// YTH - Youth (Teen) from 12 - 18 years old<br/>
    /// CHD - Child (2 – 11 years)<br/>
    /// INF - Infant (0 – 23 months)<br/>
    /// UNN - Unaccompanied Child<br/>
    /// GRP - Tour Group Children
    /// IN31 - Infant with seat<br/>
    /// IN32 - Infant with seat<br/>
    /// MIL - Military<br/>
    /// AGT - Agent<br/>
    /// GST - Guest<br/>
    /// FAM - Family<br/>
    /// VIP - VIP<br/>
    /// XCR - Cocktail Reservation<br/>
    /// VFL - Volunteer - Family Launch<br/>
    /// (INS) - Insurance<br/>
    /// CNN - Crew Non Revenue<br/>
    /// TNN - Transit Non-Revenue w/reservations Passports<br/>
    /// IBR - No Revenue For Airline Employee/Dependents<br/>
    /// NSB - NONSUBSIDIARYAPR - Planned<br/>
    /// RCN - Rapid Recover Child<br/>
    /// </summary>
    [DbBackendColumn("PaxType", Order = 3, MaxLength = 3, FixedLength = true)]
    private string _originalPaxType;
    /// <summary>
    /// Cache for the normalized pax type; it is reset to null whenever OriginalPaxType changes, so
    /// PaxType recomputes on next read.
    /// </summary>
    private string _paxType;
    /// <summary>
    /// In-memory seats of this passenger, including soft-deleted ones (Deleted set), so that
    /// OnAfterSave still writes them.
    /// </summary>
    private List<GdsReservedSeat> _seats;
    /// <summary>
    /// Statuses that ReservedSeats treats as held; any other status is excluded from that property
    /// but kept in AllReservedSeats.
    /// </summary>
    public static readonly string[] CommittedSeatStatuses =
    [
        "HK", "KK", "HRS", // confirmed
    ];
    /// <summary>
    /// Title endings that GetSexFromName maps to male; this list is checked before FemaleEnds.
    /// </summary>
    private static readonly string[] MaleEnds =
    [
        "MR", "MRA", "MRH",
    ];

    private static readonly string[] FemaleEnds =
    [
        "MRS", "MS", "MISS",
    ];

    /// <summary>
    /// Plain carrier of one seat as reported by the source, consumed by SetReservedSeats, which
    /// keys it by segment tattoo plus seat tattoo.
    /// </summary>
    public class SeatInfo(string seatTattoo, string segmentTattoo, string seatNumber, string status, bool smoking, string seatTypeCode)
    {
        public string SeatTattoo { get; } = seatTattoo;
        public string SegmentTattoo { get; } = segmentTattoo;
        public string SeatNumber { get; } = seatNumber;
        public string Status { get; } = status;
        public bool Smoking { get; } = smoking;
        public string SeatTypeCode { get; } = seatTypeCode;

        /// <summary>
        /// Compares identity and placement only: segment tattoos through SegmentTattoosComparer,
        /// seat tattoos exactly, and seat numbers after trimming, so "12A " equals "12A"; status,
        /// smoking and type code are ignored, and null gives false.
        /// </summary>
        public bool Same(SeatInfo info)
        {
            if (info == null) return false;
            return SegmentTattoosComparer.Default.Equals(SegmentTattoo, info.SegmentTattoo)
                   && SeatTattoo == info.SeatTattoo
                   && SeatNumber?.Trim() == info.SeatNumber?.Trim();
        }
    }

    /// <summary>
    /// Used when the object is materialized with a caller-chosen edit mode; the seat list stays
    /// null until OnAfterLoad fills it.
    /// </summary>
    protected GdsPassenger(bool editMode) : base(editMode)
    {
    }

    /// <summary>
    /// Creates a new passenger in edit mode with an empty seat list, so SetReservedSeats and
    /// OnAfterSave work before any load.
    /// </summary>
    public GdsPassenger(string gdsBookingId, string paxIndex) : base(editMode: true)
    {
        GdsBookingId = gdsBookingId;
        PaxIndex = paxIndex;
        _seats = new List<GdsReservedSeat>();
    }

    /// <summary>
    /// First half of the composite key; the foreign key cascades edits and deletes from GdsBooking.
    /// </summary>
    [DataMember]
    [DbBackendColumn(Order = 1, IsKey = true, MaxLength = 50, AggregateToParentProperty = nameof(Id))]
    [DbForeignKey("_bid", typeof(GdsBooking), edit: DbConstraintRuleEnum.Cascade, delete: DbConstraintRuleEnum.Cascade)]
    public string GdsBookingId { get; set; }

    [DataMember]
    [DbBackendColumn(Order = 2, IsKey = true, MaxLength = 30)]
    public string PaxIndex { get; set; }

    /// <summary>
    /// Object id from <see cref="GdsBookingId"/> and <see cref="PaxIndex"/><br/>
    /// value or empty string<br/>
    /// IMPORTANT: The primitive datatype must be supported by the <see cref="JavaScriptSerializer"/> class
    /// </summary>
    public override string Id
    {
        // Joins the two key parts with an underscore, e.g. booking "ABC123" and pax "2" give
        // "ABC123_2".
        get => GdsBookingId + "_" + PaxIndex;
        protected set
        {
            // Null or whitespace leaves both key parts unchanged.
            if (string.IsNullOrWhiteSpace(value)) return;
            // The first piece becomes GdsBookingId and the second PaxIndex; with no underscore
            // only GdsBookingId is set, and any further pieces are ignored.
            var els = value.Split('_');
            GdsBookingId = els[0];
            if (els.Length > 1)
                PaxIndex = els[1];
        }
    }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        // Selects the single row by both key columns with equality.
        var searchParameters = new List<BackendParameter>
        {
            new BackendParameter("GdsBookingId", GdsBookingId, BackendParameterCompareEnum.Equal),
            new BackendParameter("PaxIndex", PaxIndex, BackendParameterCompareEnum.Equal)
        };
        return searchParameters;
    }

    [DataMember]
    public string OriginalPaxType
    {
        get => _originalPaxType;
        set
        {
            // Early return keeps the cached PaxType and PaxTypeAge untouched when the same code is
            // assigned again.
            if (_originalPaxType == value)
                return;
            _originalPaxType = value;
            _paxType = null;
            // A three-character code whose last two characters parse as a number sets the age,
            // e.g. "C07" gives 7; "ADT" fails to parse and leaves PaxTypeAge as it was, since it
            // is never cleared here.
            if (_originalPaxType?.Length == 3 && short.TryParse(_originalPaxType.Substring(1), out var age))
                PaxTypeAge = age;
        }
    }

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
    /// FirstName "CBBG" and "EXST" mark pseudo-passengers that hold a seat for cabin baggage or an
    /// extra seat rather than a person.
    /// </summary>
    public bool IsPerson => FirstName != "CBBG" && FirstName != "EXST";

    /// <summary>
    /// Name in calendar
    /// </summary>
    
    [DataMember]
    [DbBackendColumn(Order = 17, MaxLength = 120)]
    public string PrintName { get; set; }

    /// <summary>
    /// Birthday
    /// </summary>

    [DataMember]
    [DbBackendColumn(Order = 18, DateTimeKindProcessing = DateTimeKindProcessingEnum.AsUtc)]
    public DateTime? DateOfBirth { get; set; }

    /// <summary>
    /// Returns the known birth date without any lookup when DateOfBirth or PersonInfo already has
    /// one, or when no person-info providers are configured; otherwise it queries secure-flight
    /// info by PNR and names, records the outcome in history and stores the result in PersonInfo.
    /// </summary>
    public DateTime? GetBirthDayAndFillFromSecureInfoIfEmpty(DataContext context, GdsBooking book)
    {
        if (DateOfBirth.HasValue || PersonInfo?.Birthday.HasValue == true || GdsPersonInfo.ProviderNames.Count == 0)
            return DateOfBirth ?? PersonInfo?.Birthday;
        var oldInfo = PersonInfo;
        try
        {
            // The attempt is recorded before the query so the history shows it even when FindInfo
            // throws.
            HistoryItemFillSecureFlightFind.Record(context, null, this);
            var gdsPersonInfo = GdsPersonInfo.FindInfo(context, book.PNR, LastName, FirstName, GdsPersonInfoCompletenessEnum.SecureFlight);
            if (gdsPersonInfo == null)
                HistoryItemFillSecureFlightNoResponse.Record(context, null, this, "Empty response", GdsPersonInfo.ProviderNames);
            else if(gdsPersonInfo.Completeness == GdsPersonInfoCompletenessEnum.Nothing)
                HistoryItemFillSecureFlightNoData.Record(context, null, this, "No info", GdsPersonInfoCompletenessEnum.SecureFlight, gdsPersonInfo);
            else
                HistoryItemFillSecureFlightData.Record(context, null, this, gdsPersonInfo);
            // With no earlier info the result is assigned directly, even if null; otherwise the
            // existing object is updated in place and reassigned only when Update reports a
            // change.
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
            // Any failure is recorded in history and swallowed, so the method then returns
            // whatever birthday PersonInfo already holds, possibly null.
            var h = HistoryItemFillSecureFlightException.Record(context, null, this, ex, GdsPersonInfo.ProviderNames);
        }
        return PersonInfo?.Birthday;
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
    /// Persists PersonInfo as compact JSON in the "PersonInfo" column; the setter writes the field
    /// directly and so replaces, rather than merges, any loaded info.
    /// </summary>
    [DataMember]
    [DbBackendColumn("PersonInfo", Order = 30)]
    private string PersonInfoJson
    {
        get => _personInfo == null ? null : JsonHelper.ObjectToJson(_personInfo, null, Formatting.None);
        set => _personInfo = string.IsNullOrWhiteSpace(value) ? null : JsonHelper.JsonToObject<GdsPersonInfo>(value);
    }

    [DataMember]
    [DbBackendColumn("BookOwner", Order = 31)]
    public bool? BookOwner { get; set; }

    private GdsPersonInfo _personInfo;

    [DataMember]
    public GdsPersonInfo PersonInfo
    {
        // The setter stores the first value it gets and afterwards merges each new value into the
        // existing object, so later assignments cannot reset it to null.
        get => _personInfo;
        set
        {
            if (_personInfo == null)
                _personInfo = value;
            else
               _personInfo.Merge(value);
        }
    }

#pragma warning disable CS0612
    /// <summary>
    /// Kept as a mapped column, but referencing it from code is a compile error because the
    /// attribute sets error to true.
    /// </summary>
    [Obsolete("Use GdsBooking.Emails or GetEmails method", error: true)]
    [DataMember]
    [DbBackendColumn(Order = 35, IsCaseSensitive = false)]
    public string EmailAddress { get; set; }
#pragma warning restore CS0612

    public EmailInfo[] GetEmails(GdsBooking book)
    {
        // Picks the booking's emails whose PaxRef matches this PaxIndex under PaxTattoosComparer;
        // a null booking or null email list gives null, not an empty array.
        return book?.Emails?.Where(x => PaxTattoosComparer.Default.Equals(PaxIndex, x.PaxRef)).ToArray();
    }

    [DataMember]
    [DbBackendColumn(Order = 36, MaxLength = 10)]
    public string PaxIndexCryptic { get; set; }

    /// <summary>
    /// Возраст пассажира (для УНН только)
    /// </summary>
    [DataMember]
    [DbBackendColumn("Age", Order = 37, IsNullable = true)]
    public short? PaxTypeAge { get; set; }

    [DataMember]
    public string FullName => IsPerson
        ? FirstName + " " + LastName
            : (FirstName == "CBBG" ? "Cabin baggage for " + LastName : "Extra seat for " + LastName);

    [DataMember] public bool IsAdult => IsPerson && PaxType == "ADT";
    [DataMember] public bool IsChild => IsPerson && PaxType == "CHD";
    /// <summary>
    /// Unlike the neighbouring flags, this one does not require IsPerson.
    /// </summary>
    public bool IsGroup => PaxType == "GRP";

    /// <see cref="IsPerson"/>
    public bool IsUnaccompaniedChild 
        => IsPerson && (PaxType == "UNN"
                        || OriginalPaxType == "UNN"
                        || (PaxType != null && Regex.IsMatch(PaxType, @"^U(?:NN|\d{1,2}|NN\d{1,2})$"))
                        || (OriginalPaxType != null && Regex.IsMatch(OriginalPaxType, @"^U(?:NN|\d{1,2}|NN\d{1,2})$")));

    /// <see cref="IsPerson"/>
    [DataMember] public bool IsInfant => IsPerson && PaxType == "INF";

    /// <summary>
    /// Characters trimmed from the end after the parenthesis and dot cuts in ClearPrintName.
    /// </summary>
    private static readonly char[] TrimChars = [' ', '.', ')'];

    /// <summary>
    /// Type codes and titles stripped from the end of a print name; only the first one that matches
    /// is removed.
    /// </summary>
    private static readonly string[] TrimEnds =
    [
        " ADT", " CH", " CHD", " CNN", " INF", " IBR", " MR", " MRA", " MRS", " MRH", " MS", " MSTR", " MISS", " M"
    ];
    
    /// <summary>
    /// Titles removed and returned as the suffix by ClearPrintName; the order matters, since only
    /// the first match is taken.
    /// </summary>
    private static readonly string[] TrimSuffixes =
    [
        " DR", " MR", " MRA", " MRS", " MRH", " MS", " MSTR", " MISS"
    ];

    /// <summary>
    /// Upper-cases the name, cuts from the last '(' when it is not the first character, and cuts
    /// from a dot within the last three characters. It then removes one title (returned in suffix)
    /// and then one type code, strips '*', '.', '(' and ')', and collapses double spaces. For
    /// example, "Smith/John Mr(ADT)" becomes "SMITH/JOHN" with suffix "MR".
    /// </summary>
    public static string ClearPrintName(string p, out string suffix)
    {
        suffix = null;
        // Null or blank input returns an empty string with a null suffix.
        if (string.IsNullOrWhiteSpace(p))
            return string.Empty;
        var name = p.ToUpper();
        var pos = name.LastIndexOf('(');
        if (pos > 0)
            name = name.Substring(0, pos);
        // Удаляем последние 3-4 символа, если строка длиннее 4 символов и последний символ - '.'
        pos = name.LastIndexOf('.');
        if (name.Length > 4 && pos > name.Length - 4)
            name = name.Substring(0, pos);
        name = name.TrimEnd(TrimChars);

        // Titles are removed before type codes, so in "JOHN MRS ADT" only " ADT" is removed and
        // "JOHN MRS" is returned with a null suffix.
        foreach (var suffixX in TrimSuffixes)
            if (name.EndsWith(suffixX, StringComparison.Ordinal))
            {
                name = name.Substring(0, name.Length - suffixX.Length);
                name = name.Trim();
                suffix = suffixX.Trim();
                break;
            }

        foreach (var trimEnd in TrimEnds)
            if (name.EndsWith(trimEnd, StringComparison.Ordinal))
            {
                name = name.Substring(0, name.Length - trimEnd.Length);
                name = name.Trim();
                break;
            }
        
        name = name.Replace("*", "");
        name = name.Replace(".", "");
        name = name.Replace("(", "");
        name = name.Replace(")", "");

        name = name.ReplaceAll("  ", " ");
        name = name.Trim();
        return name;
    }

    /// <summary>
    /// Splits on the first slash: lastname is the run of word characters and spaces just before it,
    /// and firstname is everything after it.
    /// </summary>
    [GeneratedRegex(@"(?<lastname>[\w ]+)/(?<firstname>.+)", RegexOptions.Singleline | RegexOptions.IgnoreCase)]
    private static partial Regex RegexPassengerPrintSplit();
    
    /// <summary>
    /// Captures the leading letters and spaces before a trailing title or type code, with optional
    /// parentheses and trailing whitespace; matching ignores case.
    /// </summary>
    [GeneratedRegex(@"(?<firstname>[\w\s]+)\(*((MRS|MR|MS|CHD|CNN| M|MISS|MSTR))\)*\s*$", RegexOptions.Singleline | RegexOptions.IgnoreCase)]
    private static partial Regex RegexClearFirstName();

    /// <summary>
    /// Input without a slash yields two empty strings, and null returns at once. For "SMITH/JOHN
    /// MR" the last name is "SMITH" and the first name "JOHN MR", which ClearFirstName then reduces
    /// to "JOHN" before capitalizing.
    /// </summary>
    public static void ParsePassengerPrint(string printName, out string firstName, out string lastName)
    {
        firstName = string.Empty;
        lastName = string.Empty;
        if (printName == null)
            return;

        var match = RegexPassengerPrintSplit().Match(printName);
        if (match.Success)
        {
            lastName = match.Groups["lastname"].Value;
            if (!string.IsNullOrWhiteSpace(lastName))
                lastName = lastName.Capitalize().Trim().ReplaceAll("  ", " ");
            firstName = match.Groups["firstname"].Value;
        }

        firstName = ClearFirstName(firstName);
    }

    /// <summary>
    /// When no title is found the input is kept and only capitalized, trimmed and space-collapsed;
    /// null becomes an empty match input and is returned unchanged.
    /// </summary>
    private static string ClearFirstName(string firstName)
    {
        var match = RegexClearFirstName().Match(firstName ?? string.Empty);
        if (match.Success && match.Groups["firstname"].Success)
            firstName = match.Groups["firstname"].Value;
        if (!string.IsNullOrWhiteSpace(firstName))
            firstName = firstName.Capitalize().Trim().ReplaceAll("  ", " ");
        return firstName;
    }
    
    /// <summary>
    /// The booking id is matched with LIKE pnr + '%', so every booking whose id starts with the PNR
    /// is scanned. The first passenger whose last name equals lastName ignoring case, and whose
    /// stored first name equals the cleaned firstName, is returned.
    /// </summary>
    public static GdsPassenger Find(DataContext context, string pnr, string lastName, string firstName)
    {
        if (string.IsNullOrWhiteSpace(pnr)) return null;
        var searchParameters = new List<BackendParameter>
        {
            new BackendParameter("GdsBookingId", pnr + '%', BackendParameterCompareEnum.Like)
        };
        // Only the caller's firstName passes through ClearFirstName; the stored FirstName is
        // compared as it is.
        var paxes = ObjectFabric.SearchObjects<GdsPassenger>(searchParameters, context);
        return paxes.FirstOrDefault(p => p.LastName.EqualsIgnoreCase(lastName)
                                         && ClearFirstName(firstName).EqualsIgnoreCase(p.FirstName));
    }
    
    /// <summary>
    /// Same search as Find, run asynchronously with cancellation support.
    /// </summary>
    public static async Task<GdsPassenger> FindAsync(DataContext context, string pnr, string lastName, string firstName, CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(pnr)) return null;
        List<BackendParameter> searchParameters =
        [
            new BackendParameter("GdsBookingId", pnr + '%', BackendParameterCompareEnum.Like)
        ];
        var paxes = await ObjectFabric.SearchObjectsAsync<GdsPassenger>(searchParameters, context, ct: ct).ConfigureAwait(false);
        return paxes.FirstOrDefault(p => p.LastName.EqualsIgnoreCase(lastName)
                                         && ClearFirstName(firstName).EqualsIgnoreCase(p.FirstName));
    }

    public override string ToString()
    {
        return $"{FullName} ({PaxType})";
    }

    public GdsBooking GetBooking(DataContext context)
    {
        // The previous cache hint is restored in finally, so the shared context is not left in
        // ShortLoad mode even when the load throws.
        var oldCacheUse = context.CacheUse;
        try
        {
            context.CacheUse = CacheUseHint.ShortLoad;
            return ObjectFabric.GetObject<GdsBooking>(GdsBookingId, context, allowMutable: false);
        }
        finally
        {
            context.CacheUse = oldCacheUse;
        }
    }

    /// <summary>
    /// Loads this passenger's seats by booking id and the "Pax" column; with useCache false it
    /// clears TryUse and adds ForceReload and ShortSave so the rows come from the backend, then
    /// restores the caller's hint.
    /// </summary>
    private List<GdsReservedSeat> LoadSeats(DataContext context, bool useCache = true)
    {
        var oldCacheUse = context.CacheUse;
        try
        {
            if (!useCache)
            {
                context.CacheUse &= ~CacheUseHint.TryUse;
                context.CacheUse |= CacheUseHint.ForceReload | CacheUseHint.ShortSave;
            }

            var searchParams = new List<BackendParameter>
            {
                new BackendParameter("GdsBookingId", GdsBookingId, BackendParameterCompareEnum.Equal),
                new BackendParameter("Pax", PaxIndex, BackendParameterCompareEnum.Equal)
            };
            return ObjectFabric.SearchObjects<GdsReservedSeat>(searchParams, context);
        }
        finally
        {
            context.CacheUse = oldCacheUse;
        }
    }

    private async Task<List<GdsReservedSeat>> LoadSeatsAsync(DataContext context, bool useCache, CancellationToken ct)
    {
        var oldCacheUse = context.CacheUse;
        try
        {
            if (!useCache)
            {
                context.CacheUse &= ~CacheUseHint.TryUse;
                context.CacheUse |= CacheUseHint.ForceReload | CacheUseHint.ShortSave;
            }

            var searchParams = new List<BackendParameter>
            {
                new BackendParameter("GdsBookingId", GdsBookingId, BackendParameterCompareEnum.Equal),
                new BackendParameter("Pax", PaxIndex, BackendParameterCompareEnum.Equal)
            };
            return await ObjectFabric.SearchObjectsAsync<GdsReservedSeat>(searchParams, context, ct: ct).ConfigureAwait(false);
        }
        finally
        {
            context.CacheUse = oldCacheUse;
        }
    }

    public override bool OnAfterLoad(DataContext context)
    {
        // Loads seats through the cache after the passenger itself is loaded, before the base hook
        // runs.
        _seats = LoadSeats(context);
        return base.OnAfterLoad(context);
    }
    
    public override async ValueTask<bool> OnAfterLoadAsync(DataContext context, CancellationToken ct)
    {
        _seats = await LoadSeatsAsync(context, useCache: true, ct).ConfigureAwait(false);
        return await base.OnAfterLoadAsync(context, ct).ConfigureAwait(false);
    }

    public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
    {
        // Seats are synced only when children are saved; otherwise stored seats are left as they
        // are.
        if (!saveWithoutChildren)
        {
            // Stored seats are read without the cache and before the in-memory seats are saved,
            // giving the set of rows that existed before this save.
            var existSeats = LoadSeats(context, useCache: false);
            if (_seats != null)
            {
                foreach (var seat in _seats)
                {
                    seat.Save(context, keepEdit);
                }
            }

            // Stored rows whose Id is absent from the in-memory list are hard-deleted;
            // soft-deleted seats are still in the list, so they are saved with their Deleted time
            // instead.
            foreach (var seat in existSeats)
            {
                if (_seats != null && _seats.Any(s => s.Id == seat.Id))
                    continue;
                ObjectFabric.DeleteObject(seat, context);
            }
        }
        var saveResult = base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
        return saveResult;
    }

    /// <summary>
    /// Async twin of OnAfterSave with the same order: read stored seats, save the list, delete rows
    /// not in it, then call the base hook.
    /// </summary>
    public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
    {
        if (!saveWithoutChildren)
        {
            var existSeats = await LoadSeatsAsync(context, useCache: false, ct).ConfigureAwait(false);
            if (_seats != null)
            {
                foreach (var seat in _seats)
                {
                    await seat.SaveAsync(context, keepEdit, ct).ConfigureAwait(false);
                }
            }

            foreach (var seat in existSeats)
            {
                if (_seats != null && _seats.Any(s => s.Id == seat.Id))
                    continue;
                await ObjectFabric.DeleteObjectAsync(seat, context, ct).ConfigureAwait(false);
            }
        }
        return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Reconciles the seat list with the given seats: matching live seats are updated, unmatched
    /// ones are added, and every live seat not in the input is soft-deleted. Null input therefore
    /// marks every live seat deleted, and nothing is written until the passenger is saved.
    /// </summary>
    public void SetReservedSeats(IEnumerable<SeatInfo> seats)
    {
        var processedSeats = new List<GdsReservedSeat>();
        _seats ??= [];
        if (seats != null)
        {
            foreach (var seatInfo in seats)
            {
                // Both tattoos form the match key, so entries lacking either are logged and
                // skipped; a skipped entry also lets an existing seat with that key be
                // soft-deleted below.
                if (string.IsNullOrWhiteSpace(seatInfo.SegmentTattoo)
                    || string.IsNullOrWhiteSpace(seatInfo.SeatTattoo))
                {
                    Log.ForContext<GdsPassenger>().Fatal("Cannot add reserved seat to passenger. No key data. {@SeatInfo}", seatInfo);
                    continue;
                }

                // Only seats not yet deleted can match, so re-reserving a key that was removed
                // creates a new seat instead of reviving the old one.
                var seat = _seats.FirstOrDefault(s => s.Deleted == null
                                                   && SegmentTattoosComparer.Default.Equals(s.SegmentTattoo, seatInfo.SegmentTattoo)
                                                   && s.SeatTattoo == seatInfo.SeatTattoo);
                if (seat != null)
                {
                    seat.SeatNumber = seatInfo.SeatNumber;
                    seat.Status = seatInfo.Status;
                    seat.Smoking = seatInfo.Smoking;
                    seat.SeatTypeCode = seatInfo.SeatTypeCode;
                }
                else
                {
                    seat = new GdsReservedSeat(GdsBookingId, seatInfo.SeatTattoo, PaxIndex, seatInfo.SegmentTattoo,
                        seatInfo.SeatNumber, seatInfo.Status, seatInfo.Smoking, seatInfo.SeatTypeCode);
                    _seats.Add(seat);
                }

                // A repeated key in the input updates the same seat again, with the last entry's
                // values winning.
                processedSeats.Add(seat);
            }
        }

        foreach (var seat in _seats)
        {
            // Already-deleted seats keep their original deletion time.
            if (processedSeats.Contains(seat) || seat.Deleted.HasValue)
                continue;

            seat.Deleted = DateTime.UtcNow;
            Log.ForContext<GdsPassenger>().Debug("Seat {@Seat} marked as deleted", seat);
        }
    }

    /// <summary>
    /// A copy including soft-deleted and unconfirmed seats; empty when the list was never loaded.
    /// </summary>
    public GdsReservedSeat[] AllReservedSeats => _seats?.ToArray() ?? [];
    
    /// <summary>
    /// Only live seats whose status is in CommittedSeatStatuses, compared exactly and
    /// case-sensitively.
    /// </summary>
    public GdsReservedSeat[] ReservedSeats => _seats?
                                                  .Where(x => CommittedSeatStatuses.Any(s => x.Status == s)
                                                              && !x.Deleted.HasValue)
                                                  .ToArray()
                                              ?? [];

    /// <summary>
    /// Placeholder passenger in edit mode with LastName "Unknown" and no first name.
    /// </summary>
    public static GdsPassenger Unknown(string bookId, string paxIndex)
    {
        return new GdsPassenger(bookId, paxIndex)
        {
            FirstName = null,
            LastName = "Unknown"
        };
    }

    /// <summary>
    /// Counts whole years from DateOfBirth to ageDate, subtracting one if the birthday has not yet
    /// come that year; someone born in June, measured in March fourteen calendar years later, gets
    /// 13.
    /// </summary>
    public short? Age(DateTime ageDate)
    {
        if (DateOfBirth.HasValue)
        {
            var accountDate = ageDate.Date;
            var age = accountDate.Year - DateOfBirth.Value.Year;
            if (DateOfBirth.Value.Date > accountDate.AddYears(-age)) age--;
            // Results outside 1 to 149, including 0 for a child under one year, fall through to
            // PaxTypeAge.
            if (age > 0 && age < 150)
                return (short)age;
        }

        if (PaxTypeAge.HasValue)
            return PaxTypeAge.Value;
        return null;
    }

    /// <summary>
    /// Checks the ending of the given name against the title lists with an ordinal, case-sensitive
    /// comparison, so "JOHN MR" gives Male, "ANNA MRS" gives Female, and lower-case titles give
    /// Unknown.
    /// </summary>
    public static SexEnum GetSexFromName(string givenName)
    {
        if (string.IsNullOrWhiteSpace(givenName)) return SexEnum.Unknown;

        if (MaleEnds.Any(x => givenName.EndsWith(x, StringComparison.Ordinal))) return SexEnum.Male;

        if (FemaleEnds.Any(x => givenName.EndsWith(x, StringComparison.Ordinal))) return SexEnum.Female;

        return SexEnum.Unknown;
    }
}

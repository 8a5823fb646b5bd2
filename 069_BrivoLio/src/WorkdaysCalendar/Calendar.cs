using Newtonsoft.Json;
using NodaTime;
using BelbeRix;
using BrivoLio.Settings;

namespace BrivoLio.WorkdaysCalendar;

/// <summary>
/// A workdays calendar, identified by its guid and stored in the Calendar table. A calendar has a
/// week template and special days (dated, or yearly when no year is set); the special days of its
/// base calendars apply to it too, and a new calendar starts with its base's week. By name:
/// "Main" is the main calendar, "Country:XX" a country's, "OfficeId:..." an office's; any other
/// name is a personal calendar (the user's login).
/// </summary>
[DbBackendTable("Calendar")]
public class Calendar : PersistentObject
{
    public const string MainCalendarName = "Main";
    public const string CountryCalendarPrefix = "Country:";
    public const string OfficeCalendarPrefix = "OfficeId:";

    protected Calendar(bool editMode) : base(editMode)
    {
    }

    public Calendar() : base(true)
    {
        CalendarGuid = Guid.NewGuid();
    }

    public Calendar(Guid calendarGuid, string? name) : base(true)
    {
        CalendarGuid = calendarGuid;
        Name = name;
    }

    /// <summary>
    /// A new calendar based on another one (null for a calendar of its own), with a default week.
    /// </summary>
    public Calendar(Calendar? baseCalendar, string? name) : this(Guid.NewGuid(), name)
    {
        BaseCalendar = baseCalendar;
        if (baseCalendar == null) return;
        // the new calendar starts with a copy of its base's week
        foreach (DayOfWeek dow in Enum.GetValues(typeof(DayOfWeek)))
        {
            var from = baseCalendar.Week[dow];
            var to = Week[dow];
            to.IsWorkDay = from.IsWorkDay;
            to.WorkStart = from.WorkStart;
            to.WorkEnd = from.WorkEnd;
            to.Description = from.Description;
            to.Intervals = from.Intervals.Select(i => new DayInterval(i.Start, i.End)).ToList();
        }
    }

    [DbBackendColumn("CalendarGuid", IsKey = true, Order = 1)]
    public Guid CalendarGuid { get; set; }

    [DbBackendColumn("Name", MaxLength = 255, Order = 2)]
    public string? Name { get; set; }

    [DbBackendColumn("BaseCalendar", IsNullable = true, Order = 3)]
    public Guid? BaseCalendarId { get; set; }

    public override string Id
    {
        get => CalendarGuid.ToString();
        protected set => CalendarGuid = string.IsNullOrWhiteSpace(value) ? Guid.NewGuid() : Guid.Parse(value);
    }

    public override List<BackendParameter> GetSelectParameters(string tableName) =>
        [new BackendParameter("CalendarGuid", CalendarGuid)];

    private WeekTemplate? _week;

    /// <summary>
    /// The week template; a calendar without a stored week gets the default one (Monday to
    /// Friday).
    /// </summary>
    public WeekTemplate Week
    {
        get => _week ??= new WeekTemplate(this);
        set => _week = value;
    }

    public List<SpecialDay> SpecialDays { get; set; } = new();

    [DbBackendColumn("Week", IsNullable = true, Order = 4)]
    private string? WeekJson
    {
        get => _week == null ? null : JsonConvert.SerializeObject(_week);
        set => _week = string.IsNullOrWhiteSpace(value) ? null : JsonConvert.DeserializeObject<WeekTemplate>(value);
    }

    [DbBackendColumn("SpecialDays", IsNullable = true, Order = 5)]
    private string? SpecialDaysJson
    {
        get => JsonConvert.SerializeObject(SpecialDays);
        set => SpecialDays = (string.IsNullOrWhiteSpace(value) ? null : JsonConvert.DeserializeObject<List<SpecialDay>>(value)) ?? new();
    }

    private Calendar? _baseCalendar;

    /// <summary>
    /// The calendar this one inherits from, loaded by BaseCalendarId on first use; setting it sets
    /// BaseCalendarId.
    /// </summary>
    public Calendar? BaseCalendar
    {
        get
        {
            if (_baseCalendar == null && BaseCalendarId.HasValue)
                _baseCalendar = ObjectFabric.GetObject<Calendar>(BaseCalendarId.Value.ToString(), null, false);
            return _baseCalendar;
        }
        set
        {
            _baseCalendar = value;
            BaseCalendarId = value?.CalendarGuid;
        }
    }

    public bool IsMainCalendar => Name.EqualsIgnoreCase(MainCalendarName);

    public bool IsCountryCalendar => Name?.StartsWith(CountryCalendarPrefix, StringComparison.OrdinalIgnoreCase) == true;

    public bool IsOfficeCalendar => Name?.StartsWith(OfficeCalendarPrefix, StringComparison.OrdinalIgnoreCase) == true;

    #region Loading

    public static Task<Calendar?> GetCalendarAsync(DataContext context, Guid calendarId, bool forEdit, CancellationToken ct) =>
        ObjectFabric.GetObjectAsync<Calendar?>(calendarId.ToString(), context, forEdit, ct);

    private static Calendar? FindByName(DataContext context, string name, bool forEdit) =>
        ObjectFabric.SearchObjects<Calendar>([new BackendParameter("Name", name)], context, forEdit).FirstOrDefault();

    private static async Task<Calendar?> FindByNameAsync(DataContext context, string name, bool forEdit, CancellationToken ct) =>
        (await ObjectFabric.SearchObjectsAsync<Calendar>([new BackendParameter("Name", name)], context, forEdit, ct).ConfigureAwait(false)).FirstOrDefault();

    /// <summary>
    /// The main calendar; with createIfAbsent a missing one is created (default week) and saved.
    /// </summary>
    public static Calendar? GetMainCalendar(DataContext context, bool forEdit, bool createIfAbsent)
    {
        var calendar = FindByName(context, MainCalendarName, forEdit);
        if (calendar == null && createIfAbsent)
        {
            calendar = new Calendar(null, MainCalendarName);
            calendar.Save(context, forEdit);
        }
        return calendar;
    }

    /// <summary>
    /// The calendar named "Country:" + the upper-cased code; with createIfAbsent a missing one is
    /// created on the main calendar and saved. A blank code gives null.
    /// </summary>
    public static Calendar? GetCountryCalendar(DataContext context, string? countryCode, bool forEdit, bool createIfAbsent)
    {
        if (string.IsNullOrWhiteSpace(countryCode)) return null;
        var name = CountryCalendarPrefix + countryCode.ToUpperInvariant();
        var calendar = FindByName(context, name, forEdit);
        if (calendar == null && createIfAbsent)
        {
            calendar = new Calendar(GetMainCalendar(context, false, true), name);
            calendar.Save(context, forEdit);
        }
        return calendar;
    }

    public static async Task<Calendar?> GetCountryCalendarAsync(DataContext context, string? countryCode, bool forEdit, bool createIfAbsent, CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(countryCode)) return null;
        var name = CountryCalendarPrefix + countryCode.ToUpperInvariant();
        var calendar = await FindByNameAsync(context, name, forEdit, ct).ConfigureAwait(false);
        if (calendar == null && createIfAbsent)
        {
            calendar = new Calendar(GetMainCalendar(context, false, true), name);
            await calendar.SaveAsync(context, forEdit, ct).ConfigureAwait(false);
        }
        return calendar;
    }

    #endregion

    #region Special days

    private SpecialDay AddSpecialDay(SpecialDay day)
    {
        SpecialDays.Add(day);
        return day;
    }

    /// <summary>
    /// A working date with its working intervals.
    /// </summary>
    public SpecialDay AddWorkDay(DateTime date, IEnumerable<DayInterval> intervals, string description) =>
        AddSpecialDay(new SpecialDay(CalendarGuid, date.Date, description) { IsWorkDay = true, Intervals = intervals?.ToList() ?? new() });

    public SpecialDay AddHoliday(DateTime date, string description) =>
        AddSpecialDay(new SpecialDay(CalendarGuid, date.Date, description) { IsWorkDay = false });

    /// <summary>
    /// A holiday on this month and day of every year.
    /// </summary>
    public SpecialDay AddYearlyHoliday(int month, int day, string description) =>
        AddSpecialDay(new SpecialDay(CalendarGuid, month, day, description) { IsWorkDay = false });

    /// <summary>
    /// Removes the dated (one-year) special days on this date.
    /// </summary>
    public void RemoveDay(DateTime date) =>
        SpecialDays.RemoveAll(d => d.Year != null && d.IsDate(date));

    /// <summary>
    /// Removes the yearly special days on this month and day.
    /// </summary>
    public void RemoveYearlyDay(int month, int day) =>
        SpecialDays.RemoveAll(d => d.Year == null && d.Month == month && d.Day == day);

    /// <summary>
    /// Removes the dated special days from fromDate to toDate, both dates included.
    /// </summary>
    public void RemoveDayRange(DateTime fromDate, DateTime toDate) =>
        SpecialDays.RemoveAll(d => d.Year != null && d.Month != null
                                   && IsInRange(new DateTime(d.Year.Value, d.Month.Value, d.Day), fromDate, toDate));

    /// <summary>
    /// Removes the yearly special days whose month and day fall on a date from fromDate to toDate,
    /// both included.
    /// </summary>
    public void RemoveYearlyDayRange(DateTime fromDate, DateTime toDate)
    {
        for (var date = fromDate.Date; date <= toDate.Date; date = date.AddDays(1))
            RemoveYearlyDay(date.Month, date.Day);
    }

    private static bool IsInRange(DateTime date, DateTime fromDate, DateTime toDate) =>
        date >= fromDate.Date && date <= toDate.Date;

    #endregion

    #region Work days and hours

    /// <summary>
    /// The rule for a date: a dated special day of this calendar, then a yearly one, then those of
    /// the base calendars (so an office calendar keeps its country's holidays); otherwise the
    /// weekday of this calendar's week.
    /// </summary>
    public DayTemplate GetDayTemplate(DateTime date) => FindSpecialDay(date, 0) ?? (DayTemplate)Week[date.DayOfWeek];

    private SpecialDay? FindSpecialDay(DateTime date, int depth) =>
        SpecialDays.FirstOrDefault(d => d.Year != null && d.IsDate(date))
        ?? SpecialDays.FirstOrDefault(d => d.Year == null && d.IsDate(date))
        // the depth guard stops a base chain that loops back
        ?? (depth < 10 ? BaseCalendar?.FindSpecialDay(date, depth + 1) : null);

    /// <summary>
    /// Whether the (local) date is a workday of this calendar.
    /// </summary>
    public bool IsWorkDay(DateTime localDate) => IsWorkDay(GetDayTemplate(localDate.Date));

    /// <summary>
    /// Whether the (local) moment falls in working time: a workday, and within one of its
    /// intervals when it has any, otherwise within its work start and end.
    /// </summary>
    public bool IsWorkTime(DateTime localTime)
    {
        var template = GetDayTemplate(localTime.Date);
        if (!IsWorkDay(template)) return false;
        var time = localTime.TimeOfDay;
        return template.Intervals.Count > 0
            ? template.Intervals.Any(i => time >= i.Start && time < i.End)
            : template.IsWorkTime(time);
    }

    /// <summary>
    /// A day counts as a workday when its rule says so, or when it has working intervals.
    /// </summary>
    private static bool IsWorkDay(DayTemplate template) => template.IsWorkDay || template.Intervals.Count > 0;

    /// <summary>
    /// The time zone in which the UTC checks read the calendar's dates and hours: the back office
    /// time zone (a calendar stores no zone of its own).
    /// </summary>
    public DateTimeZone GetTimeZone() => GlobalSettings.BackofficeTimezone;

    /// <summary>
    /// IsWorkDay for a UTC moment, taken in the calendar's time zone.
    /// </summary>
    public bool IsWorkDayUtc(DateTime utc) => IsWorkDay(ToLocal(utc));

    /// <summary>
    /// IsWorkTime for a UTC moment, taken in the calendar's time zone.
    /// </summary>
    public bool IsWorkTimeUtc(DateTime utc) => IsWorkTime(ToLocal(utc));

    private DateTime ToLocal(DateTime utc) =>
        Instant.FromDateTimeUtc(DateTime.SpecifyKind(utc, DateTimeKind.Utc))
            .InZone(GetTimeZone()).ToDateTimeUnspecified();

    #endregion
}

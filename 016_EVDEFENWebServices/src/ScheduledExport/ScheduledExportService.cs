/*
 * Runs the scheduled export lifecycle over BrivoLio.ScheduledExport records, using a Deleted
 * timestamp for soft deletion. Reads return DTOs built by ToListItem or ToDetails. These decode
 * the stored schedule columns, the day mask and the JSON columns, and add a readable summary.
 * Create and update write schedule fields through ApplySchedule, which also rebuilds the cron
 * expression. Both assume the request model has already been validated, since ApplySchedule
 * dereferences Schedule.Type without a check. Name uniqueness is checked before saving, and
 * creation can queue an immediate run task once the record has its generated id.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Web.Services.ScheduledExport.Data;

namespace EVDEFEN.Web.Services.ScheduledExport;

public class ScheduledExportService : IScheduledExportService
{
    public async Task<IReadOnlyList<ScheduledExportListItemDto>> GetListAsync(DataContext context, CancellationToken ct)
    {
        // The search passes a Deleted parameter with a null value to select records. Records
        // without Created sort last because they are treated as DateTime.MinValue.
        var entities = await ObjectFabric.SearchObjectsAsync<BrivoLio.ScheduledExport>(
            new List<BackendParameter> { new("Deleted", null, default) },
            context, false, ct).ConfigureAwait(false);

        return entities
            .OrderByDescending(e => e.Created ?? DateTime.MinValue)
            .Select(ToListItem)
            .ToList();
    }

    public async Task<ScheduledExportDetailsDto?> GetByIdAsync(DataContext context, long id, CancellationToken ct)
    {
        // Returns null both for a missing record and for one that has a Deleted time.
        var entity = await BrivoLio.ScheduledExport.GetAsync(context, id, true, ct).ConfigureAwait(false);
        return entity is null || entity.Deleted.HasValue ? null : ToDetails(entity);
    }

    public async Task<bool> IsNameUniqueAsync(DataContext context, string? name, long? excludeId, CancellationToken ct)
    {
        // Blank names are reported as unique so the validator's message is the one the caller
        // sees.
        string trimmed = (name ?? string.Empty).Trim();
        if (trimmed.IsEmpty())
            return true; // Name is empty or whitespace — handled by validator, but be safe

        // Every record the search returns is loaded and compared in memory. Example: "  Sales " is
        // trimmed to "Sales", which clashes with a stored "sales" unless that record's id equals
        // excludeId.
        var entities = await ObjectFabric.SearchObjectsAsync<BrivoLio.ScheduledExport>(
            new List<BackendParameter> { new("Deleted", null, default) },
            context, false, ct).ConfigureAwait(false);

        // Case-insensitive, trim-insensitive comparison
        return !entities.Any(e =>
            (!excludeId.HasValue || e.ScheduledExportId != excludeId.Value) &&
            trimmed.EqualsIgnoreCase((e.Name ?? string.Empty).Trim()));
    }

    public async Task<ScheduledExportDetailsDto> CreateAsync(DataContext context, CreateScheduledExportModel model, string userName, CancellationToken ct)
    {
        // The name is stored exactly as sent; only the uniqueness check trims it.
        var normalizedName = model.Name;
        if (!await IsNameUniqueAsync(context, normalizedName, null, ct).ConfigureAwait(false))
            throw new BelbeRix.Web.ClientException($"A scheduled export named \"{normalizedName}\" already exists.");

        var now = DateTime.UtcNow;

        // New exports start active. When an immediate run is requested, LastRunAt is set to the
        // creation time and RunImmediatelyRequested stays false, because the run is queued
        // directly below.
        var entity = new BrivoLio.ScheduledExport(userName)
        {
            Name = normalizedName,
            IsActive = true,
            LastRunAt = model.RunImmediately ? now : null,
            RunImmediatelyRequested = false,
            Modified = now,
            ModifiedBy = userName
        };

        ApplySchedule(entity, model.Schedule);
        entity.DeliveryEmailsJson = SerializeEmails(model.Delivery?.Emails);
        entity.FiltersSnapshotJson = SerializeFilters(model.Filters);

        // Saving comes before queuing the task, so the task is built with the generated
        // ScheduledExportId.
        await entity.SaveAsync(context, false, ct).ConfigureAwait(false);

        if (model.RunImmediately)
        {
            // If sending fails, the export is already saved and the exception reaches the caller.
            var task = new EVDEFEN.Travel.Tasks.ScheduledExportRunTask(entity.ScheduledExportId);
            await task.SendAsync(context, ct).ConfigureAwait(false);
        }

        return ToDetails(entity);
    }

    public async Task<ScheduledExportDetailsDto> UpdateAsync(DataContext context, UpdateScheduledExportModel model, string userName, CancellationToken ct)
    {
        // A missing or deleted record raises InvalidOperationException rather than
        // ClientException.
        var entity = await BrivoLio.ScheduledExport.GetAsync(context, model.Id, true, ct).ConfigureAwait(false)
            ?? throw new InvalidOperationException($"ScheduledExport {model.Id} not found.");

        if (entity.Deleted.HasValue)
            throw new InvalidOperationException($"ScheduledExport {model.Id} is deleted.");

        // The export's own id is excluded, so keeping the current name passes.
        if (!await IsNameUniqueAsync(context, model.Name, model.Id, ct).ConfigureAwait(false))
            throw new BelbeRix.Web.ClientException($"A scheduled export named \"{model.Name}\" already exists.");

        entity.Name = model.Name;
        entity.IsActive = model.IsActive;
        entity.ModifiedBy = userName;

        ApplySchedule(entity, model.Schedule);
        entity.DeliveryEmailsJson = SerializeEmails(model.Delivery?.Emails);
        // Filters are read-only in requirements — do not overwrite FiltersSnapshotJson.

        await entity.SaveAsync(context, false, ct).ConfigureAwait(false);

        return ToDetails(entity);
    }

    public async Task DeleteAsync(DataContext context, long id, string userName, CancellationToken ct)
    {
        // Soft delete: the row stays and Deleted/DeletedBy are set. Deleting a record that is
        // already deleted overwrites these with the new time and user.
        var entity = await BrivoLio.ScheduledExport.GetAsync(context, id, true, ct).ConfigureAwait(false)
            ?? throw new InvalidOperationException($"ScheduledExport {id} not found.");

        entity.Deleted = DateTime.UtcNow; entity.DeletedBy = userName;
        await entity.SaveAsync(context, false, ct).ConfigureAwait(false);
    }

    public async Task<ScheduledExportDetailsDto> SetActiveAsync(DataContext context, long id, bool isActive, string userName, CancellationToken ct)
    {
        var entity = await BrivoLio.ScheduledExport.GetAsync(context, id, true, ct).ConfigureAwait(false)
            ?? throw new InvalidOperationException($"ScheduledExport {id} not found.");

        if (entity.Deleted.HasValue)
            throw new InvalidOperationException($"ScheduledExport {id} is deleted.");

        // Only the active flag and ModifiedBy change; the schedule and delivery settings are
        // untouched.
        entity.IsActive = isActive;
        entity.ModifiedBy = userName;

        await entity.SaveAsync(context, false, ct).ConfigureAwait(false);

        return ToDetails(entity);
    }

    private static void ApplySchedule(BrivoLio.ScheduledExport entity, ScheduleSettingsDto schedule)
    {
        // Relies on ValidateSchedule having ensured a type is present.
        var type = schedule.Type!.Value;

        entity.ScheduleType = (int)type;
        entity.ScheduleTimeOfDay = schedule.TimeOfDay;
        // Fields that do not apply to the chosen type are set to null, so switching from Weekly to
        // Daily clears the old day mask. TimeOfDay is stored as sent, even for Hourly.
        entity.ScheduleDaysOfWeek = type == ScheduledExportScheduleType.Weekly
            ? ScheduledExportCronBuilder.DaysToMask(schedule.DaysOfWeek ?? Array.Empty<int>())
            : null;
        entity.ScheduleDayOfMonth = type == ScheduledExportScheduleType.Monthly ? schedule.DayOfMonth : null;

        // The cron is built from the values just written to the entity, so it matches the
        // persisted columns.
        entity.BuildCron = ScheduledExportCronBuilder.Build(type, schedule.TimeOfDay, entity.ScheduleDaysOfWeek, entity.ScheduleDayOfMonth);
    }

    private static ScheduledExportListItemDto ToListItem(BrivoLio.ScheduledExport e)
    {
        // A stored number outside the enum still casts and yields an empty summary.
        var type = (ScheduledExportScheduleType)e.ScheduleType;
        return new ScheduledExportListItemDto
        {
            Id = e.ScheduledExportId,
            Name = e.Name,
            ScheduleSummary = BuildScheduleSummary(type, e.ScheduleTimeOfDay, e.ScheduleDaysOfWeek, e.ScheduleDayOfMonth),
            IsActive = e.IsActive,
            CreatedBy = e.CreatedBy,
            Created = e.Created,
            LastRunAt = e.LastRunAt
        };
    }

    private static ScheduledExportDetailsDto ToDetails(BrivoLio.ScheduledExport e)
    {
        var type = (ScheduledExportScheduleType)e.ScheduleType;
        return new ScheduledExportDetailsDto
        {
            Id = e.ScheduledExportId,
            Name = e.Name,
            ScheduleSummary = BuildScheduleSummary(type, e.ScheduleTimeOfDay, e.ScheduleDaysOfWeek, e.ScheduleDayOfMonth),
            IsActive = e.IsActive,
            CreatedBy = e.CreatedBy,
            Created = e.Created,
            ModifiedBy = e.ModifiedBy,
            Modified = e.Modified,
            LastRunAt = e.LastRunAt,
            Schedule = new ScheduleSettingsDto
            {
                Type = type,
                TimeOfDay = e.ScheduleTimeOfDay,
                DaysOfWeek = ScheduledExportCronBuilder.MaskToDays(e.ScheduleDaysOfWeek).ToArray(),
                DayOfMonth = e.ScheduleDayOfMonth
            },
            Delivery = new DeliverySettingsDto
            {
                Emails = DeserializeEmails(e.DeliveryEmailsJson)
            },
            Filters = DeserializeFilters(e.FiltersSnapshotJson)
        };
    }

    /// <summary>
    /// A null array is saved as "[]", as is a null serializer result.
    /// </summary>
    private static string SerializeEmails(string[]? emails)
        => (emails ?? Array.Empty<string>()).ObjectToJson() ?? "[]";

    /// <summary>
    /// Null or empty JSON, or JSON that parses to null, gives an empty array.
    /// </summary>
    private static string[] DeserializeEmails(string? json)
        => json.IsEmpty() ? Array.Empty<string>() : json.JsonToObject<string[]>() ?? Array.Empty<string>();

    /// <summary>
    /// A missing snapshot is stored as "{}".
    /// </summary>
    private static string SerializeFilters(FilterSnapshotDto? dto)
    {
        if (dto is null) return "{}";
        return dto.ObjectToJson() ?? "{}";
    }

    private static FilterSnapshotDto DeserializeFilters(string? json)
    {
        // The fallback snapshots carry an empty JObject; a snapshot parsed from JSON keeps
        // whatever Filters it contained.
        if (json.IsEmpty()) return new FilterSnapshotDto { Filters = new JObject() };
        var dto = json.JsonToObject<FilterSnapshotDto>();
        return dto ?? new FilterSnapshotDto { Filters = new JObject() };
    }

    private static string BuildScheduleSummary(ScheduledExportScheduleType type, TimeSpan? timeOfDay, int? daysOfWeekMask, int? dayOfMonth)
    {
        // Seconds are dropped and invariant culture is used, so 9:05:30 becomes "09:05"; no time
        // gives "00:00".
        var time = timeOfDay.HasValue
            ? string.Format(CultureInfo.InvariantCulture, "{0:D2}:{1:D2}", timeOfDay.Value.Hours, timeOfDay.Value.Minutes)
            : "00:00";

        switch (type)
        {
            case ScheduledExportScheduleType.Hourly:
                if (timeOfDay is null)
                    return "Hourly";
                // Only the hour component counts: a 3-hour TimeOfDay gives "Every 3 hours", while
                // 0 or 1 gives "Hourly".
                int hours = timeOfDay.Value.Hours;
                return hours > 1
                    ? $"Every {hours} hours"
                    : "Hourly";

            case ScheduledExportScheduleType.Daily:
                return $"Daily at {time}";

            case ScheduledExportScheduleType.Weekly:
                // If MaskToDays yields 1 and 3 with time 08:00, the result is "Weekly on Mon, Wed
                // at 08:00"; an empty mask omits the day list.
                var days = ScheduledExportCronBuilder.MaskToDays(daysOfWeekMask);
                if (days.Count == 0)
                    return $"Weekly at {time}";
                var names = days.Select(DayOfWeekShortName);
                return $"Weekly on {string.Join(", ", names)} at {time}";

            case ScheduledExportScheduleType.Monthly:
                // A missing day of month is shown as 1.
                return $"Monthly on day {dayOfMonth ?? 1} at {time}";

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// 0 maps to Sunday, matching the validator's 0..6 range; any other number shows "?".
    /// </summary>
    private static string DayOfWeekShortName(int dow) => dow switch
    {
        0 => "Sun",
        1 => "Mon",
        2 => "Tue",
        3 => "Wed",
        4 => "Thu",
        5 => "Fri",
        6 => "Sat",
        _ => "?"
    };
}

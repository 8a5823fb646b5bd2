/*
 * Static checks shared by the create and update models, each throwing ClientException at the first
 * problem found. A name must be non-empty and at most 100 characters. A schedule must have a known
 * type plus the fields that type needs. Delivery needs 1 to 50 addresses, and each address must
 * pass both a regex and a MailAddress round-trip.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using BelbeRix;
using BelbeRix.Web;

namespace EVDEFEN.Web.Services.ScheduledExport.Data;

internal static class ScheduledExportValidator
{
    public const int NameMaxLength = 100;
    public const int EmailsMaxCount = 50;
    private static readonly Regex EmailRegex = new(
        "^[^\\s@]+@[^\\s@]+\\.[^\\s@]+$",
        RegexOptions.Compiled | RegexOptions.CultureInvariant);

    public static void ValidateName(string? name)
    {
        if (name.IsEmpty())
            throw new ClientException("Name is required.");

        // Length counts the untrimmed text, so 100 characters pass and 101 throw.
        if (name!.Length > NameMaxLength)
            throw new ClientException($"Name cannot exceed {NameMaxLength} characters.");
    }

    public static void ValidateSchedule(ScheduleSettingsDto? schedule)
    {
        if (schedule is null)
            throw new ClientException("Schedule is required.");

        if (!schedule.Type.HasValue)
            throw new ClientException("Schedule type is required.");

        switch (schedule.Type.Value)
        {
            // Hourly needs no further fields.
            case ScheduledExportScheduleType.Hourly:
                break;

            case ScheduledExportScheduleType.Daily:
                if (!schedule.TimeOfDay.HasValue)
                    throw new ClientException("TimeOfDay is required for Daily schedule.");
                break;

            case ScheduledExportScheduleType.Weekly:
                if (!schedule.TimeOfDay.HasValue)
                    throw new ClientException("TimeOfDay is required for Weekly schedule.");
                // Duplicate days are accepted; only emptiness and range are checked.
                if (schedule.DaysOfWeek is null || schedule.DaysOfWeek.Length == 0)
                    throw new ClientException("At least one day of week must be selected for Weekly schedule.");
                if (schedule.DaysOfWeek.Any(d => d < 0 || d > 6))
                    throw new ClientException("DaysOfWeek values must be in range 0..6 (0=Sunday).");
                break;

            case ScheduledExportScheduleType.Monthly:
                if (!schedule.TimeOfDay.HasValue)
                    throw new ClientException("TimeOfDay is required for Monthly schedule.");
                // HasValue is tested first, so the lifted comparisons only see a real number.
                if (!schedule.DayOfMonth.HasValue || schedule.DayOfMonth < 1 || schedule.DayOfMonth > 31)
                    throw new ClientException("DayOfMonth must be in range 1..31 for Monthly schedule.");
                break;

            // Reached when the numeric value lies outside the enum's named members.
            default:
                throw new ClientException($"Unknown schedule type: {schedule.Type}.");
        }
    }

    public static void ValidateDelivery(DeliverySettingsDto? delivery)
    {
        if (delivery is null)
            throw new ClientException("Delivery is required.");

        // A null array is treated as empty and fails the next check.
        var emails = delivery.Emails ?? Array.Empty<string>();
        if (emails.Length == 0)
            throw new ClientException("At least one delivery email is required.");

        // The count is checked before the format, so 51 well-formed addresses fail on the count
        // alone.
        if (emails.Length > EmailsMaxCount)
            throw new ClientException($"Cannot have more than {EmailsMaxCount} delivery emails.");

        foreach (var email in emails)
        {
            // Only the first invalid address is reported.
            if (!IsValidEmail(email))
                throw new ClientException($"Invalid delivery email: \"{email}\".");
        }
    }

    private static bool IsValidEmail(string? email)
    {
        if (email.IsEmpty() || !EmailRegex.IsMatch(email!))
            return false;

        try
        {
            var addr = new System.Net.Mail.MailAddress(email!);
            return addr.Address == email;
        }
        catch
        {
            return false;
        }
    }
}

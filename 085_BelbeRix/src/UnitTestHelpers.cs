/*
 * Lets tests replace the current UTC time and set a test id, both held in AsyncLocal so each async
 * flow sees its own values; UtcNow falls back to the real clock.
 */
namespace BelbeRix;

public static class UnitTestHelpers
{
    private class DateTimeHolder
    {
        public DateTime Dt { get; set; }
    }

    private static readonly AsyncLocal<DateTimeHolder> OverrideUtcNowData = new ();

    public static void OverrideUtcNow(DateTime utcNow)
    {
        if (utcNow.Kind is not DateTimeKind.Utc)
            utcNow = utcNow.SetKind(DateTimeKind.Utc);

        // An existing holder is changed in place rather than replaced, so flows already sharing it
        // also see the new time; assigning Value would reach only the current flow and its
        // children.
        if (OverrideUtcNowData.Value != null)
            OverrideUtcNowData.Value.Dt = utcNow;
        else
        {
            OverrideUtcNowData.Value = new DateTimeHolder { Dt = utcNow };
        }
    }

    public static void CleanUtcNowOverride()
    {
        OverrideUtcNowData.Value = null;
    }

    public static DateTime UtcNow => OverrideUtcNowData.Value?.Dt ?? DateTime.UtcNow;

    public static void OverrideUtcNow(int year, int month, int day, int hour = 0, int minute = 5, int second = 0)
    {
        OverrideUtcNow(new DateTime(year, month, day, hour, minute, second, DateTimeKind.Utc));
    }

    private static readonly AsyncLocal<string> _testId = new ();

    public static string TestId
    {
        get => _testId.Value;
        set => _testId.Value = value;
    }
}

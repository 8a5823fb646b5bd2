using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Core;

public static class PersonalNotificationExtensions
{
    /// <summary>
    /// Sends a test message through one subscription: stores a test problem of the given
    /// importance, closed at once so that it reaches no other subscription and stays off the open
    /// problems, and one notification of it for this subscription, which its channel's send loop
    /// then delivers. False when either could not be stored.
    /// </summary>
    public static Task<bool> TestAsync(this PersonalNotification personal, IStorage storage, ProblemImportanceEnum importance)
    {
        var problem = Problem.FirstCase("PersonalNotificationTest", importance, "Guard", $"Personal notification {personal.Id} test",
            $"Test message for {personal.PersonName}", TimeSpan.Zero, isTestProblem: true);
        problem.MarkClosed();
        if (!storage.Save(problem)) return Task.FromResult(false);
        var now = DateTime.UtcNow;
        return Task.FromResult(storage.Save(new Notification(problem.Id, personal.Id, 1, true, now, 1, 0, now, null, null, null, null, null)));
    }
}

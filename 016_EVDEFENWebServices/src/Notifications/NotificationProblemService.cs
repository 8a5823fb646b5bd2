/*
 * Handles actions on a single discovered problem: loading its detailed view, running a command on
 * it, and editing its note. Every entry point first loads the problem by id through GetAsync,
 * which throws if the problem is missing. A save that returns false is turned into an exception.
 * Execute handles muting and unmuting itself and passes every other action to the command list
 * from the problem's data. A resolved problem returns a result early instead of raising an error.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Diagnostic;
using BelbeRix;
using EVDEFEN.Processor.Diagnostic;
using EVDEFEN.Web.Services.Notifications.Data;
using EVDEFEN.Web.Services.Notifications.Extensions;
// ReSharper disable AssignNullToNotNullAttribute

namespace EVDEFEN.Web.Services.Notifications
{
    public static class NotificationProblemService
    {
        /// <summary>
        /// Number of hours to mute when DISABLEALERTS comes without an argument.
        /// </summary>
        private const int DefaultMutedUntilInHours = 24;

        public static async Task<NotificationProblem> GetNotificationProblem(string id, DataContext context, CancellationToken ct)
        {
            DiscoveredProblem problem = await GetAsync(id, false, context, ct).ConfigureAwait(false);

            return await NotificationProblem.CreateAsync(problem, context, ct).ConfigureAwait(false);
        }

        public static async Task<IProblemCommandStartResult> Execute(string id, string action, string argument, DataContext context, CancellationToken ct)
        {
            DiscoveredProblem problem = await GetAsync(id, false, context, ct).ConfigureAwait(false);

            if (problem.ProblemStatus == ProblemStatusEnum.Resolved)
            {
                // The command name is looked up only for this message, so an unrecognized action
                // yields an empty name instead of an exception.
                return new ProblemCommandStartResult(action, problem.FindCommand(action)?.Name ?? string.Empty, true, false, string.Empty, "Problem is already resolved.");
            }

            // The built-in cases are written in upper case, so they are matched against the result
            // of ToSafeUpper.
            switch (action.ToSafeUpper())
            {
                case "ENABLEALERTS":
                    problem.NotificationsMutedUntilUtc = null;
                    await SaveAsync(problem, context, ct).ConfigureAwait(false);
                    return new ProblemCommandStartResult(action, "Enable notifications", true, false, null, "Notifications are enabled.");

                case "DISABLEALERTS":
                    // The argument is a number of hours from now in UTC. For example, "6" read at
                    // 08:00 UTC mutes until 14:00 UTC, and an empty argument gives 24 hours.
                    int mutedUntilInHours = argument.IsEmpty() ? DefaultMutedUntilInHours : argument.Parse<int>();
                    DateTime mutedUntil = DateTime.UtcNow.AddHours(mutedUntilInHours);
                    problem.NotificationsMutedUntilUtc = mutedUntil;
                    await SaveAsync(problem, context, ct).ConfigureAwait(false);
                    return new ProblemCommandStartResult(action, "Disable notifications", true, false, null, $"Notifications are disabled until {mutedUntil.ToBackOfficeTime().ToCCGeneralShortString()}.");

                default:
                    return await ExecuteAction(problem, action, ct).ConfigureAwait(false);
            }
        }

        public static async Task UpdateNote(string id, string note, DataContext context, CancellationToken ct)
        {
            // The problem is loaded in edit mode before its note changes, unlike in the other
            // entry points, and a null note is stored as an empty string.
            DiscoveredProblem problem = await GetAsync(id, true, context, ct).ConfigureAwait(false);

            problem.Note = note ?? string.Empty;

            if (await problem.SaveAsync(context, false, ct).ConfigureAwait(false) == false)
            {
                throw new Exception($"Unable to save {nameof(DiscoveredProblem)} with Id \"{id}\": \"Save\" returns \"false\".");
            }
        }

        private static async Task<IProblemCommandStartResult> ExecuteAction(DiscoveredProblem problem, string action, CancellationToken ct)
        {
            IProblemCommand[] commands = problem.GetCommands();

            // Rejects any action the problem's data does not offer before asking that data to
            // start the command.
            if (commands.FirstOrDefault(n => n.CommandId.EqualsIgnoreCase(action)) == null)
            {
                throw new Exception($"Unknown action \"{action}\" for \"{problem.ProblemType}\" problem.");
            }

            IProblemData problemData = problem.GetRequiredData();

            return await problemData.StartCommandAsync(action, ct).ConfigureAwait(false);
        }

        private static async Task<DiscoveredProblem> GetAsync(string id, bool editMode, DataContext context, CancellationToken ct)
        {
            // editMode is passed straight to ObjectFabric, and a null result becomes an exception,
            // so callers never receive null.
            DiscoveredProblem problem = await ObjectFabric.GetObjectAsync<DiscoveredProblem>(id, context, editMode, ct).ConfigureAwait(false);

            if (problem is null)
            {
                throw new Exception($"Unable to get \"problem\" with Id \"{id}\".");
            }

            return problem;
        }

        private static async Task SaveAsync(IPersistentObject problem, DataContext context, CancellationToken ct)
        {
            bool res = await problem.SaveAsync(context, false, ct).ConfigureAwait(false);

            if (res is false)
            {
                throw new Exception($"Unable to save problem with Id \"{problem.Id}\": method \"Save\" returns \"false\".");
            }
        }
    }
}

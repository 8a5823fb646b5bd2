/*
 * Helpers for reaching the data and commands behind a discovered problem. GetRequiredData throws
 * for a null problem or for one without data. GetCommands is lenient and returns an empty array in
 * both cases, so FindCommand returns null instead of throwing when nothing matches.
 */
using System;
using System.Linq;
using BrivoLio.Diagnostic;

// ReSharper disable once CheckNamespace
namespace EVDEFEN.Web.Services.Notifications.Extensions
{
    public static class DiscoveredProblemExtensions
    {
        public static IProblemData GetRequiredData(this DiscoveredProblem problem)
        {
            if (problem is null)
            {
                throw new ArgumentNullException(nameof(problem));
            }

            IProblemData problemData = problem.GetProblemData();

            if (problemData is null)
            {
                throw new Exception($"Unable to get data of problem with Id \"{problem.Id}\".");
            }

            return problemData;
        }

        public static IProblemCommand[] GetCommands(this DiscoveredProblem problem)
        {
            if (problem is null)
            {
                return Array.Empty<IProblemCommand>();
            }

            IProblemData problemData = problem.GetProblemData();
            IProblemCommand[] commands = problemData?.GetCommands().ToArray();

            return commands ?? Array.Empty<IProblemCommand>();
        }

        /// <summary>
        /// Ids are compared with ==, so the match is ordinal and case-sensitive.
        /// </summary>
        public static IProblemCommand FindCommand(this DiscoveredProblem problem, string commandId) => problem.GetCommands().FirstOrDefault(n => n.CommandId == commandId);
    }
}

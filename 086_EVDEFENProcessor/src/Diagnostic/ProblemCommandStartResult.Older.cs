/*
 * Immutable outcome of starting a diagnostic command, exposed through IProblemCommandStartResult;
 * the JsonConstructor attribute lets Newtonsoft.Json rebuild it through the constructor, since no
 * property has a setter.
 */
using Newtonsoft.Json;
using BrivoLio.Diagnostic;

namespace EVDEFEN.Processor.Diagnostic
{
    public class ProblemCommandStartResult : IProblemCommandStartResult
    {
        [JsonConstructor]
        public ProblemCommandStartResult(
            string commandId,
            string name,
            bool success,
            bool isAsync,
            string? error,
            string? note)
        {
            CommandId = commandId;
            Name = name;
            Success = success;
            IsAsync = isAsync;
            Error = error;
            Note = note;
        }

        public string CommandId { get; }
        public string Name { get; }
        public bool Success { get; }
        public bool IsAsync { get; }
        public string? Error { get; }
        public string? Note { get; }

        /// <summary>
        /// Failure result for an id that matches no command: Success and IsAsync are false and Note
        /// is null, while Error names the id, so "abc" gives "The command with id abc is unknown."
        /// </summary>
        public static ProblemCommandStartResult Unknown(string commandId)
        {
            return new ProblemCommandStartResult(commandId, $"Unknown command", false, false, $"The command with id {commandId} is unknown.", null);
        }
    }
}

/*
 * Immutable description of a diagnostic command: an id, a display name and a description, set once
 * in the constructor and exposed read-only through IProblemCommand.
 */
using Newtonsoft.Json;
using BrivoLio.Diagnostic;

namespace EVDEFEN.Processor.Diagnostic
{
    public class ProblemCommand : IProblemCommand
    {
        public ProblemCommand(string commandId, string name, string description)
        {
            CommandId = commandId;
            Name = name;
            Description = description;
        }

        public string CommandId { get; }
        public string Name { get; }
        public string Description { get; }
    }
}

/*
 * Immutable description of a diagnostic command, holding the id, display name and description that
 * the constructor sets once.
 */
using BrivoLio;
using BrivoLio.Diagnostic;

namespace EVDEFEN.Processor.Diagnostic;

public class ProblemCommand : IProblemCommand
{
    public ProblemCommand(string commandId, string name, string description)
    {
        CommandId = commandId;
        Name      = name;
        Description = description;
    }
    public string CommandId { get; }

    public string Name { get; }

    public string Description { get; }
    
}

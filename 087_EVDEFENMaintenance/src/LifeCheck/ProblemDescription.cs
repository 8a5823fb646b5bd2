/*
 * Carries a checker's verdict: the parameterless constructor means no problem, and every other
 * constructor marks a problem with a description, an optional short text and a level that defaults
 * to Debug. The setters are protected, so only subclasses can change these values after
 * construction.
 */
namespace EVDEFEN.Maintenance.LifeCheck;

public class ProblemDescription
{
    public ProblemDescription()
    {
        IsProblem = false;
    }

    public ProblemDescription(string shortDescription, string description, ProblemLevel level)
    {
        IsProblem = true;
        Short = shortDescription;
        Description = description;
        Level = level;
    }

    public ProblemDescription(string description, ProblemLevel level) : this(null, description, level)
    {
    }

    public ProblemDescription(string description) : this(null, description, ProblemLevel.Debug)
    {
    }

    public bool IsProblem { get; protected set; }
    public string Description { get; protected set; }
    public string Short { get; protected set; }
    public ProblemLevel Level { get; protected set; }
}

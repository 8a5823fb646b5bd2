/*
 * Shape holding a single optional answer string.
 */
namespace EVDEFEN.Agent.Data;

public class NeuroAgentStructuredOutput
{
    public string? Answer { get; set; }
}

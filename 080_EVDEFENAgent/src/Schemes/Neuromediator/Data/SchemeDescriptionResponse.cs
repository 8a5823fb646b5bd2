/*
 * Holds a scheme's optional description text and an optional map of response steps keyed by
 * string.
 */
using EVDEFEN.Agent.Schemes.Data;

namespace EVDEFEN.Agent.Schemes.Neuromediator.Data;

public class SchemeDescriptionResponse
{
    public string? Description { get; set; }
    public Dictionary<string, ResponseSchemeStep>? StepMap { get; set; }
}

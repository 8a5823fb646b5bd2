/*
 * Agent kinds; Undefined is the default and marks an unrecognized route.
 */
namespace EVDEFEN.Web.Services.Assistant.Agents.Data;

public enum NeuroAgentType
{
    Undefined = 0,
    Routing = 1,
    SchemeInterpreter = 2,
    SchemeGeneric = 3,
}

/*
 * Empty settings class with no members.
 */
namespace EVDEFEN.Agent.Configuration;

public class AISettings
{
}

namespace EVDEFEN.Agent.Helpers;

public static class AgentHelper
{
    /// <summary>
    /// Gets the value of a context variable from a list of key-value pairs.
    /// </summary>
    /// <param name="contextVariableName">Target context variable name.</param>
    /// <param name="contextVariables">List of context variables.</param>
    /// <returns>Context variable value, or null if not found.</returns>
    public static string TryGetContextValue(string contextVariableName, List<(string Key, string Value)> contextVariables)
    {
        // A missing name yields the default tuple (null, null), so the result is null. With
        // duplicate keys the first ordinal match wins.
        var (key, value) = (contextVariables.FirstOrDefault(i => i.Key == contextVariableName));
        return key == null && value == null ? null : value;
    }
}

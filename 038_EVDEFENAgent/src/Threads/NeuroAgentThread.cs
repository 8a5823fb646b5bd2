/*
 * A conversation thread holds a generated id, a message list that is only appended to, and a
 * string key-value context that is read, overwritten or removed by name.
 */
namespace EVDEFEN.Agent.Threads;

public class NeuroAgentThread
{
    public NeuroAgentThread()
    {
        Id = Guid.NewGuid().ToString();
        Messages = [];
        Context = [];
    }

    /// <summary>
    /// The setters are protected so that a subclass can replace the id and both collections, as the
    /// cache-backed thread does.
    /// </summary>
    public string Id { get; protected set; }

    public List<NeuroAgentMessage> Messages { get; protected set; }

    public Dictionary<string, string> Context { get; protected set; }

    public void AddMessage(MessageRole role, string message)
    {
        Messages.Add(new NeuroAgentMessage(role, message));
    }

    public void AddMessage(MessageRole role, string message, BinaryData imageBytes)
    {
        Messages.Add(new NeuroAgentMessage(role, message, imageBytes));
    }

    public string GetContext(string name)
    {
        // A null or empty name is treated as a missing key and returns null, whereas SetContext
        // and RemoveContext throw for it.
        if (string.IsNullOrEmpty(name))
        {
            return null;
        }

        if (Context.TryGetValue(name, out string value))
        {
            return value;
        }

        return null;
    }

    public void SetContext(string name, string value)
    {
        if (string.IsNullOrEmpty(name))
        {
            throw new ArgumentNullException(nameof(name));
        }

        // Writes a new key or overwrites an existing one, so the last value set wins.
        Context[name] = value;
    }

    public void RemoveContext(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            throw new ArgumentNullException(nameof(name));
        }

        // Removing an absent key does nothing.
        Context.Remove(name);
    }
}

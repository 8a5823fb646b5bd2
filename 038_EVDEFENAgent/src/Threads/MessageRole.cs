namespace EVDEFEN.Agent.Threads;

/// <summary>
/// Идентифицирует тип сообщения в хранилище истории сообщений чата
/// </summary>
public enum MessageRole
{
    /// <summary>
    /// Системное сообщение взаимодействия с агентом
    /// </summary>
    System = 1,
    
    /// <summary>
    /// Сообщение пользователя
    /// </summary>
    User = 2,
    
    /// <summary>
    /// Сообщение агента
    /// </summary>
    Agent = 3,
    
    /// <summary>
    /// Выражение идентифицирующее права разработчика
    /// </summary>
    Developer = 4,

    /// <summary>
    /// Context given to the agent with its system instructions (the same role as System)
    /// </summary>
    Context = System,

    /// <summary>
    /// The agent's own message (another name for Agent)
    /// </summary>
    Assistant = Agent,

    /// <summary>
    /// Another spelling of User
    /// </summary>
    user = User,
}

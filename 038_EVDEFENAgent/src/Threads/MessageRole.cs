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
}

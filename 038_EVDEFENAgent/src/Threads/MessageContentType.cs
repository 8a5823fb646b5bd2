namespace EVDEFEN.Agent.Threads;

/// <summary>
/// Тип содержимого сообщения
/// </summary>
public enum MessageContentType
{
    /// <summary>
    /// Текст
    /// </summary>
    Text = 1,
    
    /// <summary>
    /// Изображение PNG, в бинарном содержимом
    /// </summary>
    PngImage = 2,
}

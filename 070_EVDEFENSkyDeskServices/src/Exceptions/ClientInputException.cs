using System;

namespace EVDEFEN.SkyDesk.Services.Exceptions;

/// <summary>
/// Выбрасывается когда запрос (команда, контекст) невалиден или ссылается на несуществующие данные.
/// </summary>
public class ClientInputException : Exception
{
    public ClientInputException(string message) : base(message)
    {
    }

    public ClientInputException(string message, Exception innerException) : base(message, innerException)
    {
    }
}

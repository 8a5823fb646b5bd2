namespace EVDEFEN.Web.Services.Eltatra.Exceptions;

/// <summary>
/// Raised for a failed Eltatra API call; EltatraResult copies Action and EltatraError from it
/// into the response.
/// </summary>
public class EltatraApiException(string message, string eltatraError, string action) : ApplicationException(message)
{
    /// <summary>
    /// Ошибка Eltatra.
    /// </summary>
    public string EltatraError { get; set; } = eltatraError;

    /// <summary>
    /// Метод Eltatra API, в котором произошла ошибка.
    /// </summary>
    public string Action { get; set; } = action;
}

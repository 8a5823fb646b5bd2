#nullable enable

namespace EVDEFEN.Analysis.DataExport.Exporters;

/// <summary>
/// Результат выполнения экспорта данных
/// </summary>
public class ExportResult
{
    /// <inheritdoc />
    protected ExportResult()
    {
    }

    /// <inheritdoc />
    protected ExportResult(string error)
    {
        // A whitespace-only message still counts as success, since IsProblem ignores blank text.
        Error = error;
    }

    /// <summary>
    /// Успешное выполнение операции
    /// </summary>
    public static ExportResult Ok()
    {
        // A null Error means success, because IsProblem checks only that Error is null or
        // whitespace.
        return new ExportResult();
    }

    /// <summary>
    /// Объект с описанием возникшей проблемы
    /// </summary>
    /// <param name="problem">Описание возникшей проблемы</param>
    /// <returns>Объект с описанием возникшей проблемы</returns>
    public static ExportResult Problem(string problem)
    {
        return new ExportResult(problem);
    }

    /// <summary>
    /// Добавление ошибки предыдущего результата к текущей
    /// </summary>
    /// <param name="prev">Предыдущий результат</param>
    public void Append(ExportResult prev)
    {
        // Joins errors with a newline, keeping the current error first. A previous result that is
        // null or has only whitespace for its error leaves this one unchanged.
        if (!string.IsNullOrWhiteSpace(prev?.Error)) Error = IsProblem ? Error + "\n" + prev!.Error : prev!.Error;
    }

    /// <summary>
    /// В случае наличия проблемы - вернет true
    /// </summary>
    // ReSharper disable once MemberCanBePrivate.Global
    public bool IsProblem => !string.IsNullOrWhiteSpace(Error);

    /// <summary>
    /// Описание проблемы
    /// </summary>
    public string? Error { get; protected set; }
}

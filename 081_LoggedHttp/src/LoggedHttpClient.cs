using System.Collections.Generic;
using WebLogBase;

namespace LoggedHttp;

/// <summary>
/// HTTP client holder for the web loggers its calls are reported to (see ClientHelpers.WithLogger).
/// </summary>
public class LoggedHttpClient
{
    private readonly List<IWebLogger> _loggers = new();

    public IReadOnlyCollection<IWebLogger> Loggers => _loggers;

    public void AddLogger(IWebLogger logger)
    {
        ArgumentNullException.ThrowIfNull(logger);
        _loggers.Add(logger);
    }
}

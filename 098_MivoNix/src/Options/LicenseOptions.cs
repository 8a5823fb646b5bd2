using Microsoft.Extensions.Logging;

namespace MivoNix.Options;

/// <summary>
/// License limits. A MaximumCount of 0 means no overall limit. TimeSpan.MaxValue is the default for
/// PoolLifespan and Ttl. A null Hosts means no per-machine limits, and LicenseLogLevel sets the
/// level for reservation logging.
/// </summary>
public class LicenseOptions
{
    /// <summary>
    /// Максимальное ограничения для носителя
    /// по умолчанию <c>0</c> - ограничение отсутствует)
    /// </summary>
    public int MaximumCount { get; set; } = 0;
    /// <summary>
    /// Период возрождения выданной лицензии
    /// без подтверждения ее получения резервации<br/>
    /// (по умолчанию <see cref="TimeSpan.MaxValue"/>)
    /// </summary>
    public TimeSpan PoolLifespan { get; set; } = TimeSpan.MaxValue;
    /// <summary>
    /// Максимальный срок действия резервации лицензии
    /// (по умолчанию <see cref="TimeSpan.MaxValue"/>)
    /// </summary>
    public TimeSpan Ttl { get; set; } = TimeSpan.MaxValue;
    /// <summary>
    /// Перечень ограничений для машин
    /// (по умолчанию <c>null</c> - ограничения отсутствуют)
    /// </summary>
    public HostLicenseOptions[]? Hosts { get; set; } = null;
    /// <summary>
    /// Журналируемый уровень логгирования резервации лицензии
    /// </summary>
    public LogLevel LicenseLogLevel { get; set; } = LogLevel.Debug;
}

/// <summary>
/// One per-machine limit; HostName has no default and stays null unless configured.
/// </summary>
public class HostLicenseOptions
{
    /// <summary>
    /// Машина, для которой устанавливается ограничение
    /// </summary>
    public string HostName { get; set; }
    /// <summary>
    /// Ограничение на количество лицензий
    /// для машины
    /// </summary>
    public int HostMaximumCount { get; set; }
}

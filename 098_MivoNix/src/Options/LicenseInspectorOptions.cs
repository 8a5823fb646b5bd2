namespace MivoNix.Options;

/// <summary>
/// Конфигурация контроля сроков ТТЛ лицензий
/// </summary>
public class LicenseInspectorOptions
{
    /// <summary>
    /// Периодичность проверок в секундах
    /// (по умолчанию 10 секунд<br/>
    /// <i>минимальное значение 2 секунды</i>)
    /// </summary>
    /// <seealso cref="InternalInspectionIntervalSeconds"/>
    public int InspectionIntervalSeconds { get; set; } = 10;
    /// <summary>
    /// Максимально допустимое время проверки ступеней лицензирования
    /// (по умолчанию 60 секунд<br/>
    /// <i>минимальное значение 1 секунда</i>)
    /// </summary>


    public int MaxInspectionSeconds { get; set; } = 60;
    /// <summary>
    /// Referenced from the InspectionIntervalSeconds summary; both default to 10 seconds and are
    /// set independently.
    /// </summary>
    public int InternalInspectionIntervalSeconds { get; set; } = 10;
}

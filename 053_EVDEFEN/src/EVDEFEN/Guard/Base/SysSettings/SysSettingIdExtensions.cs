namespace EVDEFEN.Guard.Base.SysSettings;

/// <summary>
/// Расширения для SysSettingId
/// </summary>
public static class SysSettingIdExtensions
{
  /// <summary>
  /// Возвращает значения по умолчанию для настроек
  /// </summary>
  public static object? Default(this SysSettingId id) => id switch
  {
    SysSettingId.Evolution_DocId => 120,
    _ => null,
  };
}

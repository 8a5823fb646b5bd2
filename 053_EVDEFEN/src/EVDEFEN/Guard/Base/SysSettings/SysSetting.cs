using System.Diagnostics.CodeAnalysis;

namespace EVDEFEN.Guard.Base.SysSettings;

/// <summary>
/// Представляет одну запись настроек
/// </summary>
/// <param name="ItemId">Идентификатор настройки</param>
/// <param name="ValueExists">Указывает существует ли значение в базе данных</param>
/// <param name="ItemValue">Значение</param>
/// <param name="Created">Когда было создано собственно значение настройки. Может быть null, если создавалось очень давно, до появления данного механизма</param>
/// <param name="Creator">Сессия, в которой было создано собственно значение настройки</param>
/// <param name="LastSave">Когда было сохранено. Может быть null, если сохранялось очень давно, до появления данного механизма</param>
/// <param name="Editor">Сессия, в которой настройка была сохранена в последний раз</param>
public record SysSetting(
  SysSettingId ItemId,
  bool ValueExists,
  string? ItemValue,
  DateTimeOffset? Created,
  string? Creator,
  DateTimeOffset? LastSave,
  string? Editor
  )
{
  /// <summary>
  /// Создает запись, соответствующую ситуации, когда в базе данных нет значения для данной настройки
  /// </summary>
  /// <param name="itemId"></param>
  /// <returns></returns>
  public static SysSetting NoValue(SysSettingId itemId) =>
    new(itemId, false, null, null, null, null, null);
}

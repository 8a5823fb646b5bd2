using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;


namespace EVDEFEN.Processor.History;

/// <summary>
/// Запись истории о запуске работы Отборщика кандидатов Схемы
/// </summary>
public class HistoryItemCandidateSelectorStart : HistoryItemBase
{
  /// <summary>
  /// Filed under the Session class, unlike the Process-class completed and cancelled records.
  /// </summary>
  private const int Id = 1200;
  private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

  #region construction

  /// <summary>
  /// Конструктор
  /// </summary>
  public HistoryItemCandidateSelectorStart()
    : base(Id, ItemClass)
  {
  }

  #endregion

  #region public and private methods

  /// <summary>
  /// Добавляет запись в таблицу истории о запуске работы Отборщика кандидатов Схемы
  /// </summary>
  /// <param name="context">Контекст выполнения</param>
  /// <param name="scheme">ПРоцесс</param>
  /// <param name="selector">Отборщик кандидатов</param>
  /// <param name="forcedCollecting">Признак принудительного сбора кандидтов</param>
  /// <param name="ct">>Токен отмены работы</param>
  /// <returns></returns>
  public static Task RecordAsync(DataContext context, Scheme scheme, CandidateSelector selector, bool forcedCollecting, CancellationToken ct)
  {
    // Scheme and selector must not be null, because their ids are read without a check.
    return FastRecordAsync(context, Id, ItemClass, null, new Data
    {
      SchemeGuid = scheme.SchemeGuid,
      SchemeVersion = scheme.VersionNumber,
      SelectorGuid = selector.Id,
      Forced = forcedCollecting
    }, ct);
  }

  #endregion

  #region overrides

  /// <summary>
  /// Выполняет интерпретацию детальной части записи истории
  /// </summary>
  /// <param name="context">Контекст выполнения</param>
  /// <param name="historyEvent">Объект детальной части записи истории</param>
  /// <returns>Текстовая детальная часть записи</returns>
  public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
  {
    // The payload is read back as this class's Data.
    Data data = HistoryItemBase.GetData<Data>(historyEvent);
    // Without a readable payload, a generic start title is shown with no names.
    if (data is null) return "Candidate selector starts processing.";

    // The scheme is resolved from the stored Guid and version at display time. If it is missing,
    // the name and version print blank.
    Scheme scheme = Scheme.Get(context, data.SchemeGuid, data.SchemeVersion);
    CandidateSelector selector = scheme?.CandidateSelectors?.FirstOrDefault(x => x.Id == data.SelectorGuid);

    // The two texts differ only by the "in forced mode" suffix, and both fall back to the
    // SelectorGuid when the selector is not found.
    return data.Forced
      ? $"Candidate selector \"{selector?.DisplayName ?? data.SelectorGuid.ToString()}\" of scheme \"{scheme?.Name}\" v.{scheme?.VersionNumber} is starting processing in forced mode."
      : $"Candidate selector \"{selector?.DisplayName ?? data.SelectorGuid.ToString()}\" of scheme \"{scheme?.Name}\" v.{scheme?.VersionNumber} is starting processing.";
  }

  #endregion

  /// <summary>
  /// Объект, храняший параметры записи для текущего класса (соответствующий классу HistoryEvent.Data)
  /// </summary>
  public class Data    
  {
    public Guid SchemeGuid { get; set; }
    public int SchemeVersion { get; set; }
    public Guid SelectorGuid { get; set; }
    public bool Forced { get; set; }
  }

}

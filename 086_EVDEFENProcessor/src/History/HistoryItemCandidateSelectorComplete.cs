using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Запись истории о завершении работы Отборщика кандидатов Схемы
/// </summary>
public class HistoryItemCandidateSelectorComplete : HistoryItemBase
{
  private const int Id = 1202;
  private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

  #region construction

  /// <summary>
  /// Конструктор
  /// </summary>
  public HistoryItemCandidateSelectorComplete()
    : base(Id, ItemClass)
  {
  }

  #endregion

  #region public and private methods

  /// <summary>
  /// Добавляет запись в таблицу истории о завершении работы Отборщика кандидатов Схемы
  /// </summary>
  /// <param name="context">Контекст выполнения</param>
  /// <param name="scheme">Процесс</param>
  /// <param name="selector">Отборщик кандидатов</param>
  /// <param name="duration">Время выполнения</param>
  /// <param name="created">Количество созданных экземпляров</param>
  /// <param name="run">Количество выполненных запросов на запуск</param>
  /// <param name="skipped">Количество пропущенных запросов на запуск</param>
  /// <param name="ct">>Токен отмены работы</param>
  /// <returns></returns>
  public static Task RecordAsync(DataContext context, Scheme scheme, CandidateSelector selector, TimeSpan duration, int created, int run, int skipped, CancellationToken ct)
  {
    // Scheme and selector must not be null. The counts are stored as passed, with no range check.
    return FastRecordAsync(context, Id, ItemClass, null, new Data
    {
      SchemeGuid = scheme.SchemeGuid,
      SchemeVersion = scheme.VersionNumber,
      SelectorGuid = selector.Id,
      Duration = duration,
      Created = created,
      Run = run,
      Skipped = skipped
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
    // Without a readable payload, a generic title is shown with no names.
    if (data is null) return "Candidate selector has completed processing.";

    // The scheme is resolved from the stored Guid and version at display time. A scheme that is
    // gone leaves the name and version blank in the title.
    Scheme scheme = Scheme.Get(context, data.SchemeGuid, data.SchemeVersion);
    // If no selector with the stored Id exists in that version, the title falls back to the raw
    // SelectorGuid.
    CandidateSelector selector = scheme?.CandidateSelectors?.FirstOrDefault(x => x.Id == data.SelectorGuid);

    return $"Candidate selector \"{selector?.DisplayName ?? data.SelectorGuid.ToString()}\" of scheme \"{scheme?.Name}\" v.{scheme?.VersionNumber} has completed processing.";
  }

  /// <summary>
  /// Выполняет интерпретацию детальной части записи истории для детального представления
  /// </summary>
  /// <param name="context">Контекст выполнения</param>
  /// <param name="historyEvent">Объект детальной части записи истории</param>
  /// <returns>Текстовое представление записи</returns>
  public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
  {
    Data data = HistoryItemBase.GetData<Data>(historyEvent);
    // With no payload there are no details.
    if (data is null) return null;

    StringBuilder builder = new StringBuilder();
    TextTable table = new TextTable(null, "", "");
    // This row is labelled "Duration:". The cancelled and error records label the same value
    // "Processing time:".
    table.Add("Duration:", data.Duration.ToHumanString(true));
    table.Add("Created:", data.Created.ToString());
    table.Add("Run requests:", data.Run.ToString());
    table.Add("Skipped:", data.Skipped.ToString());
    table.Print(builder, skipRepeatColumns: false, drawBottomLine: false,
      drawUnderHeaderLine: false);

    return builder.ToString();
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
    public TimeSpan Duration { get; set; }
    public int Created { get; set; }
    public int Run { get; set; }
    public int Skipped { get; set; }
  }

}

using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Запись истории об принудительной отмене работы Отборщика кандидатов Схемы
/// </summary>
public class HistoryItemCandidateSelectorCancelled : HistoryItemBase
{
  private const int Id = 1204;
  private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

  #region construction

  /// <summary>
  /// Конструктор
  /// </summary>
  public HistoryItemCandidateSelectorCancelled()
    : base(Id, ItemClass)
  {
  }

  #endregion

  #region public and private methods

  /// <summary>
  /// Добавляет запись в таблицу истории о принудительной отмене работы Отборщика кандидатов Схемы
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
    // Scheme and selector must not be null. The counts are stored as passed, with no range check,
    // so negative values reach the details unchanged.
    return FastRecordAsync(context, Id, ItemClass, null, new Data
    {
      SchemeGuid = scheme.SchemeGuid,
      SchemeVersion = scheme.VersionNumber,
      SelectorGuid = selector.Id,
      Duration = duration,
      Created = created,
      Run = run,
      Skipped = skipped,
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
    // Without a readable payload, a generic title is shown with no scheme or selector names.
    if (data is null) return "Candidate selector processing was cancelled.";

    // The scheme is looked up again by the stored Guid and version when the title is shown. If it
    // is no longer found, the name and version print empty, as in: of scheme "" v.
    Scheme scheme = Scheme.Get(context, data.SchemeGuid, data.SchemeVersion);
    // If the selector is missing from that scheme version, its stored Guid is printed instead of
    // its display name.
    CandidateSelector selector = scheme?.CandidateSelectors?.FirstOrDefault(x => x.Id == data.SelectorGuid);

    return $"Candidate selector \"{selector?.DisplayName ?? data.SelectorGuid.ToString()}\" of scheme \"{scheme?.Name}\" v.{scheme?.VersionNumber} processing was cancelled.";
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
    // With no payload there are no details, only the title.
    if (data is null) return null;

    StringBuilder builder = new StringBuilder();
    // Two-column label/value table, printed below without headers, row counter or header
    // delimiter.
    TextTable table = new TextTable(null, "", "");
    table.Add("Processing time:", data.Duration.ToHumanString(true));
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

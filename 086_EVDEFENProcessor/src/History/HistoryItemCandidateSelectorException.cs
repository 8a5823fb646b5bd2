using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Запись истории об ошибке в работе Отборщика кандидатов Схемы
/// </summary>
public class HistoryItemCandidateSelectorException : HistoryItemBase
{
  private const int Id = 1206;
  /// <summary>
  /// Filed under the Error class, unlike the Process-class completed and cancelled records.
  /// </summary>
  private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

  #region construction

  /// <summary>
  /// Конструктор
  /// </summary>
  public HistoryItemCandidateSelectorException()
    : base(Id, ItemClass)
  {
  }

  #endregion

  #region public and private methods

  /// <summary>
  /// Добавляет запись в таблицу истории об ошибке в работе Отборщика кандидатов Схемы
  /// </summary>
  /// <param name="context">Контекст выполнения</param>
  /// <param name="scheme">Процесс</param>
  /// <param name="selector">Отборщик кандидатов</param>
  /// <param name="duration">Время выполнения</param>
  /// <param name="created">Количество созданных экземпляров</param>
  /// <param name="run">Количество выполненных запросов на запуск</param>
  /// <param name="skipped">Количество пропущенных запросов на запуск</param>
  /// <param name="error">Описание ошибки</param>
  /// <param name="ct">>Токен отмены работы</param>
  /// <returns></returns>
  public static Task RecordAsync(DataContext context, Scheme scheme, CandidateSelector selector, TimeSpan duration, int created, int run, int skipped, string error, CancellationToken ct = default(CancellationToken))
  {
    // Scheme and selector must not be null. The error text is stored as passed, and the token is
    // optional here.
    return FastRecordAsync(context, Id, ItemClass, null, new Data
    {
      SchemeGuid = scheme.SchemeGuid,
      SchemeVersion = scheme.VersionNumber,
      SelectorGuid = selector.Id,
      Duration = duration,
      Created = created,
      Run = run,
      Skipped = skipped,
      Error = error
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
    // Without a readable payload, a generic error title is shown with no scheme or selector names.
    if (data is null) return "Candidate selection processing was interrupted due to an error.";

    // The scheme is looked up by the stored Guid and version when the title is shown. If it is
    // missing, the name and version print blank.
    Scheme scheme = Scheme.Get(context, data.SchemeGuid, data.SchemeVersion);
    // An unknown selector Id makes the title show the stored SelectorGuid instead of a display
    // name.
    CandidateSelector selector = scheme?.CandidateSelectors?.FirstOrDefault(x => x.Id == data.SelectorGuid);

    return $"Candidate selector \"{selector?.DisplayName ?? data.SelectorGuid.ToString()}\" of scheme \"{scheme?.Name}\" v.{scheme?.VersionNumber} processing was interrupted due to an error";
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
    // The error row comes first, ahead of the timing and count rows shared with the completed
    // record.
    table.Add("Error:", data.Error);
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
    public string Error { get; set; }
  }

}

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Запись истории о запросе прерывания процессинга (точка предзагрузки)
/// </summary>
public class HistoryItemCancellationSchemeInstanceOnPreRun : HistoryItemBase
{
  /// <summary>
  /// The same Id and class go to the base constructor and to every event this class records.
  /// </summary>
  private const int Id = 1013;
  private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

  #region construction

  /// <summary>
  /// Конструктор
  /// </summary>
  public HistoryItemCancellationSchemeInstanceOnPreRun()
    : base(Id, ItemClass)
  {
  }

  #endregion

  #region public and private methods

  /// <summary>
  /// The instance must not be null, because GetScheme and MainItemFullId are read without a check.
  /// Unlike the load-phase record, this uses RecordAsync and returns the created HistoryEvent to
  /// the caller.
  /// </summary>
  public static Task<HistoryEvent> RecordAsync(DataContext context, SchemeInstance instance, CancellationToken ct = default(CancellationToken))
  {
    // The scheme is always taken from the instance. A null result stores a null name, version -1
    // and Guid.Empty.
    Scheme scheme = instance.GetScheme(context);
    return HistoryItemBase.RecordAsync(context, Id, ItemClass, null,
      new Data
      {
        SchemeName = scheme?.Name,
        SchemeVersion = scheme?.VersionNumber ?? -1,
        SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
        MainItemId = instance.MainItemFullId
      },
      ct);
  }

  #endregion

  /// <summary>
  /// Выполняет интерпретацию детальной части записи истории
  /// </summary>
  /// <param name="context">Контекст выполнения</param>
  /// <param name="historyEvent">Объект детальной части записи истории</param>
  /// <returns>Текстовая детальная часть записи</returns>
  public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
  {
    return "Cancellation request on load phase (pre-run)";
  }

  /// <summary>
  /// Объект, храняший параметры записи для текущего класса (соответствующий классу HistoryEvent.Data)
  /// </summary>
  public class Data
  {
    public string SchemeName { get; set; }
    public int SchemeVersion { get; set; }
    public Guid SchemeGuid { get; set; }
    public string MainItemId { get; set; }
  }
}

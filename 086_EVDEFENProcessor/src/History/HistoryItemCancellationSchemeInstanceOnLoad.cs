using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Запись истории о запросе прерывания процессинга (точка загрузки)
/// </summary>
public class HistoryItemCancellationSchemeInstanceOnLoad : HistoryItemBase
{
  /// <summary>
  /// The same Id and class go to the base constructor and to every event this class records.
  /// </summary>
  private const int Id = 1073;
  private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

  #region construction

  /// <summary>
  /// Конструктор
  /// </summary>
  public HistoryItemCancellationSchemeInstanceOnLoad()
    : base(Id, ItemClass)
  {
  }

  #endregion

  #region public and private methods

  /// <summary>
  /// Both instance and scheme may be null. Without a scheme, the record stores a null name, version
  /// -1 and Guid.Empty. It records through FastRecordAsync and returns no event.
  /// </summary>
  public static Task RecordAsync(DataContext context, SchemeInstance instance, Scheme? scheme, CancellationToken ct)
  {
    // A scheme passed in is used as given. The instance is asked only when none was passed.
    scheme ??= instance?.GetScheme(context);
    return FastRecordAsync(context, Id, ItemClass, null,
      new Data
      {
        SchemeName = scheme?.Name,
        SchemeVersion = scheme?.VersionNumber ?? -1,
        SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
        MainItemId = instance?.MainItemFullId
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
    return "Cancellation request on load phase";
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

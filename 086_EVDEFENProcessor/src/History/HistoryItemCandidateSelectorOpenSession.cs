using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;


namespace EVDEFEN.Processor.History;

/// <summary>
/// Запись истории о необходимости открытия собственной сессии процессом "CandidateSelector"
/// </summary>
public class HistoryItemCandidateSelectorOpenSession : HistoryItemBase
{
  private const int Id = 1201;
  /// <summary>
  /// Filed under the Session class.
  /// </summary>
  private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

  #region construction

  /// <summary>
  /// Конструктор
  /// </summary>
  public HistoryItemCandidateSelectorOpenSession()
    : base(Id, ItemClass)
  {
  }

  #endregion

  #region internal types

  /// <summary>
  /// Объект, храняший параметры записи для текущего класса (соответствующий классу HistoryEvent.Data)
  /// </summary>
  public class Data
  {
    public bool IsOk { get; set; }
  }

  #endregion

  #region public and private methods

  /// <summary>
  /// Only whether a session exists is stored. A null session is recorded as IsOk = false.
  /// </summary>
  public static Task RecordAsync(DataContext context, CandidateSelectorSession session, CancellationToken ct)
  {
    return HistoryItemBase.FastRecordAsync(context, Id, ItemClass, null, new Data
    {
      IsOk = session != null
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
    Data data = HistoryItemBase.GetData<Data>(historyEvent);

    // A payload that cannot be read gives the same failure title as a null session.
    if (data?.IsOk ?? false)
      return "Candidate selector opened own internal session.";

    return "Candidate selector cannot open own internal session.";
  }

  #endregion
}

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;


/// <summary>
/// Запись истории об ошибке при попытке проверки существующих экземпляров схем, начинавших процесс перед текущим процессом создания новых экземпляров
/// </summary>
public class HistoryItemCandidateSelectorMainItemLoadError : HistoryItemBase
{
  private const int Id = 1205;
  /// <summary>
  /// Filed as a Warning rather than an Error.
  /// </summary>
  private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

  #region construction

  /// <summary>
  /// Конструктор
  /// </summary>
  public HistoryItemCandidateSelectorMainItemLoadError()
    : base(Id, ItemClass)
  {
  }

  #endregion

  #region public and private methods

  /// <summary>
  /// Добавляет запись в таблицу истории об ошибке при попытке проверки существующих экземпляров схем, начинавших процесс перед текущим процессом создания новых экземпляров
  /// </summary>
  /// <param name="context">Контекст выполнения</param>
  /// <param name="item">Объект работы</param>
  /// <param name="error">Описание ошибки</param>
  /// <param name="ct"></param>
  /// <returns></returns>
  public static Task RecordAsync(DataContext context, WorkItem item, string error, CancellationToken ct)
  {
    // The item must not be null. Its GuidId is stored as InstanceId together with its main item
    // id.
    return FastRecordAsync(context, Id, ItemClass, null, new Data
    {
      InstanceId = item.GuidId,
      MainItemId = item.MainItemFullId,
      Error = error
    }, ct);
  }

  #endregion

  #region overrides

  /// <summary>
  /// Recording.
  /// </summary>
  public static void Record(DataContext context, WorkItem item, string error)
  {
      // The item must not be null. The Data members are required, which only forces them to
      // be assigned; a null error or item id is still stored.
      FastRecord(context, Id, ItemClass, null, new Data()
      {
          InstanceId = item.GuidId,
          MainItemId = item.MainItemFullId,
          Error = error
      });
  }

  /// <summary>
  /// Выполняет интерпретацию детальной части записи истории
  /// </summary>
  /// <param name="context">Контекст выполнения</param>
  /// <param name="historyEvent">Объект детальной части записи истории</param>
  /// <returns>Текстовая детальная часть записи</returns>
  public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
  {
    // The title never reads the payload, so it stays the same even when the data is missing.
    return "Candidate selector cannot check processing item existence.";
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
      
    System.Text.StringBuilder builder = new System.Text.StringBuilder();
    builder.Append("Found instance id: ").AppendLine(data.InstanceId.ToString());
    builder.Append("Processing item id to check: ").AppendLine(data.MainItemId);
    // The error text goes on its own line after the label, so text spanning several lines keeps
    // its layout.
    builder.AppendLine("Error:").AppendLine(data.Error);

    return builder.ToString();
  }    

  #endregion

  /// <summary>
  /// Объект, храняший параметры записи для текущего класса (соответствующий классу HistoryEvent.Data)
  /// </summary>
  public class Data    
  {
    /// <summary>
    /// The required modifier forces all three values to be set wherever Data is created in code.
    /// </summary>
    public required Guid InstanceId { get; set; }
    public required string MainItemId { get; set; }
    public required string Error { get; set; }
  }

}

using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;


namespace EVDEFEN.Processor.History;

/// <summary>
/// Запись истории о результутых списках процесса "CandidateSelectorComplete" (отборщик кандидатов)
/// </summary>
public class HistoryItemCandidateSelectorCompleteDetails : HistoryItemBase
{
  private const int Id = 1203;
  /// <summary>
  /// Filed under SourceData rather than Process, unlike the other candidate selector records.
  /// </summary>
  private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

  #region construction

  /// <summary>
  /// Конструктор
  /// </summary>
  public HistoryItemCandidateSelectorCompleteDetails()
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
    public required Scheme.PrepareCounters Counters { get; set; }
  }

  #endregion

  #region public and private methods

  /// <summary>
  /// Only the reduced form returned by GetReduced is stored, not the counters object passed in.
  /// </summary>
  public static Task RecordAsync(DataContext context, Scheme.PrepareCounters prepareCounters, CancellationToken ct = default(CancellationToken))
  {
    return HistoryItemBase.FastRecordAsync(context, Id, ItemClass, null, new Data
    {
      Counters = Scheme.PrepareCounters.GetReduced(prepareCounters)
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
    // The title never reads the payload, so it stays the same even when the data cannot be read.
    return $"Candidate selector run statistic:";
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
    if (data is null) return null;

    StringBuilder sb = new StringBuilder();

    sb.Append("The processing of ").Append(data.Counters.Skipped);
    // The singular form is used only for exactly 1. Zero prints "0 instances was skipped."
    sb.AppendLine(data.Counters.Skipped == 1 ? " instance was skipped." : " instances was skipped.");
    if(data.Counters.SkippedList.Count > 0)
    {
      foreach(var pair in data.Counters.SkippedList)
      {
        // One tab-indented line per skipped entry, with the key and value separated by two spaces.
        sb.Append('\t').Append(pair.Key).Append("  ").AppendLine(pair.Value);
      }

      sb.AppendLine();
    }

    sb.Append("Launch of ").Append(data.Counters.Run);
    sb.AppendLine(data.Counters.Run == 1 ? " instance requested." : " instances requested.");
    if(data.Counters.RunList.Count > 0)
    {
      foreach(var tuple in data.Counters.RunList)
      {
        // All run requests share one line, each followed by a space.
        sb.Append(tuple.mainItemFullId).Append(" with instanceId: ").Append(tuple.schemeInstance.ToString()).Append(" ");
      }
     
      // A single line break closes the run list. The created list below ends with "; " and no line
      // break.
      sb.AppendLine();
    }

    sb.Append(data.Counters.Created);
    sb.AppendLine(data.Counters.Created == 1 ? " new instance has been created." : " new instances have been created.");
    if(data.Counters.CreatedList.Count > 0)
    {
      foreach(var tuple in data.Counters.CreatedList)
      {
        sb.Append(tuple.mainItemFullId).Append(" with instanceId: ").Append(tuple.schemeInstance.ToString()).Append("; ");
      }
    }

    return sb.ToString();
  }    

  #endregion
}

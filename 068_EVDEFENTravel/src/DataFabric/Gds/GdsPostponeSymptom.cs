using System;
using System.Linq;

namespace EVDEFEN.Travel.DataFabric.Gds; 
public class GdsPostponeSymptom {
  /// <summary>
  /// Binds error phrases to a delegate that computes postpone timing. GetDelay returns the
  /// delegate's PostponeResult when the error text contains a phrase, otherwise null.
  /// </summary>
  public GdsPostponeSymptom(string[] errorPhrases, GetPostponeDelegate getPostponeFunction) {
    if(errorPhrases == null)
      throw new ArgumentNullException("errorPhrases");

    if(errorPhrases.Length == 0)
      throw new ArgumentException($"Error phrases must be given");

    ErrorPhrases = errorPhrases;
    GetPostponeFunction = getPostponeFunction ?? throw new ArgumentNullException("getPostponeFunction");
  }

  public string[] ErrorPhrases { get; private set; }
  public GetPostponeDelegate GetPostponeFunction { get; private set; }

  /// <summary>
  /// The delegate gets the full error text, so it can derive the delay from details beyond the
  /// matched phrase.
  /// </summary>
  public PostponeResult? GetDelay(string errorText) {
    // Ordinal and case-sensitive: "Timeout" does not match "TIMEOUT", and an empty phrase matches
    // any text.
    if(ErrorPhrases.Any(e => errorText.IndexOf(e, StringComparison.Ordinal) >= 0)) {
      return GetPostponeFunction.Invoke(errorText);
    } else
      return null;
  }

  public delegate PostponeResult GetPostponeDelegate(string errorText);

  public class PostponeResult {
    /// <summary>
    /// Defaults to a zero delay unless the delegate sets one.
    /// </summary>
    public TimeSpan PostponeDelay = default(TimeSpan);

    /// <summary>
    /// Период, ДО какого интервала от ранта процессора можно откладывать задачу.
    /// </summary>
    public TimeSpan? PostponeToFatalStopInterval = default(TimeSpan?);

    public PostponeResult() { }

  }
}

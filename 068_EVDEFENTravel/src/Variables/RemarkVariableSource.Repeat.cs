/*
 * Extracts remark values from a GDS booking for use in booking field templates. OnGetValueAsync
 * gets the expression set for the booking's GDS through BuildRegex and keeps the remarks whose
 * text matches. It pulls the captured value from each, drops duplicates, narrows to the first or
 * last value when MultilineRemarkPart asks, and then runs ReplaceIfNeed. The human-string methods
 * join that result with a line delimiter chosen for the output type, and OnCheckAsync checks the
 * expression map.
 */
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using Serilog;
using BrivoLio;
using BrivoLio.Variables;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.History;
using EVDEFEN.Travel.Processor.Interfaces.DataTransformations;

namespace EVDEFEN.Travel.Variables;

/// <summary>
/// Remark value source from GDS
/// </summary>
public class RemarkVariableSource : VariableSourceBase<GdsBooking, string[]>
{
  /// <inheritdoc />
  public RemarkVariableSource() : base("Booking remark", true)
  {
  }

  /// <inheritdoc />
  public RemarkVariableSource(Dictionary<GdsEnum, string> gdsExpressions, MultilineRemarkPartEnum multilineRemarkPart,
    Dictionary<string, string>? replaceTemplates = null) : this()
  {
    GdsExpressions = gdsExpressions;
    MultilineRemarkPart = multilineRemarkPart;
    // A null template map becomes an empty dictionary, which ReplaceIfNeed treats as having
    // nothing to replace.
    ReplaceTemplates = replaceTemplates ?? new();
  }


  /// <summary>
  /// GDS and apropriate regular expression
  /// </summary>
  [DataMember]
  public Dictionary<GdsEnum, string> GdsExpressions { get; set; } = null!;

  /// <summary>
  /// Which part of multiline remark to use
  /// </summary>
  [DataMember]
  public MultilineRemarkPartEnum MultilineRemarkPart { get; set; }
 
  
  /// <summary>
  /// Regular expressions to remark transformation
  /// </summary>
  [DataMember]
  public Dictionary<string, string>? ReplaceTemplates { get; set; }

  /// <inheritdoc />
  public override VariableScope AllowedVariableScope => VariableScope.BookFieldValueTemplates;

  /// <inheritdoc />
  protected override Task<string[]?> OnGetValueAsync(DataContext context, GdsBooking? book, CancellationToken ct)
  {
    if (book is null)
      return Task.FromResult<string[]?>(null);
    var regex = BuildRegex(context, book);
    // Null here means the booking's GDS has no usable expression, so the caller gets null rather
    // than an empty array.
    if (regex is null)
    {
      Log.ForContext<RemarkVariableSource>().Warning("Not found remark regex for booking {Pnr}", book.PNR);
      return Task.FromResult<string[]?>(null);
    }
    // Remarks are scanned in the booking's order, which decides what FirstOne and LastOne pick; a
    // null remark list gives an empty result.
    var values = (book.AllRemarks ?? Array.Empty<GdsRemark>())
      .Where(r => regex.IsMatch(r.Text))
      .Select(remark =>
      {
        var match = regex.Match(remark.Text);
        // A group named "value" takes priority over any numbered group.
        if (match.Groups["value"].Success)
          return match.Groups["value"].Value;
        // A count of 2 means the whole match plus exactly one capture group: for example, pattern
        // RM\*CC-(\d+) on remark RM*CC-1234 yields 1234. With two or more groups this branch is
        // skipped.
        if (match.Groups.Count == 2
            && match.Groups[1].Success)
          return match.Groups[1].Value;
        // Without a usable group, the remark's own ToString result is returned, not the matched
        // substring.
        return remark.ToString();
      })
      .Distinct();
    // FirstOne and LastOne each return at most one element, and no matches give an empty array;
    // any other part value returns all distinct values.
    if (MultilineRemarkPart == MultilineRemarkPartEnum.FirstOne)
      return Task.FromResult<string[]?>(ReplaceIfNeed(values.Take(1).ToArray()));
    if (MultilineRemarkPart == MultilineRemarkPartEnum.LastOne)
      return Task.FromResult<string[]?>(ReplaceIfNeed(values.Reverse().Take(1).ToArray()));
    return Task.FromResult<string[]?>(ReplaceIfNeed(values.ToArray()));
  }

  /// <summary>
  /// Applies every template to every value in the dictionary's enumeration order, so each template
  /// works on the output of the one before it.
  /// </summary>
  private string[]? ReplaceIfNeed(string[] values)
  {
    if (ReplaceTemplates == null || !ReplaceTemplates.Any())
      return values;
    var result = new List<string>();
    foreach (var val in values)
    {
      var str = val;
      foreach (var regEx in ReplaceTemplates)
      {
        // The key is the pattern, and the evaluator returns the template value literally, so
        // substitutions such as $1 in it are not expanded.
        str = Regex.Replace(str, regEx.Key, match =>
        {
          return regEx.Value;
        });
      }

      result.Add(str);
    }
    return result.ToArray();
  }
 

  /// <inheritdoc />
  protected override string? OnToHumanString(DataContext context, GdsBooking? book,
    OutputTypeEnum outType = OutputTypeEnum.Html)
  {
    // A null value stays null; otherwise the values are joined with the delimiter GetLineDelimiter
    // gives for outType.
    var values = GetValue(context, book);
    if (values is null)
      return null;
    return string.Join(GetLineDelimiter(outType), values);
  }

  /// <inheritdoc />
  protected override async Task<string?> OnToHumanStringAsync(DataContext context, GdsBooking? book,
    CancellationToken ct,
    OutputTypeEnum outType = OutputTypeEnum.Html)
  {
    var ret = await GetValueAsync(context, book, ct).ConfigureAwait(false);
    if (ret is null)
      return null;
    return string.Join(GetLineDelimiter(outType), ret);
  }

  /// <inheritdoc />
  [Newtonsoft.Json.JsonIgnore]
  public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.Instantly;

  /// <inheritdoc />
  public override Task OnCheckAsync(DataContext context, CancellationToken ct)
  {
    // A blank expression for any GDS is reported as an error.
    if (GdsExpressions.Any(x => string.IsNullOrWhiteSpace(x.Value)))
      Error.AddError("Regular expression can't be empty");
    // Every GDS in PossibleGdsTypes that has no key in GdsExpressions is listed in a single
    // warning.
    if ((GdsBackendBase.PossibleGdsTypes.Where(x => GdsExpressions.Keys.All(y => y != x))).Any())
      Error.AddWarning(
        "For best results, regular expression have to be filled for all using GDS. Not entered for: (" +
        string.Join(", ", GdsBackendBase.PossibleGdsTypes.Where(x => GdsExpressions.Keys.All(y => y != x)).Select(x => x.ToString())) +
        ")");

    return Task.CompletedTask;
  }

  private Regex? BuildRegex(DataContext context, GdsBooking book)
  {
    // A GDS missing from the map gives no regex; the Unknown fallback below applies only when the
    // key exists with a null value.
    if (!GdsExpressions.TryGetValue(book.GdsType, out var expr))
      return null;
    if (expr is null)
      expr = GdsExpressions[GdsEnum.Unknown];
    // A blank expression is recorded as a history warning only when a history session is active,
    // and it still yields null.
    if (string.IsNullOrWhiteSpace(expr))
    {
      if (context.HistorySession is not null)
        HistoryItemVariableSourceWarning.Record(context, this,
          $"Regular expression for {book.GdsType} is empty");
    }

    // A new Regex is built from the selected pattern on every call.
    return string.IsNullOrWhiteSpace(expr) ? null : new Regex(expr);
  }

  /// <inheritdoc />
  public override bool IsEmpty => GdsExpressions.All(x => string.IsNullOrWhiteSpace(x.Value));
}

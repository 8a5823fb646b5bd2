/*
 * Decides whether a booking's ZENBEVIA message strings exist and, optionally, whether any of them
 * pass a text filter. The filter is made of patterns given one per line and read as regular
 * expressions or "_"/"%" wildcards. Booking, ticket and EMD checks all go through
 * CheckBookingOsisAsync. That method records the messages to history, builds the patterns from
 * ZenbeviaTextRegexes and passes the messages through FilterByText. OnCheckAsync validates each
 * line as a regular expression only in RegEx mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions {
  [ConditionGroup(Group = "PnrElements", Order = 3)]
  public class HasZENBEVIACondition : GdsBookingCondition {
    /// <summary>
    /// New conditions start in Defined text mode, so lines are converted as wildcard patterns
    /// unless RegEx is chosen.
    /// </summary>
    public HasZENBEVIACondition() : base("PNR_Elements", false) {
      TextType = ConditionTextTypeEnum.Defined;
    }

    [Display(Name = "ZENBEVIA")]
    [Similar]
    public string ZENBEVIAText { get; set; }

    /// <summary>
    /// When true, the text patterns select messages to skip rather than messages to keep.
    /// </summary>
    [Similar]
    public bool ExcludeText { get; set; }

    [Display(Name = "Text type")]
    [Similar]
    public ConditionTextTypeEnum TextType { get; set; }

    /// <summary>
    /// Rebuilt on every read, with one case-insensitive pattern per non-empty line of ZENBEVIAText. In
    /// wildcard mode "_" and "%" are the wildcard characters passed to the helper.
    /// </summary>
    [JsonIgnore]
    private Regex[] ZenbeviaTextRegexes {
      get {
        if (string.IsNullOrWhiteSpace(ZENBEVIAText)) return Array.Empty<Regex>();
        string[] textStrings = ZENBEVIAText.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
        return textStrings.Select(s => {
            string pattern = TextType == ConditionTextTypeEnum.RegEx ? s : RegexHelper.WildcardToRegexPattern(s, "_", "%");
            return new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
          }
        ).ToArray();
      }
    }

    public override bool HasProperties => true;

    /// <summary>
    /// The base check runs first. Then every line is compiled on its own, so each invalid
    /// expression gets its own error instead of the first one stopping the check.
    /// </summary>
    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct) {
      await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
      // In wildcard mode nothing is validated here, and a blank text needs no validation.
      if (TextType != ConditionTextTypeEnum.RegEx || string.IsNullOrWhiteSpace(ZENBEVIAText)) return;

      string[] patterns = ZENBEVIAText.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
      foreach (string pattern in patterns) {
        try {
          _ = new Regex(pattern);
        } catch (Exception e) {
          Log.ForContext<HasZENBEVIACondition>().Debug(e, "HasZENBEVIACondition.OnCheckAsync exception");
          Error.AddError("Regular expression '" + pattern + "' not valid. \n" + e.Message);
        }
      }
    }

    public override string NameOfBlock => "ZENBEVIA messages";

    public override string DisplayName => GetDisplayName();

    public override string Description => "Allows to check if the PNR contains ZENBEVIA message with specified type, text and status.";

    private string GetDisplayName() {
      string res = "PNR contains ZENBEVIA messages";
      if (string.IsNullOrWhiteSpace(ZENBEVIAText)) return res;

      // For example, excluding mode with RegEx text gives "PNR contains ZENBEVIA messages
      // excluding specific keywords matching regular expressions".
      res += " " + (ExcludeText ? "excluding" : "including") + " specific keywords";
      if (TextType == ConditionTextTypeEnum.RegEx)
        res += " matching regular expressions";
      return res;
    }

    /// <summary>
    /// All three entry points share the booking-level check. The ticket and EMD passed to the other
    /// two overloads are not inspected.
    /// </summary>
    protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct) {
      return CheckBookingOsisAsync(context, item, book, ct);
    }

    protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct) {
      return CheckBookingOsisAsync(context, item, book, ct);
    }

    protected override Task<ConditionResultEx> OnIsAcceptEmdAsync(WorkItem item, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct) {
      return CheckBookingOsisAsync(context, item, book, ct);
    }

    private async Task<ConditionResultEx> CheckBookingOsisAsync(DataContext context, WorkItem item, GdsBooking book, CancellationToken ct) {
      // The property is read once because every read rebuilds and recompiles all patterns.
      List<Regex> internalZenbeviaTexts = ZenbeviaTextRegexes.ToList();

      // A null message collection becomes an empty array, so the history call and the filter never
      // receive null.
      string[] zenbeviaMessages = book.ZenbeviaStrings?.ToArray() ?? Array.Empty<string>();

      // Messages are recorded before any outcome is chosen, so the history shows the input even
      // when the result is false.
      await HistoryItemHasZenbeviaConditionValues.RecordAsync(context, this, zenbeviaMessages, ct).ConfigureAwait(false);

      // With no text configured, ExcludeText is ignored and any ZENBEVIA message makes the condition
      // true.
      if (string.IsNullOrWhiteSpace(ZENBEVIAText)) {
        return TrueFalse(book.ZenbeviaStrings?.Any() == true);
      }

      // With text configured but no messages, both include and exclude modes fail.
      if (zenbeviaMessages.Length == 0) {
        return False;
      }

      string[] filtered = zenbeviaMessages;
      if (internalZenbeviaTexts.Count > 0) {
        filtered = FilterByText(filtered, internalZenbeviaTexts);
      }

      // The condition holds when at least one message survives the filter. In exclude mode that
      // means some message matches none of the patterns.
      if (filtered.Length == 0) return False;

      return True;
    }

    /// <summary>
    /// Exclude and include both skip null messages. Exclude keeps messages matching none of the
    /// patterns, while include keeps messages matching any of them. For messages "VIP" and "WCHR"
    /// with pattern "VIP", exclude keeps "WCHR" and include keeps "VIP".
    /// </summary>
    private string[] FilterByText(string[] zenbeviaMessages, List<Regex> zenbeviaRegexes) {
      // With no patterns, nothing is filtered out and the input array is returned as it is.
      if (zenbeviaRegexes.Count == 0) return zenbeviaMessages;
      return ExcludeText
        ? zenbeviaMessages.Where(x => x != null && zenbeviaRegexes.All(r => !r.IsMatch(x))).ToArray()
        : zenbeviaMessages.Where(x => x != null && zenbeviaRegexes.Any(r => r.IsMatch(x))).ToArray();
    }
  }
}

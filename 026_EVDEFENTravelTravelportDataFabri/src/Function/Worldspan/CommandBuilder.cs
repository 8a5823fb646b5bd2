/*
 * Builds Worldspan "4P"-family pricing command strings from a booking and a pricing request. Each
 * public builder picks the base command and the options that apply to it, then calls Build4PBase.
 * Build4PBase appends options in a fixed order and passes a needOptionDivider flag from step to
 * step, so every option after the first is preceded by '#'. The segment section is written by
 * WriteSegmentsWithGrouping, which calls a WriteGroupModifier after each run of segments that
 * share a key, to append that run's fare basis or brand.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public static class CommandBuilder
{
  /// <summary>
  /// Only this builder passes buyDate, so only plain 4P commands can carry the #T option.
  /// </summary>
  public static string Build4P(
    DataContext context,
    GdsBooking book,
    IGdsPricing pricing,
    string? homeCurrency,
    DateTime? buyDate)
  {
    return CommandBuilder.Build4PBase("4P", false, context, book, pricing, homeCurrency, buyDate);
  }

  /// <summary>
  /// Passes no homeCurrency, so the E currency option is never written for this command.
  /// </summary>
  public static string Build4PTR(DataContext context, GdsBooking book, IGdsPricing pricing)
  {
    string suffix = "TR";
    // When the setting is on, no suffix is written and the command ends after its last option.
    if (WorldspanSettings.UseStoredFareInsteadOfTicketRecord)
      suffix = null;
    return CommandBuilder.Build4PBase("4P*", false, context, book, pricing, suffix: suffix);
  }

  public static string Build4PLFB(
    DataContext context,
    GdsBooking book,
    IGdsPricing pricing,
    string? homeCurrency,
    string cabinClass,
    bool useDirectAccess,
    string? enforcingCarrier)
  {
    // Both "4PLFB" and "4PLFB@" start with "4PLFB", so neither variant gets the #N
    // passenger-number list.
    string command = useDirectAccess ? "4PLFB@" : "4PLFB";
    return CommandBuilder.Build4PBase(command, false, context, book, pricing, homeCurrency, cabinClass: cabinClass, enforcingCarrier: enforcingCarrier);
  }

  /// <summary>
  /// Unlike the LF and LFB builders, this one takes no carrier, so only pricing.EnforcedCarrier can
  /// add a #C option.
  /// </summary>
  public static string Build4PLFQ(
    DataContext context,
    GdsBooking book,
    IGdsPricing pricing,
    string? homeCurrency,
    string cabinClass)
  {
    return CommandBuilder.Build4PBase("4PLFQ", false, context, book, pricing, homeCurrency, cabinClass: cabinClass);
  }

  public static string Build4PLF(
    DataContext context,
    GdsBooking book,
    IGdsPricing pricing,
    string? homeCurrency,
    string cabinClass,
    bool useDirectAccess,
    string? enforcingCarrier)
  {
    string command = useDirectAccess ? "4PLF@" : "4PLF";
    return CommandBuilder.Build4PBase(command, false, context, book, pricing, homeCurrency, cabinClass: cabinClass, enforcingCarrier: enforcingCarrier);
  }

  /// <summary>
  /// Options are appended in this order: cabin, fare type, passengers, segments, carrier, account
  /// codes, brand, currency, FXD, ticketing date, suffix. All callers start with needOptionDivider
  /// false, so the first option follows the command with no '#'.
  /// </summary>
  private static string Build4PBase(
    string command,
    bool needOptionDivider,
    DataContext context,
    GdsBooking book,
    IGdsPricing pricing,
    string? homeCurrency = null,
    DateTime? buyDate = null,
    string? cabinClass = null,
    string? suffix = null,
    string? enforcingCarrier = null)
  {
    StringBuilder commandBuilder = new StringBuilder(command);
    bool hasEnforcedFarebasis = pricing.FlightSegmentDescriptors.Any(x => !string.IsNullOrWhiteSpace(x.EnforcedFarebasis));
    // The '-' is added only for exactly "4P" or "4P*". For LF variants, an enforced fare basis
    // appears only in the segment section.
    if (hasEnforcedFarebasis && (command == "4P" || command == "4P*"))
      commandBuilder.Append('-');
    // An enforced fare basis on any segment suppresses the cabin and FSR options, e.g.
    // "4PLF.Y#FSR" becomes "4PLF".
    if (!string.IsNullOrWhiteSpace(cabinClass) && !hasEnforcedFarebasis)
    {
      commandBuilder.AppendFormat(".{0}", cabinClass);
      needOptionDivider = true;
    }
    if (pricing.FareType == FareTypeEnum.Any && !hasEnforcedFarebasis)
    {
      if (needOptionDivider)
        commandBuilder.Append("#");
      commandBuilder.Append("FSR");
      needOptionDivider = true;
    }
    else if (pricing.FareType == FareTypeEnum.EarnMilesOnly && !hasEnforcedFarebasis)
    {
      if (needOptionDivider)
        commandBuilder.Append("#");
      commandBuilder.Append("FSR.SR");
      needOptionDivider = true;
    }
    int paxTypesAdded = 0;
    // All() is true on an empty passenger list, so a booking with no passengers also takes this
    // branch.
    if (!pricing.IsForAllPaxes(context, book) || book.GetPassengers(context, false).All(x => x.IsChild))
    {
      if (needOptionDivider)
        commandBuilder.Append('#');
      needOptionDivider = true;
      GdsPassenger[] allPaxes = book.GetPassengers(context, false);
      CommandBuilder.PaxIndexPair[] paxIndexPairs = pricing.Paxes.SelectMany(ppx => ppx.PaxIndexes.Select(idx =>
      {
        // A pricing index with no matching passenger gets -1. A cryptic index whose part before
        // the '.' does not parse gets 0. The Where below drops both.
        string paxIndexCryptic = allPaxes.FirstOrDefault(pax => PaxTattoosComparer.Default.Equals(pax.PaxIndex, idx))?.PaxIndexCryptic;
        if (paxIndexCryptic == null)
          return new CommandBuilder.PaxIndexPair(idx, -1);
        int result;
        int.TryParse(paxIndexCryptic.Split('.').FirstOrDefault() ?? string.Empty, out result);
        return new CommandBuilder.PaxIndexPair(idx, result);
      }).Where(x => x.Number > 0)).OrderBy(x => x.Number).ToArray();
      // The type is looked up by plain string equality on the pricing index. With cryptic numbers
      // 3 (CNN) and 1 (ADT), sorting gives "PADT/CNN".
      commandBuilder.AppendFormat("P{0}", string.Join<string>("/", paxIndexPairs.Select(x => pricing.Paxes.First(px => px.PaxIndexes.Any(pix => pix == x.Index)).PaxType)));
      // This counts passengers, not pax groups. The enforced fare basis writer repeats the basis
      // once per passenger, so this count must match the number of types in the P list.
      paxTypesAdded = paxIndexPairs.Length;
      GroupedIndexes[] groups = GroupedIndexes.Group(paxIndexPairs.Select(x => x.Number).OrderBy(x => x).ToArray());
      // Groups with a range are written as "1.1-2.1" and single ones as "4.1", e.g.
      // "#N1.1-2.1/4.1". The '#' before N is written unconditionally because the P list has
      // already been written.
      if (!pricing.IsForAllPaxes(context, book) && !command.StartsWith("4P*", StringComparison.Ordinal) && !command.StartsWith("4PLFB", StringComparison.Ordinal))
      {
        commandBuilder.Append("#N");
        bool isFirstGroup = true;
        foreach (GroupedIndexes groupedIndex in groups)
        {
          if (isFirstGroup)
            isFirstGroup = false;
          else
            commandBuilder.Append('/');
          if (groupedIndex.IsRange)
            commandBuilder.AppendFormat("{0}.1-{1}.1", groupedIndex.FromIndex, groupedIndex.ToIndex);
          else
            commandBuilder.AppendFormat("{0}.1", groupedIndex.FromIndex);
        }
      }
    }
    string[] segmentBrandCodes = pricing.FlightSegmentDescriptors.Select(x => x.PricingBrandCode).Distinct().ToArray();
    // && binds tighter than ||. The section is written for a partial segment selection, for
    // per-segment brands when there is no overall brand, or for any enforced fare basis.
    if (!pricing.IsForAllSegments(context, book) || string.IsNullOrWhiteSpace(pricing.BrandCode) && segmentBrandCodes.Any(x => !string.IsNullOrWhiteSpace(x)) || hasEnforcedFarebasis)
    {
      if (hasEnforcedFarebasis)
      {
        // Enforced fare basis takes precedence over per-segment brands. Segments without one get a
        // blank key, and the modifier skips blank keys.
        GroupedIndexes[] groups = GroupedIndexes.Group(pricing.FlightSegmentDescriptors.ToArray().Select(d => new KeyValuePair<int, string>(d.SegmentNumber, d.EnforcedFarebasis)).ToArray());
        CommandBuilder.WriteSegmentsWithGrouping(ref needOptionDivider, groups, commandBuilder, paxTypesAdded, new CommandBuilder.WriteGroupModifier(CommandBuilder.AppendEnforecedFarebaises));
      }
      else if (string.IsNullOrWhiteSpace(pricing.BrandCode) && segmentBrandCodes.Any(x => !string.IsNullOrWhiteSpace(x)))
      {
        GroupedIndexes[] groups = GroupedIndexes.Group(pricing.FlightSegmentDescriptors.ToArray().Select(d => new KeyValuePair<int, string>(d.SegmentNumber, d.PricingBrandCode)).ToArray());
        CommandBuilder.WriteSegmentsWithGrouping(ref needOptionDivider, groups, commandBuilder, paxTypesAdded, new CommandBuilder.WriteGroupModifier(CommandBuilder.AppendBrands));
      }
      else
      {
        // All keys are null, so consecutive groups compare equal and are all joined with '/' under
        // a single S.
        GroupedIndexes[] groups = GroupedIndexes.Group(pricing.FlightSegmentDescriptors.ToArray().Select(d => new KeyValuePair<int, string>(d.SegmentNumber, null)).ToArray());
        CommandBuilder.WriteSegmentsWithGrouping(ref needOptionDivider, groups, commandBuilder, paxTypesAdded, null);
      }
    }
    // The explicit enforcingCarrier argument overrides pricing.EnforcedCarrier. "#C" carries its
    // own '#' whatever needOptionDivider holds.
    if (!string.IsNullOrWhiteSpace(enforcingCarrier))
    {
      needOptionDivider = true;
      commandBuilder.AppendFormat("#C{0}", enforcingCarrier);
    }
    else if (!string.IsNullOrWhiteSpace(pricing.EnforcedCarrier))
    {
      needOptionDivider = true;
      commandBuilder.AppendFormat("#C{0}", pricing.EnforcedCarrier);
    }
    if (pricing.AccountCodes != null && pricing.AccountCodes.Any() && pricing.FareType != FareTypeEnum.PublishedOnly)
    {
      string[] accountCodes = pricing.AccountCodes.Distinct().ToArray();
      if (accountCodes.Length != 0)
      {
        if (needOptionDivider)
          commandBuilder.Append("#");
        needOptionDivider = true;
        // Duplicates are removed first. Codes A, B, B, C give "/@@A-B-C", plus ".AC" when their
        // use is forced.
        commandBuilder.AppendFormat("/@@{0}", accountCodes[0]);
        for (int index = 1; index < accountCodes.Length; ++index)
          commandBuilder.AppendFormat("-{0}", accountCodes[index]);
        if (pricing.ForceAccountCodesUse)
          commandBuilder.Append(".AC");
      }
    }
    if (!string.IsNullOrWhiteSpace(pricing.BrandCode))
    {
      if (needOptionDivider)
        commandBuilder.Append("#");
      needOptionDivider = true;
      // The BF test runs before upper-casing and is case-sensitive. "ABC" gives ":BFABC", and
      // "BFABC" stays ":BFABC".
      commandBuilder.AppendFormat(pricing.BrandCode.StartsWith("BF") ? ":{0}" : ":BF{0}", pricing.BrandCode.ToUpperInvariant());
    }
    // The comparison is ordinal and case-sensitive, so currencies that differ only in case still
    // add the E option.
    if (homeCurrency != null && pricing.Currency != homeCurrency)
    {
      if (needOptionDivider)
        commandBuilder.Append("#");
      needOptionDivider = true;
      commandBuilder.AppendFormat("E{0}", pricing.Currency.ToUpperInvariant());
    }
    if (pricing.ProhibitUnbundledFareTypes)
    {
      if (needOptionDivider)
        commandBuilder.Append("#");
      needOptionDivider = true;
      commandBuilder.Append("FXD");
    }
    if (buyDate.HasValue)
    {
      commandBuilder.Append("#T");
      // The invariant culture with upper-casing gives a two-digit day, a three-letter upper-case
      // month and a two-digit year.
      commandBuilder.Append(buyDate.Value.ToString("ddMMMyy", CultureInfo.InvariantCulture).ToUpperInvariant());
      needOptionDivider = true;
    }
    if (suffix != null)
    {
      if (needOptionDivider)
        commandBuilder.Append("#");
      commandBuilder.Append(suffix);
    }
    return commandBuilder.ToString();
  }

  /// <summary>
  /// Writes one or more S blocks. Consecutive groups with the same GroupKey share a block, and
  /// groupFunction appends that block's key once at the end. With no groups nothing is written, and
  /// the final call gets a null key, which both modifiers ignore.
  /// </summary>
  private static void WriteSegmentsWithGrouping(
    ref bool needOptionDivider,
    GroupedIndexes[] groups,
    StringBuilder commandBuilder,
    int paxTypesAdded,
    CommandBuilder.WriteGroupModifier? groupFunction)
  {
    bool isBlockStarted = false;
    string? lastGroupKey = null;
    foreach (GroupedIndexes group in groups)
    {
      if (isBlockStarted)
      {
        // Keys 1-2:YLOW, 3:QHI give "S1-2-YLOW#S3-QHI". Keys 1:YLOW, 2:YLOW give "S1/2-YLOW".
        if (lastGroupKey == group.GroupKey)
        {
          commandBuilder.Append('/');
          CommandBuilder.WriteSegments(group, commandBuilder);
          continue;
        }
        // The previous run is closed with its key before the next S starts, so each key follows
        // the segments it applies to.
        groupFunction?.Invoke(lastGroupKey, paxTypesAdded, commandBuilder);
        commandBuilder.Append("#S");
      }
      else
      {
        isBlockStarted = true;
        if (needOptionDivider)
          commandBuilder.Append("#");
        needOptionDivider = true;
        commandBuilder.Append('S');
      }
      lastGroupKey = group.GroupKey;
      CommandBuilder.WriteSegments(group, commandBuilder);
    }
    // Closes the final run. Without this call, the last block would get no fare basis or brand.
    groupFunction?.Invoke(lastGroupKey, paxTypesAdded, commandBuilder);
  }

  /// <summary>
  /// A blank key means the run has no enforced basis, so nothing is written for it.
  /// </summary>
  private static void AppendEnforecedFarebaises(
    string? lastGroupKey,
    int paxTypesAdded,
    StringBuilder commandBuilder)
  {
    if (string.IsNullOrWhiteSpace(lastGroupKey))
      return;
    // With zero passenger types the basis is written once, e.g. "-YLOW". With three types in the P
    // list it is repeated per type, e.g. "-YLOW*YLOW*YLOW".
    if (paxTypesAdded == 0)
    {
      commandBuilder.AppendFormat("-{0}", lastGroupKey);
    }
    else
    {
      commandBuilder.Append('-');
      for (int index = 0; index < paxTypesAdded; ++index)
      {
        if (index > 0)
          commandBuilder.Append('*');
        commandBuilder.Append(lastGroupKey);
      }
    }
  }

  private static void AppendBrands(
    string? lastGroupKey,
    int paxTypesAdded,
    StringBuilder commandBuilder)
  {
    if (string.IsNullOrWhiteSpace(lastGroupKey))
      return;
    // Unlike the overall brand code, the segment brand is not upper-cased. "XYZ" gives ":BFXYZ",
    // and "BFXYZ" is kept as ":BFXYZ".
    string str = lastGroupKey.StartsWith("BF") ? ":" + lastGroupKey : ":BF" + lastGroupKey;
    commandBuilder.Append(str);
  }

  private static void WriteSegments(GroupedIndexes[] groups, StringBuilder commandBuilder)
  {
    bool hasPreviousGroup = false;
    foreach (GroupedIndexes group in groups)
    {
      if (hasPreviousGroup)
        commandBuilder.Append('/');
      if (group.IsRange)
        commandBuilder.AppendFormat("{0}-{1}", group.FromIndex, group.ToIndex);
      else
        commandBuilder.Append(group.FromIndex);
      hasPreviousGroup = true;
    }
  }

  /// <summary>
  /// A range is written as "1-3" and a single segment as "1", without any separator. The caller
  /// adds the '/' or "#S" before it.
  /// </summary>
  private static void WriteSegments(
    GroupedIndexes groupedIndex,
    StringBuilder commandBuilder)
  {
    if (groupedIndex.IsRange)
      commandBuilder.AppendFormat("{0}-{1}", groupedIndex.FromIndex, groupedIndex.ToIndex);
    else
      commandBuilder.Append(groupedIndex.FromIndex);
  }

  /// <summary>
  /// Called once per run of same-key segments, after the run's numbers, to append key-specific
  /// text. paxTypesAdded lets a modifier repeat the key per passenger type.
  /// </summary>
  private delegate void WriteGroupModifier(
    string? lastGroupKey,
    int paxTypesAdded,
    StringBuilder commandBuilder);

  /// <summary>
  /// Index is the passenger index string from the pricing. Number is the leading integer of the
  /// passenger's cryptic index, used for sorting and #N output. A value of 0 or less marks a pair
  /// to drop.
  /// </summary>
  private class PaxIndexPair
  {
    public string Index { get; }

    public int Number { get; }

    public PaxIndexPair(string index, int number)
    {
      this.Index = index;
      this.Number = number;
    }
  }
}

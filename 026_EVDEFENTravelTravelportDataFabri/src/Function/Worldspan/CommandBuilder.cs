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
  public static string Build4P(
    DataContext context,
    GdsBooking book,
    IGdsPricing pricing,
    string? homeCurrency,
    DateTime? buyDate)
  {
    return CommandBuilder.Build4PBase("4P", false, context, book, pricing, homeCurrency, buyDate);
  }

  public static string Build4PTR(DataContext context, GdsBooking book, IGdsPricing pricing)
  {
    string str = "TR";
    if (WorldspanSettings.UseStoredFareInsteadOfTicketRecord)
      str = (string) null;
    return CommandBuilder.Build4PBase("4P*", false, context, book, pricing, suffix: str);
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
    string command = useDirectAccess ? "4PLFB@" : "4PLFB";
    return CommandBuilder.Build4PBase(command, false, context, book, pricing, homeCurrency, cabinClass: cabinClass, enforcingCarrier: enforcingCarrier);
  }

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
    bool flag1 = pricing.FlightSegmentDescriptors.Any<FlightSegmentDescriptor>((Func<FlightSegmentDescriptor, bool>) (x => !string.IsNullOrWhiteSpace(x.EnforcedFarebasis)));
    // An enforced fare basis on any segment switches the plain 4P and 4P* forms to their dash
    // variant. It also suppresses the cabin and fare type options below.
    if (flag1 && (command == "4P" || command == "4P*"))
      commandBuilder.Append('-');
    if (!string.IsNullOrWhiteSpace(cabinClass) && !flag1)
    {
      commandBuilder.AppendFormat(".{0}", (object) cabinClass);
      needOptionDivider = true;
    }
    // The all-ones fare type value is checked first and writes FSR. EarnMilesOnly writes FSR.SR
    // instead.
    if ((int) pricing.FareType == ushort.MaxValue && !flag1)
    {
      if (needOptionDivider)
        commandBuilder.Append("#");
      commandBuilder.Append("FSR");
      needOptionDivider = true;
    }
    else if (pricing.FareType == FareTypeEnum.EarnMilesOnly && !flag1)
    {
      if (needOptionDivider)
        commandBuilder.Append("#");
      commandBuilder.Append("FSR.SR");
      needOptionDivider = true;
    }
    int paxTypesAdded = 0;
    // The passenger block is also written when every passenger is a child, even when all
    // passengers are priced. In that case only the P type list is written, because the N list
    // needs a partial selection.
    if (!pricing.IsForAllPaxes(context, book) || book.GetPassengers(context, false).All<GdsPassenger>((Func<GdsPassenger, bool>) (x => x.IsChild)))
    {
      if (needOptionDivider)
        commandBuilder.Append('#');
      needOptionDivider = true;
      GdsPassenger[] allPaxes = book.GetPassengers(context, false);
      // Maps each requested pax index to the leading integer of its cryptic index, e.g. "3.1"
      // gives 3. Unknown indexes get -1 and unparsable ones get 0, and both are dropped, so the P
      // and N lists only cover passengers that resolve.
      CommandBuilder.PaxIndexPair[] array = pricing.Paxes.SelectMany<GdsPricingPaxType, CommandBuilder.PaxIndexPair>((Func<GdsPricingPaxType, IEnumerable<CommandBuilder.PaxIndexPair>>) (ppx => ppx.PaxIndexes.Select<string, CommandBuilder.PaxIndexPair>((Func<string, CommandBuilder.PaxIndexPair>) (idx =>
      {
        string str = ((IEnumerable<GdsPassenger>) allPaxes).FirstOrDefault<GdsPassenger>((Func<GdsPassenger, bool>) (pax => PaxTattoosComparer.Default.Equals(pax.PaxIndex, idx)))?.PaxIndexCryptic;
        if (str == null)
          return new CommandBuilder.PaxIndexPair(idx, -1);
        int result;
        int.TryParse(((IEnumerable<string>) str.Split('.')).FirstOrDefault<string>() ?? string.Empty, out result);
        return new CommandBuilder.PaxIndexPair(idx, result);
      })).Where<CommandBuilder.PaxIndexPair>((Func<CommandBuilder.PaxIndexPair, bool>) (x => x.Number > 0)))).OrderBy<CommandBuilder.PaxIndexPair, int>((Func<CommandBuilder.PaxIndexPair, int>) (x => x.Number)).ToArray<CommandBuilder.PaxIndexPair>();
      // One pax type per passenger in ascending passenger number order. The type comes from the
      // first pricing pax group that lists that index, so an index in two groups takes the first
      // group's type.
      commandBuilder.AppendFormat("P{0}", (object) string.Join<string>("/", ((IEnumerable<CommandBuilder.PaxIndexPair>) array).Select<CommandBuilder.PaxIndexPair, string>((Func<CommandBuilder.PaxIndexPair, string>) (x => ((IEnumerable<GdsPricingPaxType>) pricing.Paxes).First<GdsPricingPaxType>((Func<GdsPricingPaxType, bool>) (px => ((IEnumerable<string>) px.PaxIndexes).Any<string>((Func<string, bool>) (pix => pix == x.Index)))).PaxType))));
      // This counts passengers, not pax groups. The enforced fare basis writer repeats the basis
      // once per passenger, so this count must match the number of types in the P list.
      paxTypesAdded = array.Length;
      GroupedIndexes[] groups = GroupedIndexes.Group((IEnumerable<int>) ((IEnumerable<int>) ((IEnumerable<CommandBuilder.PaxIndexPair>) array).Select<CommandBuilder.PaxIndexPair, int>((Func<CommandBuilder.PaxIndexPair, int>) (x => x.Number)).OrderBy<int, int>((Func<int, int>) (x => x)).ToArray<int>()).ToArray<int>());
      // The explicit passenger name list is only written when a subset is priced. The 4P* and
      // 4PLFB commands never carry it, even then.
      if (!pricing.IsForAllPaxes(context, book) && !command.StartsWith("4P*", StringComparison.Ordinal) && !command.StartsWith("4PLFB", StringComparison.Ordinal))
      {
        commandBuilder.Append("#N");
        bool flag2 = true;
        foreach (GroupedIndexes groupedIndex in groups)
        {
          if (flag2)
            flag2 = false;
          else
            commandBuilder.Append('/');
          if (groupedIndex.IsRange)
            commandBuilder.AppendFormat("{0}.1-{1}.1", (object) groupedIndex.FromIndex, (object) groupedIndex.ToIndex);
          else
            commandBuilder.AppendFormat("{0}.1", (object) groupedIndex.FromIndex);
        }
      }
    }
    string[] array1 = ((IEnumerable<FlightSegmentDescriptor>) pricing.FlightSegmentDescriptors).Select<FlightSegmentDescriptor, string>((Func<FlightSegmentDescriptor, string>) (x => x.PricingBrandCode)).Distinct<string>().ToArray<string>();
    // Segments are written when only some are priced, when an enforced fare basis exists, or when
    // segment brands exist without a booking level brand. The branches below use that same
    // precedence: fare basis first, then brands, then plain segments.
    if (!pricing.IsForAllSegments(context, book) || string.IsNullOrWhiteSpace(pricing.BrandCode) && ((IEnumerable<string>) array1).Any<string>((Func<string, bool>) (x => !string.IsNullOrWhiteSpace(x))) || flag1)
    {
      if (flag1)
      {
        // Segments are grouped by fare basis so that each run of equal keys shares one modifier,
        // e.g. S1-2-ABC#S3-XYZ.
        GroupedIndexes[] groups = GroupedIndexes.Group((IEnumerable<KeyValuePair<int, string>>) ((IEnumerable<FlightSegmentDescriptor>) pricing.FlightSegmentDescriptors).ToArray<FlightSegmentDescriptor>().Select<FlightSegmentDescriptor, KeyValuePair<int, string>>((Func<FlightSegmentDescriptor, KeyValuePair<int, string>>) (d => new KeyValuePair<int, string>(d.SegmentNumber, d.EnforcedFarebasis))).ToArray<KeyValuePair<int, string>>());
        CommandBuilder.WriteSegmentsWithGrouping(ref needOptionDivider, groups, commandBuilder, paxTypesAdded, new CommandBuilder.WriteGroupModifier(CommandBuilder.AppendEnforecedFarebaises));
      }
      else if (string.IsNullOrWhiteSpace(pricing.BrandCode) && ((IEnumerable<string>) array1).Any<string>((Func<string, bool>) (x => !string.IsNullOrWhiteSpace(x))))
      {
        GroupedIndexes[] groups = GroupedIndexes.Group((IEnumerable<KeyValuePair<int, string>>) ((IEnumerable<FlightSegmentDescriptor>) pricing.FlightSegmentDescriptors).ToArray<FlightSegmentDescriptor>().Select<FlightSegmentDescriptor, KeyValuePair<int, string>>((Func<FlightSegmentDescriptor, KeyValuePair<int, string>>) (d => new KeyValuePair<int, string>(d.SegmentNumber, d.PricingBrandCode))).ToArray<KeyValuePair<int, string>>());
        CommandBuilder.WriteSegmentsWithGrouping(ref needOptionDivider, groups, commandBuilder, paxTypesAdded, new CommandBuilder.WriteGroupModifier(CommandBuilder.AppendBrands));
      }
      else
      {
        GroupedIndexes[] groups = GroupedIndexes.Group((IEnumerable<KeyValuePair<int, string>>) ((IEnumerable<FlightSegmentDescriptor>) pricing.FlightSegmentDescriptors).ToArray<FlightSegmentDescriptor>().Select<FlightSegmentDescriptor, KeyValuePair<int, string>>((Func<FlightSegmentDescriptor, KeyValuePair<int, string>>) (d => new KeyValuePair<int, string>(d.SegmentNumber, (string) null))).ToArray<KeyValuePair<int, string>>());
        CommandBuilder.WriteSegmentsWithGrouping(ref needOptionDivider, groups, commandBuilder, paxTypesAdded, (CommandBuilder.WriteGroupModifier) null);
      }
    }
    // An explicit enforcing carrier overrides the pricing's own enforced carrier. Both forms
    // always carry their '#'.
    if (!string.IsNullOrWhiteSpace(enforcingCarrier))
    {
      needOptionDivider = true;
      commandBuilder.AppendFormat("#C{0}", (object) enforcingCarrier);
    }
    else if (!string.IsNullOrWhiteSpace(pricing.EnforcedCarrier))
    {
      needOptionDivider = true;
      commandBuilder.AppendFormat("#C{0}", (object) pricing.EnforcedCarrier);
    }
    // Account codes are skipped for published-only fares. Duplicates are removed, and the
    // remaining codes are joined with '-' after /@@.
    if ((pricing.AccountCodes != null ? (pricing.AccountCodes.Any<string>() ? 1 : 0) : 0) != 0 && pricing.FareType != FareTypeEnum.PublishedOnly)
    {
      string[] array2 = ((IEnumerable<string>) pricing.AccountCodes).Distinct<string>().ToArray<string>();
      if (array2.Length != 0)
      {
        if (needOptionDivider)
          commandBuilder.Append("#");
        needOptionDivider = true;
        commandBuilder.AppendFormat("/@@{0}", (object) array2[0]);
        for (int index = 1; index < array2.Length; ++index)
          commandBuilder.AppendFormat("-{0}", (object) array2[index]);
        if (pricing.ForceAccountCodesUse)
          commandBuilder.Append(".AC");
      }
    }
    if (!string.IsNullOrWhiteSpace(pricing.BrandCode))
    {
      if (needOptionDivider)
        commandBuilder.Append("#");
      needOptionDivider = true;
      // Brand codes that lack the BF prefix get one. The prefix check runs before upper-casing, so
      // a lower-case "bf" prefix is not recognised and gets a second prefix.
      commandBuilder.AppendFormat(pricing.BrandCode.StartsWith("BF") ? ":{0}" : ":BF{0}", (object) pricing.BrandCode.ToUpperInvariant());
    }
    // The currency option is only written when a home currency is given and differs from the
    // pricing currency. The comparison is case-sensitive.
    if (homeCurrency != null && pricing.Currency != homeCurrency)
    {
      if (needOptionDivider)
        commandBuilder.Append("#");
      needOptionDivider = true;
      commandBuilder.AppendFormat("E{0}", (object) pricing.Currency.ToUpperInvariant());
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
      // The purchase date option always starts with '#', whatever needOptionDivider says, and is
      // formatted like 05MAR24.
      commandBuilder.Append("#T");
      commandBuilder.Append(buyDate.Value.ToString("ddMMMyy", (IFormatProvider) CultureInfo.InvariantCulture).ToUpperInvariant());
      needOptionDivider = true;
    }
    // A suffix is appended last. Build4PTR passes TR unless settings say to use the stored fare.
    if (suffix != null)
    {
      if (needOptionDivider)
        commandBuilder.Append("#");
      commandBuilder.Append(suffix);
    }
    return commandBuilder.ToString();
  }

  /// <summary>
  /// Writes the S option. Consecutive groups with the same key are joined with '/' and share a
  /// single modifier. A change of key emits the previous key's modifier, then starts a new #S
  /// block. Empty input writes nothing except a modifier call with a null key, which the modifiers
  /// ignore.
  /// </summary>
  private static void WriteSegmentsWithGrouping(
    ref bool needOptionDivider,
    GroupedIndexes[] groups,
    StringBuilder commandBuilder,
    int paxTypesAdded,
    CommandBuilder.WriteGroupModifier? groupFunction)
  {
    bool flag = false;
    string? lastGroupKey = (string) null;
    foreach (GroupedIndexes group in groups)
    {
      if (flag)
      {
        // Equal keys continue the current block, so the modifier is written once after the last
        // group of the run.
        if (lastGroupKey == group.GroupKey)
        {
          commandBuilder.Append('/');
          CommandBuilder.WriteSegments(group, commandBuilder);
          continue;
        }
        groupFunction?.Invoke(lastGroupKey, paxTypesAdded, commandBuilder);
        commandBuilder.Append("#S");
      }
      else
      {
        flag = true;
        if (needOptionDivider)
          commandBuilder.Append("#");
        needOptionDivider = true;
        commandBuilder.Append('S');
      }
      lastGroupKey = group.GroupKey;
      CommandBuilder.WriteSegments(group, commandBuilder);
    }
    groupFunction?.Invoke(lastGroupKey, paxTypesAdded, commandBuilder);
  }

  /// <summary>
  /// Writes the fare basis for a segment block. It is written once when no pax types were listed,
  /// otherwise once per pax type joined by '*'. For example, 2 types with ABC gives -ABC*ABC.
  /// </summary>
  private static void AppendEnforecedFarebaises(
    string? lastGroupKey,
    int paxTypesAdded,
    StringBuilder commandBuilder)
  {
    if (string.IsNullOrWhiteSpace(lastGroupKey))
      return;
    if (paxTypesAdded == 0)
    {
      commandBuilder.AppendFormat("-{0}", (object) lastGroupKey);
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

  /// <summary>
  /// Writes the segment block brand with a BF prefix unless one is already there. An empty key
  /// writes nothing.
  /// </summary>
  private static void AppendBrands(
    string? lastGroupKey,
    int paxTypesAdded,
    StringBuilder commandBuilder)
  {
    if (string.IsNullOrWhiteSpace(lastGroupKey))
      return;
    string str = lastGroupKey.StartsWith("BF") ? ":" + lastGroupKey : ":BF" + lastGroupKey;
    commandBuilder.Append(str);
  }

  private static void WriteSegments(GroupedIndexes[] groups, StringBuilder commandBuilder)
  {
    bool flag = false;
    foreach (GroupedIndexes group in groups)
    {
      if (flag)
        commandBuilder.Append('/');
      if (group.IsRange)
        commandBuilder.AppendFormat("{0}-{1}", (object) group.FromIndex, (object) group.ToIndex);
      else
        commandBuilder.Append(group.FromIndex);
      flag = true;
    }
  }

  private static void WriteSegments(
    GroupedIndexes groupedIndex,
    StringBuilder commandBuilder)
  {
    if (groupedIndex.IsRange)
      commandBuilder.AppendFormat("{0}-{1}", (object) groupedIndex.FromIndex, (object) groupedIndex.ToIndex);
    else
      commandBuilder.Append(groupedIndex.FromIndex);
  }

  private delegate void WriteGroupModifier(
    string? lastGroupKey,
    int paxTypesAdded,
    StringBuilder commandBuilder);

  /// <summary>
  /// Pairs the request's pax index with its numeric cryptic passenger number.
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

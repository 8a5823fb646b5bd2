/*
 * Builds the text of a fare-quote command from a booking and a pricing request. The three public
 * builders only pick a prefix, whether an option must open with '/', and whether a currency or
 * purchase date is passed. BuildCommandBase then appends options to one StringBuilder in a fixed
 * order: penalty limit, brand, purchase date, passenger selection, segment selection, fare types,
 * currency, account codes, tax exemptions and trailing flags. A needOptionDivider flag carries
 * across these steps and decides when a '/' goes before the next option. A v2 flag records whether
 * a brand qualifier was written, so that /BAG can be left out.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;

public static class CommandBuilder
{
    /// <summary>
    /// Custom marker key whose value is its own name; when the pricing carries it, account codes
    /// are written without the "PRI-" part.
    /// </summary>
    public const string BlockPriPrefix = nameof(BlockPriPrefix);


    /// <summary>
    /// Построить команду FQBB.
    /// </summary>
    /// <param name="context">Контекст</param>
    /// <param name="book">Бронь на основе которой проводится ценообразование</param>
    public static string BuildFqbbCommand(DataContext context, GdsBooking book, IGdsPricing pricing, string homeCurrency)
    {
        // The "||-AB" suffix is followed by options, so needOptionDivider starts as true and the
        // first option after it opens with '/'.
        return BuildCommandBase(context, "FQBB||-AB", true, book, pricing, homeCurrency);
    }

    /// <summary>
    /// Построить команду FQBBK.
    /// </summary>
    /// <param name="context">Контекст</param>
    /// <param name="book">Бронь на основе, которой проводится ценообразование</param>
    public static string BuildFqbbkCommand(DataContext context, GdsBooking book, IGdsPricing pricing)
    {
        // No home currency is passed, so a FQBBK command never gets a ":CUR" currency option.
        return BuildCommandBase(context, "FQBBK", false, book, pricing);
    }

    /// <summary>
    /// Builds a plain FQ command; buyDate adds a ".T" ticketing-date option and homeCurrency allows
    /// a currency override.
    /// </summary>
    public static string BuildFqCommand(DataContext context, GdsBooking book, IGdsPricing pricing, DateTime? buyDate, string homeCurrency = null)
    {
        return BuildCommandBase(context, "FQ", false, book, pricing, homeCurrency, buyDate);
    }

    /// <summary>
    /// Appends each option in a fixed order after the prefix; needOptionDivider is true whenever
    /// the text so far ends with an option that needs '/' before the next one.
    /// </summary>
    private static string BuildCommandBase(DataContext context, string prefix, bool needOptionDivider, GdsBooking book, IGdsPricing pricing, string homeCurrency = null, DateTime? buyDate = null)
    {
        // The pricing dump from pricing.ToString(context, book) is built before Debug is called,
        // so it runs even when debug logging is off.
        Log.ForContext(Serilog.Core.Constants.SourceContextPropertyName, "GalileoCommandBuilder")
            .Debug("BuildCommandBase for:\nprefix: {Prefix}\nneedOptionDivider: {NeedOptionDivider}\nhomeCurrency: {HomeCurrency}\nbuyDate: {BuyDate}\npricing:\n{Pricing}", prefix, needOptionDivider, homeCurrency, buyDate, pricing.ToString(context, book));

        var commandBuilder = new StringBuilder(prefix);

        if (pricing.ProhibitFarePenalty != null)
        {
            // A '/' is skipped only when the prefix ends with "BB" and no divider is pending;
            // "FQBBK" and "FQ" do not end with "BB", so they always get one here.
            if (needOptionDivider || (!prefix.EndsWith("BB", StringComparison.OrdinalIgnoreCase)))
                commandBuilder.Append('/');
            needOptionDivider = true;
            switch (pricing.ProhibitFarePenalty.PenaltyType)
            {

                case ProhibitFarePenaltyTypeEnum.DontCalculate:
                    // A MaxPenalty of "0" becomes "PE00", and a percentage such as "15%" becomes
                    // "PE15"; any other value adds only the '/' written above.
                    if (pricing.ProhibitFarePenalty.MaxPenalty == "0")
                        commandBuilder.Append("PE00");
                    else if (pricing.ProhibitFarePenalty.MaxPenalty.EndsWith('%'))
                        commandBuilder.Append("PE").Append(pricing.ProhibitFarePenalty.MaxPenalty[..^1]);
                    break;
                case ProhibitFarePenaltyTypeEnum.CalculateByPricingCurrency:
                    if (pricing.ProhibitFarePenalty.MaxPenalty == "0")
                        commandBuilder.Append("PR00");
                    else if (pricing.ProhibitFarePenalty.MaxPenalty.EndsWith('%'))
                        commandBuilder.Append("PR").Append(pricing.ProhibitFarePenalty.MaxPenalty[..^1]);
                    break;
                case ProhibitFarePenaltyTypeEnum.CalculateByFareBasisCurrency:
                    if (pricing.ProhibitFarePenalty.MaxPenalty == "0")
                        commandBuilder.Append("PX00");
                    else if (pricing.ProhibitFarePenalty.MaxPenalty.EndsWith('%'))
                        commandBuilder.Append("PX").Append(pricing.ProhibitFarePenalty.MaxPenalty[..^1]);
                    break;
                default:
                    // Any penalty type other than the three handled ones stops the build with an
                    // exception instead of producing a partial command.
                    throw new ArgumentOutOfRangeException();
            }

        }

        // Set when a numeric brand qualifier "*:BF<n>" is written, either here or per segment; it
        // later suppresses "/BAG".
        var v2 = false;
        if (!string.IsNullOrWhiteSpace(pricing.BrandCode))
        {
            // Only a positive integer brand is written: "3" gives "*:BF3", while "0" or a
            // non-numeric code adds nothing and leaves v2 false.
            if (int.TryParse(pricing.BrandCode, out var brandCode) && brandCode > 0)
            {
                commandBuilder.AppendFormat("*:BF{0}", brandCode);
                needOptionDivider = true;
                v2 = true;
            }
        }

        if (buyDate != null)
        {
            // The date is written as a two-digit day, a three-letter English month and a two-digit
            // year, all in upper case, using the invariant culture.
            commandBuilder.Append(".T");
            commandBuilder.Append(buyDate.Value.ToString("ddMMMyy", CultureInfo.InvariantCulture).ToUpperInvariant());
            needOptionDivider = true;
        }

        // Computed here because an enforced fare basis on any segment forces the segment-selection
        // block below.
        var fareBasises = pricing.FlightSegmentDescriptors.Any(x => !string.IsNullOrWhiteSpace(x.EnforcedFarebasis));

        // A passenger option is written only when the pricing covers a subset of the booking's
        // passengers; otherwise at most a single fare-type suffix is added.
        if (!pricing.IsForAllPaxes(context, book))
        {
            if (needOptionDivider) commandBuilder.Append('/');
            needOptionDivider = true;
            commandBuilder.Append('P');

            var allPaxes = book.GetPassengers(context, false);

            // Matches booking passengers to the pricing's pax indexes with PaxTattoosComparer and
            // sorts them by their cryptic index so that numbers can be grouped in order.
            var filteredSelectPaxes = allPaxes
                .Where(x => pricing.Paxes.Any(y => y.PaxIndexes.Any(z => PaxTattoosComparer.Default.Equals(z, x.PaxIndex))))
                .OrderBy(x => x.PaxIndexCryptic)
                .ToArray();

            // True when every selected passenger is a non-adult while the booking has an adult; an
            // empty selection also counts as all non-adult.
            var needWriteOnlyAccompaniedBy = filteredSelectPaxes.All(x => !x.IsAdult)
                && allPaxes.Any(x => x.IsAdult);

            // The first adult whose type is set and is not "ADT" supplies the accompanying type;
            // with none, "/ACC" is later written bare.
            var accompaniedByPaxType = needWriteOnlyAccompaniedBy
                ? allPaxes.FirstOrDefault(x => x.IsAdult && !string.IsNullOrWhiteSpace(x.PaxType) && x.PaxType != "ADT")?.PaxType
                : null;

            var paxGroups = new List<GroupedPaxTypes>();
            var currentIndexes = new List<int>();

            var previousType = (string)null;
            foreach (var pricingPax in filteredSelectPaxes)
            {
                var currentPaxType = pricing.Paxes.First(x => x.PaxIndexes.Any(y => PaxTattoosComparer.Default.Equals(y, pricingPax.PaxIndex))).PaxType;

                // Consecutive passengers of the same pricing type are collected into one batch,
                // and a change of type closes it, so a type that reappears later starts a new
                // batch.
                if (currentPaxType == previousType || previousType == null)
                {
                    previousType = currentPaxType;
                    // The text before the first '.' of PaxIndexCryptic ("2" from "2.1") is parsed
                    // as the passenger number; a null cryptic index becomes 0.
                    currentIndexes.Add(pricingPax.PaxIndexCryptic?.Split('.')[0].Parse<int>() ?? 0);
                }
                else
                {
                    // Each GroupedIndexes returned for the batch becomes its own entry, tagged
                    // with the batch's pax type.
                    var groupedIndexes = GroupedIndexes.Group(currentIndexes.ToArray());

                    foreach (var g in groupedIndexes)
                        paxGroups.Add(new GroupedPaxTypes { PaxType = previousType, Indexes = g });

                    currentIndexes.Clear();

                    previousType = currentPaxType;
                    currentIndexes.Add(pricingPax.PaxIndexCryptic?.Split('.')[0].Parse<int>() ?? 0);
                }
            }

            // Flushes the last open batch, which the loop only closes when the type changes.
            if (previousType != null)
            {
                var groupedIndexes = GroupedIndexes.Group(currentIndexes.ToArray());

                foreach (var g in groupedIndexes)
                    paxGroups.Add(new GroupedPaxTypes { PaxType = previousType, Indexes = g });
            }

            var isFirst = true;
            foreach (var paxGroup in paxGroups)
            {
                if (isFirst) isFirst = false;
                else commandBuilder.Append('.');

                previousType = paxGroup.PaxType;
                var value = paxGroup.Indexes;

                // Groups are joined by '.': for ADT 1-2 and CHD 3 this gives "P1-2.3*CHD", or
                // "P1-2.3**CHD" when ForcePaxType is set.
                if (previousType == "ADT")
                {
                    if (value.IsRange) commandBuilder.AppendFormat("{0}-{1}", value.FromIndex, value.ToIndex);
                    else commandBuilder.AppendFormat("{0}", value.FromIndex);
                }
                else
                {
                    if (pricing.ForcePaxType)
                    {
                        if (value.IsRange) commandBuilder.AppendFormat("{0}-{1}**{2}", value.FromIndex, value.ToIndex, previousType);
                        else commandBuilder.AppendFormat("{0}**{1}", value.FromIndex, previousType);
                    }
                    else
                    {
                        if (value.IsRange) commandBuilder.AppendFormat("{0}-{1}*{2}", value.FromIndex, value.ToIndex, previousType);
                        else commandBuilder.AppendFormat("{0}*{1}", value.FromIndex, previousType);
                    }
                }
            }


            // "/ACC" is written either when the selection is only non-adults travelling with
            // adults, or when the pricing names an accompanying passenger explicitly.
            if (needWriteOnlyAccompaniedBy || pricing.AccompaniedBy != null)
            {
                commandBuilder.Append("/ACC");

                // This appends the AccompaniedBy object itself, so the text comes from its
                // ToString; the derived type is used only when no explicit one is set.
                if (!string.IsNullOrWhiteSpace(pricing.AccompaniedBy?.PaxType))
                    commandBuilder.Append(pricing.AccompaniedBy);
                else if (!string.IsNullOrWhiteSpace(accompaniedByPaxType))
                    commandBuilder.Append(accompaniedByPaxType);
            }
        }
        else
        {
            // For all passengers a single type suffix is written, preferring ADT, then CHD, then
            // the first pax. Because ADT wins, a mix with any adult yields "*ADT".
            if (pricing.Paxes.Any(x => x.PaxType != "ADT") || pricing.ForcePaxType)
            {
                commandBuilder.AppendFormat(pricing.ForcePaxType ? "**{0}" : "*{0}",
                    pricing.Paxes.FirstOrDefault(x => PaxTypesComparer.Default.Equals(x.PaxType, "ADT"))?.PaxType
                    ?? pricing.Paxes.FirstOrDefault(x => PaxTypesComparer.Default.Equals(x.PaxType, "CHD"))?.PaxType
                    ?? pricing.Paxes[0].PaxType);
            }

            if (pricing.AccompaniedBy != null)
            {
                commandBuilder.Append("/ACC");

                if (!string.IsNullOrWhiteSpace(pricing.AccompaniedBy?.PaxType))
                    commandBuilder.Append(pricing.AccompaniedBy);
            }
        }

        var brands = pricing.FlightSegmentDescriptors
            .Select(x => x.PricingBrandCode).Distinct().ToArray();

        // Segments are selected when the pricing covers only some segments, when brands are given
        // per segment without a global brand, or when any fare basis is enforced.
        if ((!pricing.IsForAllSegments(context, book) || (string.IsNullOrWhiteSpace(pricing.BrandCode)
                && brands.Any(x => !string.IsNullOrWhiteSpace(x)))) || fareBasises)
        {
            if (fareBasises)
            {
                var groups = GroupedIndexes.Group(pricing
                    .FlightSegmentDescriptors.Select(d => new KeyValuePair<int, string>(d.SegmentNumber, d.EnforcedFarebasis))
                    .ToArray());

                // Forces the first "S" to be preceded by '/', whatever options came before.
                needOptionDivider = true;

                // Groups are keyed by fare basis, and each run gets "@<basis>". Its return value
                // is not added to v2, so only brand qualifiers suppress "/BAG".
                WriteSegmentsWithGrouping(ref needOptionDivider, groups ?? [], commandBuilder, AppendEnforecedFarebaises);
            }
            else if (string.IsNullOrWhiteSpace(pricing.BrandCode) && brands.Any(x => !string.IsNullOrWhiteSpace(x)))
            {
                var groups = GroupedIndexes.Group(pricing.FlightSegmentDescriptors.Select(d => new KeyValuePair<int, string>(d.SegmentNumber, d.PricingBrandCode))
                    .ToArray());

                needOptionDivider = true;

                v2 |= WriteSegmentsWithGrouping(ref needOptionDivider, groups ?? [], commandBuilder, AppendBrands);
            }
            else
            {
                // With a null key every group shares one key, so segments are written as a single
                // "S" list with no qualifier.
                var groups = GroupedIndexes.Group(pricing.FlightSegmentDescriptors.Select(d => new KeyValuePair<int, string>(d.SegmentNumber, null))
                    .ToArray());

                needOptionDivider = true;

                v2 |= WriteSegmentsWithGrouping(ref needOptionDivider, groups ?? [], commandBuilder, AppendBrands);
            }
        }

        if (pricing.FareType != FareTypeEnum.All && pricing.FareType != 0)
        {
            // ":A" is added only when there are no account codes and no enforced fare bases;
            // otherwise this fare type writes nothing.
            if (pricing.FareType == FareTypeEnum.ForAllFaresOrVfs)
            {
                if (pricing.AccountCodes is null or { Length: 0 } && !pricing.HasEnforcedFarebasises)
                    commandBuilder.Append(":A");
            }
            else
            {
                // The flags are checked independently, so Published plus Contract gives ":P:C" in
                // that fixed order.
                if (pricing.FareType.HasFlag(FareTypeEnum.Published))
                    commandBuilder.Append(":P");
                if (pricing.FareType.HasFlag(FareTypeEnum.Contract))
                    commandBuilder.Append(":C");
                if (pricing.FareType.HasFlag(FareTypeEnum.Negotiated))
                    commandBuilder.Append(":N");
            }
        }

        if (pricing.ProhibitRestrictedFares)
            commandBuilder.Append(":NR");

        // The currency is written only when a home currency was passed and the pricing currency
        // differs from it, e.g. pricing "eur" against "USD" gives ":EUR".
        if (homeCurrency != null && !string.IsNullOrEmpty(pricing.Currency) && pricing.Currency != homeCurrency)
        {
            commandBuilder.AppendFormat(":{0}",
                pricing.Currency.ToUpperInvariant());
        }

        // Account codes are skipped only when the fare type is exactly Negotiated; a combined flag
        // value that includes Negotiated still writes them.
        if (pricing.FareType != FareTypeEnum.Negotiated && pricing.AccountCodes is { Length: > 0 })
        {
            var cleandAccountCodes = pricing.AccountCodes.Distinct().ToArray();
            if (cleandAccountCodes.Length > 0)
            {
                if (pricing.ForceAccountCodesUse)
                {
                    // Codes A and B give "-PRI-:A-B" when their use is forced and "-PRI-A-B"
                    // otherwise; the BlockPriPrefix marker drops the "PRI-" part.
                    commandBuilder.AppendFormat(
                        pricing.HasCustomMarker(BlockPriPrefix)
                            ? "-:{0}"
                            : "-PRI-:{0}",
                        string.Join("-", cleandAccountCodes));
                }
                else
                {
                    commandBuilder.AppendFormat(
                        pricing.HasCustomMarker(BlockPriPrefix)
                            ? "-{0}"
                            : "-PRI-{0}",
                        string.Join("-", cleandAccountCodes));
                }
            }
        }

        // Exemption codes are joined with '-', so US and XF give "/TE-US-XF".
        if (pricing.TaxExempts is { Length: > 0 })
        {
            commandBuilder.Append("/TE-");
            commandBuilder.Append(pricing.TaxExempts.JoinString("-"));
        }

        if (pricing.ProhibitUnbundledFareTypes)
            commandBuilder.Append("/FXD");

        // "/BAG" is written only when there is neither a global brand code, even a non-numeric
        // one, nor any "*:BF" qualifier.
        if (string.IsNullOrWhiteSpace(pricing.BrandCode) && !v2)
            if (pricing.ProhibitNoBaggageFareTypes)
                commandBuilder.Append("/BAG");

        if (!string.IsNullOrWhiteSpace(pricing.EnforcedCarrier))
            commandBuilder.Append($"/C{pricing.EnforcedCarrier}");

        if (pricing.MaxPenaltyPercents.HasValue)
            commandBuilder.Append("/PE").Append(pricing.MaxPenaltyPercents.Value.ToString(CultureInfo.InvariantCulture));

        return commandBuilder.ToString();
    }

    /// <summary>
    /// Pairs one passenger-index group with the pax type that the pricing assigns to it.
    /// </summary>
    private sealed class GroupedPaxTypes
    {
        public required string PaxType { get; set; }

        public required GroupedIndexes Indexes { get; set; }
    }

    private static void WriteSegments(GroupedIndexes[] groups, StringBuilder commandBuilder)
    {
        var firstOne = false;
        foreach (var g in groups)
        {
            if (firstOne)
                commandBuilder.Append('.');

            if (g.IsRange)
                commandBuilder.AppendFormat("{0}-{1}", g.FromIndex, g.ToIndex);
            else
                commandBuilder.Append(g.FromIndex);

            firstOne = true;
        }
    }

    /// <summary>
    /// Appends the qualifier for a finished segment run and returns true only if it wrote a brand
    /// qualifier.
    /// </summary>
    private delegate bool WriteGroupModifier(string lastGroupKey, StringBuilder commandBuilder);

    /// <summary>
    /// Consecutive groups with the same key are joined by '.' and share one qualifier, which is
    /// written when the key changes or after the last group. Groups 1-2 keyed "3" and group 3 keyed
    /// "5" give "/S1-2*:BF3/S3*:BF5". With no groups nothing is written, because both qualifier
    /// functions return false for a null key.
    /// </summary>
    private static bool WriteSegmentsWithGrouping(ref bool needOptionDivider, GroupedIndexes[] groups, StringBuilder commandBuilder, WriteGroupModifier groupFunction)
    {
        var v2 = false;

        var isFound = false;
        var lastGroupKey = (string)null;

        foreach (var groupedIndex in groups)
        {
            if (isFound)
            {
                if (lastGroupKey == groupedIndex.GroupKey)
                {
                    commandBuilder.Append('.');
                    WriteSegments(groupedIndex, commandBuilder);
                    continue;
                }

                // Closes the previous run with its qualifier before a new "/S" opens the next run.
                v2 |= groupFunction?.Invoke(lastGroupKey, commandBuilder) ?? false;

                commandBuilder.Append("/S");
            }
            else
            {
                isFound = true;

                if (needOptionDivider) commandBuilder.Append("/");
                needOptionDivider = true;

                commandBuilder.Append('S');
            }

            lastGroupKey = groupedIndex.GroupKey;

            WriteSegments(groupedIndex, commandBuilder);
        }

        // Writes the qualifier of the last run, which the loop never closes.
        v2 |= groupFunction?.Invoke(lastGroupKey, commandBuilder) ?? false;

        return v2;
    }

    /// <summary>
    /// Returns false for an empty key, so a run without an enforced fare basis gets no "@" part.
    /// </summary>
    private static bool AppendEnforecedFarebaises(string? lastGroupKey, StringBuilder commandBuilder)
    {
        if (string.IsNullOrWhiteSpace(lastGroupKey))
            return false;
        commandBuilder.AppendFormat("@{0}", lastGroupKey);
        return true;
    }

    /// <summary>
    /// Accepts "BF7" or "7" alike and writes "*:BF7"; zero, negative or non-numeric keys write
    /// nothing and return false.
    /// </summary>
    private static bool AppendBrands(string? lastGroupKey, StringBuilder commandBuilder)
    {
        if (!string.IsNullOrWhiteSpace(lastGroupKey))
        {
            string? customBrand = null;
            int bCode;
            if (lastGroupKey.StartsWith("BF") && int.TryParse(lastGroupKey[2..], out bCode) && bCode > 0)
                customBrand = $"*:BF{bCode}";
            else if (int.TryParse(lastGroupKey, out bCode) && bCode > 0)
                customBrand = $"*:BF{bCode}";
            if (customBrand != null)
            {
                commandBuilder.Append(customBrand);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Writes one group as "from-to" for a range or as a single index.
    /// </summary>
    private static void WriteSegments(GroupedIndexes groupedIndex, StringBuilder commandBuilder)
    {
        if (groupedIndex.IsRange)
            commandBuilder.AppendFormat("{0}-{1}", groupedIndex.FromIndex, groupedIndex.ToIndex);
        else
            commandBuilder.Append(groupedIndex.FromIndex);
    }
}

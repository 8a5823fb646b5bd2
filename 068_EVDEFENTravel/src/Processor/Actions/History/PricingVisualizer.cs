/*
 * Records the settings of one pricing request made against a booking and turns them into readable
 * history text, either as plain indented text or as HTML. CreateAsync builds an instance in three
 * steps: it looks up the office behind the request's PCC to get a country code, counts the
 * booking's flight segments, and copies the pricing options. Print and PrintHtml then read the
 * same properties in a fixed order. Each starts with a header sentence about office, currency and
 * fare type. Segments and passengers go to their own visualizers one level deeper. Optional
 * parameters follow in a two-column table, and fare restrictions come last. The overloads without
 * a GDS argument use the stored Gds, falling back to the enum's default value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// Holds the request's parameters as plain values, so printing needs no access to the booking
    /// or pricing objects once CreateAsync has run.
    /// </summary>
    public class PricingVisualizer
    {
        /// <summary>
        /// Spaces per indent level in plain-text output. It also turns indentLevel into the table's
        /// character indent, so level 2 gives 8 spaces.
        /// </summary>
        private const int IndentStep = 4;

        /// <summary>
        /// Nullable so that a record without a GDS can still print; the parameterless Print and
        /// PrintHtml pass GetValueOrDefault here.
        /// </summary>
        public GdsEnum? Gds { get; set; }
        /// <summary>
        /// When this is blank or whitespace, the header switches from "Pricing attempt in ..." to
        /// "Valuation using ..." and CountryCode is not printed.
        /// </summary>
        public string Pcc { get; set; }
        /// <summary>
        /// Null when CreateAsync finds no office for the PCC; the header then prints empty
        /// parentheses.
        /// </summary>
        public string CountryCode { get; set; }
        public string Currency { get; set; }
        public FareTypeEnum FareType { get; set; }
        /// <summary>
        /// Total flight segments in the booking. It is compared with the number of priced segments
        /// to choose between "entire itinerary" and "N out of M segments".
        /// </summary>
        public int BookFlightSegmentCount { get; set; }
        public FlightSegmentDescriptorVisualizer PricedSegments { get; set; }
        public PassengersVisualizer Paxes { get; set; }
        public string EnforcedCarrier { get; set; }
        public string BrandCode { get; set; }
        /// <summary>
        /// ForceAccountCodes and AccountCodes come from the same pricing array. CreateAsync fills
        /// at most one of the pair, so the codes print under either the forced label or the plain
        /// label.
        /// </summary>
        public string[] ForceAccountCodes { get; set; }
        public string[] AccountCodes { get; set; }
        /// <summary>
        /// Same split as the account codes, driven by ForceCorporateCodesUse.
        /// </summary>
        public string[] ForceCorporateCodes { get; set; }
        public string[] CorporateCodes { get; set; }
        public string[] DiscountCodes { get; set; }
        public string Commission { get; set; }
        /// <summary>
        /// The card's ToString when the request carries a card, otherwise the plain FOP text.
        /// </summary>
        public string Fop { get; set; }
        public bool ProhibitUnbundledFareTypes { get; set; }
        public bool ProhibitNoBaggageFareTypes { get; set; }
        public bool ProhibitNonRefundableFareTypes { get; set; }
        public bool ProhibitNonChangeableFareTypes { get; set; }
        /// <summary>
        /// MaxPenalty chooses the sentence. "N" asks for non-refundable or non-changeable fares,
        /// "ANY" allows any penalty, "0" means without penalties, and any other value is printed as
        /// the penalty cap. PenaltyType picks refund, change or both, and any other type throws
        /// while printing.
        /// </summary>
        public ProhibitFarePenaltyDescriptor ProhibitFarePenalty { get; set; }
        public string PointOfSale { get; set; }
        public string[] CustomMarkers { get; set; }
        public HemisphereCodeEnum? HemisphereCode { get; set; }
        public JourneyCodeEnum? JourneyCode { get; set; }
        /// <summary>
        /// Printed only when non-null and non-zero; MarkupTicketDesignator is shown only together
        /// with a printed markup.
        /// </summary>
        public MoneyValue Markup { get; set; }
        public string MarkupTicketDesignator { get; set; }
        public bool ProhibitRestrictedFares { get; set; }
        public string TourCode { get; set; }
        public string TourCodeType { get; set; }
        /// <summary>
        /// Takes precedence over TourCode in the HTML output.
        /// </summary>
        public string ForcedTourCode { get; set; }
        public bool RoundTheWorld { get; set; }

        /// <summary>
        /// Awaits the office lookup, then the country lookup, then the booking's passengers; any
        /// exception from these calls propagates and no instance is returned. The segment count is
        /// read synchronously from the booking.
        /// </summary>
        public static async Task<PricingVisualizer> CreateAsync(DataContext context, GdsBooking book, IGdsPricing pricing, CancellationToken ct)
        {
            // The lookup is keyed by the booking's GDS and the request's PCC. A null result skips
            // the country lookup and leaves CountryCode null.
            var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, pricing.PCC, ct: ct);
            var countryCode = office == null ? null : await office.GetCountryCodeAsync(context, ct);
            // The force flags route each code array into exactly one slot. For example,
            // ForceAccountCodesUse true with codes ["A1"] gives ForceAccountCodes = ["A1"] and
            // AccountCodes = null; with the flag false the values swap.
            return new PricingVisualizer
            {
                Gds = book.GdsType,
                Pcc = pricing.PCC,
                CountryCode = countryCode,
                Currency = pricing.Currency,
                FareType = pricing.FareType,
                BookFlightSegmentCount = book.GetAllFlightSegments(context).Length,
                PricedSegments = FlightSegmentDescriptorVisualizer.Create(pricing.FlightSegmentDescriptors, withCabin: false),
                Paxes = PassengersVisualizer.Create(pricing.Paxes, await book.GetPassengersAsync(context, false, ct)),
                EnforcedCarrier = pricing.EnforcedCarrier,
                BrandCode = pricing.BrandCode,
                ForceAccountCodes = pricing.ForceAccountCodesUse ? pricing.AccountCodes : null,
                AccountCodes = pricing.ForceAccountCodesUse ? null : pricing.AccountCodes,
                ForceCorporateCodes = pricing.ForceCorporateCodesUse ? pricing.CorporateCodes : null,
                CorporateCodes = pricing.ForceCorporateCodesUse ? null : pricing.CorporateCodes,
                DiscountCodes = pricing.DiscountCodes,
                Commission = pricing.Commission,
                Fop = pricing.Card != null ? pricing.Card.ToString() : pricing.PlainFOP,
                ProhibitUnbundledFareTypes = pricing.ProhibitUnbundledFareTypes,
                ProhibitNoBaggageFareTypes = pricing.ProhibitNoBaggageFareTypes,
                ProhibitNonRefundableFareTypes = pricing.ProhibitNonRefundableFareTypes,
                ProhibitNonChangeableFareTypes = pricing.ProhibitNonChangeableFareTypes,
                ProhibitRestrictedFares = pricing.ProhibitRestrictedFares,
                ProhibitFarePenalty = pricing.ProhibitFarePenalty,
                PointOfSale = pricing.PointOfSale,
                CustomMarkers = pricing.CustomMarkers,
                HemisphereCode = pricing.HemisphereCode,
                JourneyCode = pricing.JourneyCode,
                Markup = pricing.Markup,
                MarkupTicketDesignator = pricing.MarkupTicketDesignator,
                TourCode = pricing.TourCode,
                TourCodeType = pricing.TourCodeType,
                ForcedTourCode = pricing.ForcedTourCode,
                RoundTheWorld = pricing.RoundTheWorld,
            };
        }

        /// <summary>
        /// Uses the stored Gds, or the enum's default value when none was recorded.
        /// </summary>
        public void Print(StringBuilder sb, int indentLevel = 0)
        {
            Print(Gds.GetValueOrDefault(), sb, indentLevel);
        }

        /// <summary>
        /// Writes the header, segments, passengers, parameter table, restriction lines and
        /// round-the-world line in that order. Each free-standing line is prefixed by Indent at
        /// this level, while nested visualizers receive indentLevel + 1.
        /// </summary>
        public void Print(GdsEnum gds, StringBuilder sb, int indentLevel = 0)
        {
            // Only the lines that call this get the prefix; the table does its own indenting from
            // the value passed at its Print call.
            void Indent()
            {
                // The guard skips zero and negative levels; StringBuilder.Append(char, int) throws
                // on a negative repeat count.
                if (indentLevel > 0)
                    sb.Append(' ', indentLevel* IndentStep);
            }

            Indent();

            // Example: Pcc "ABC", CountryCode "DE", Currency "EUR" gives "Pricing attempt in ",
            // then the name from PccName, then " ABC (DE) with currency EUR".
            if (!string.IsNullOrWhiteSpace(Pcc))
                sb.Append("Pricing attempt in ").Append(EVDEFEN.Travel.DataFabric.Gds.GdsSession.PccName(gds)).Append(' ').Append(Pcc).Append(" (").Append(CountryCode).Append(") with currency ").Append(Currency);
            else
                sb.Append("Valuation using ").Append(Currency).Append(" currency");

            // Completes the header sentence and ends the line. The three common fare types have
            // fixed wording, and any other value is spelled out through FareTypeEnumHelper.
            if (FareType == FareTypeEnum.Any) sb.AppendLine(" and no specific type of fare.");
            else if (FareType == FareTypeEnum.PublishedOnly) sb.AppendLine(" and published type of fare.");
            else if (FareType == FareTypeEnum.PrivateOnly) sb.AppendLine(" and private type of fare.");
            else sb.Append(" and the fare type is: ").Append(FareTypeEnumHelper.ToHumanString(FareType)).AppendLine(".");

            if (PricedSegments != null)
            {
                // Example: 2 priced segments in a 3-segment booking prints "Pricing of 2 out of 3
                // segments:"; equal counts print the entire-itinerary line.
                if (PricedSegments.Data.Length == BookFlightSegmentCount)
                {
                    Indent();
                    sb.AppendLine("Pricing of the entire itinerary:");
                }
                else
                {
                    Indent();
                    sb.Append("Pricing of ").Append(PricedSegments.Data.Length).Append(" out of ").Append(BookFlightSegmentCount).AppendLine(" segments:");
                }

                // Segments are printed one indent level deeper than the heading above them.
                PricedSegments.Print(gds, sb, indentLevel + 1);
            }

            if (Paxes != null)
            {
                Indent();
                // PaxCount picks the singular or plural heading.
                sb.AppendLine(Paxes.PaxCount == 1 ? "Pricing of the following passenger:" : "Pricing of the following passengers:");
                Paxes.Print(sb, indentLevel + 1);
            }

            // Rows are added only for values that are set and are printed together after all
            // checks. This table has no title, unlike the HTML one.
            var table = new TextTable(null, 4, new string[2]);

            // Only null is checked here, so an empty string still yields a row, whereas the other
            // string fields are skipped when blank or whitespace.
            if (EnforcedCarrier != null)
                table.Add("Enforced carrier:", EnforcedCarrier);

            // The label text depends on the GDS through BrandCodesName.
            if (!string.IsNullOrWhiteSpace(BrandCode))
                table.Add($"Use {gds.BrandCodesName()}:", BrandCode);

            if (!string.IsNullOrWhiteSpace(TourCodeType))
            {
                table.Add("Tourcode type:", TourCodeType);
            }

            if (!string.IsNullOrWhiteSpace(ForcedTourCode))
            {
                table.Add("Forced Tourcode:", ForcedTourCode);
            }

            // The null-conditional comparison is false for a null array, and an empty array is
            // skipped as well. For example, ["X","Y"] prints "Forced use account codes:" with "X,
            // Y", while a single code uses "code".
            if (ForceAccountCodes?.Length > 0)
            {
                table.Add($"Forced use account {(ForceAccountCodes.Length == 1 ? "code" : "codes")}:", string.Join(", ", ForceAccountCodes));
            }

            if (AccountCodes?.Length > 0)
            {
                table.Add($"Use account {(AccountCodes.Length == 1 ? "code" : "codes")}:", string.Join(", ", AccountCodes));
            }

            if (ForceCorporateCodes?.Length > 0)
            {
                table.Add($"Forced use corporate {(ForceCorporateCodes.Length == 1 ? "code" : "codes")}:", string.Join(", ", ForceCorporateCodes));
            }

            if (CorporateCodes?.Length > 0)
            {
                table.Add($"Use corporate {(CorporateCodes.Length == 1 ? "code" : "codes")}:", string.Join(", ", CorporateCodes));
            }

            if (DiscountCodes?.Length > 0)
            {
                table.Add($"Use discount {(DiscountCodes.Length == 1 ? "code" : "codes")}:", string.Join(", ", DiscountCodes));
            }

            // The markup is formatted in IATA money style.
            if (Markup != null && !Markup.IsZero)
            {
                table.Add("Use markup:", Markup.ToMoneyString(MoneyStyles.Iata, 0));
                // The designator row is added only inside the markup branch, so it never appears
                // without a markup row.
                if (!string.IsNullOrWhiteSpace(MarkupTicketDesignator)) table.Add(" with ticket designator: ", MarkupTicketDesignator);
            }

            if (!string.IsNullOrWhiteSpace(Commission)) table.Add("Use commission:", Commission);
            if (!string.IsNullOrWhiteSpace(Fop)) table.Add("Use FOP:", Fop);
            if (!string.IsNullOrWhiteSpace(PointOfSale)) table.Add("Point of sale:", PointOfSale);

            if (CustomMarkers?.Length > 0)
            {
                table.Add($"Custom {(CustomMarkers.Length == 1 ? "marker" : "markers")}:", string.Join(", ", CustomMarkers));
            }

            // Shows the enum's numeric value followed by its readable name in parentheses.
            if (HemisphereCode != null)
                table.Add("Use Hemisphere code:", $"{(byte)HemisphereCode.Value}({HemisphereCodeEnumHelper.ToHumanString(HemisphereCode)})");

            if (JourneyCode != null)
                table.Add("Use Journey code:", $"{(byte)JourneyCode.Value}({JourneyCodeEnumHelper.ToHumanString(JourneyCode)})");

            // tableIndent is in characters, hence the multiplication by IndentStep. The table is
            // printed before the restriction lines, so those appear below it.
            table.Print(sb, tableIndent: indentLevel*IndentStep);

            // Each restriction flag that is set gets its own line at the current indent.
            if (ProhibitUnbundledFareTypes)
            {
                Indent();
                sb.AppendLine("Prohibit unbundled fare types.");
            }

            if (ProhibitNoBaggageFareTypes)
            {
                Indent();
                sb.AppendLine("Prohibit fares without baggage.");
            }

            if (ProhibitNonRefundableFareTypes)
            {
                Indent();
                sb.AppendLine("Prohibit non-refundable fares.");
            }

            if (ProhibitNonChangeableFareTypes)
            {
                Indent();
                sb.AppendLine("Prohibit non-changeable fares.");
            }

            if (ProhibitRestrictedFares)
            {
                Indent();
                sb.AppendLine("Prohibit fares with restrictions.");
            }

            // Produces one line. Indent is written once before the sentence, and every branch ends
            // that line.
            if (ProhibitFarePenalty != null)
            {
                Indent();
                // "N" selects requests for fares without refund, change or both.
                if (ProhibitFarePenalty.MaxPenalty == "N")
                {
                    switch (ProhibitFarePenalty.PenaltyType)
                    {
                        case ProhibitFarePenaltyTypeEnum.Both:
                            sb.AppendLine("Request non-refundable and non-chanchable fares.");
                            break;

                        case ProhibitFarePenaltyTypeEnum.Refund:
                            sb.AppendLine("Request non-refundable fares.");
                            break;

                        case ProhibitFarePenaltyTypeEnum.Change:
                            sb.AppendLine("Request non-chanchable fares.");
                            break;

                        default:
                            // Throwing here leaves the indent already appended in sb.
                            throw new ArgumentOutOfRangeException();
                    }
                }
                else if (ProhibitFarePenalty.MaxPenalty == "ANY")
                {
                    // "ANY" selects refundable and/or changeable fares with any penalty.
                    switch (ProhibitFarePenalty.PenaltyType)
                    {
                        case ProhibitFarePenaltyTypeEnum.Both:
                            sb.AppendLine("Request refundable and changable fares with any penalty.");
                            break;

                        case ProhibitFarePenaltyTypeEnum.Refund:
                            sb.AppendLine("Request refundable fares with any penalty.");
                            break;

                        case ProhibitFarePenaltyTypeEnum.Change:
                            sb.AppendLine("Request changable fares with any penalty.");
                            break;

                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                else
                {
                    // Any other MaxPenalty builds the sentence in two parts: a prefix chosen by
                    // PenaltyType, then a suffix chosen by the amount.
                    switch (ProhibitFarePenalty.PenaltyType)
                    {
                        case ProhibitFarePenaltyTypeEnum.Both:
                            sb.Append("Request fares ");
                            break;

                        case ProhibitFarePenaltyTypeEnum.Refund:
                            sb.Append("Request refundable fares ");
                            break;

                        case ProhibitFarePenaltyTypeEnum.Change:
                            sb.Append("Request changable fares ");
                            break;

                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // Example: Refund with "100" gives "Request refundable fares with penalty up
                    // to 100."; Both with "0" gives "Request fares without penalties."
                    if (ProhibitFarePenalty.MaxPenalty == "0")
                    {
                        sb.AppendLine("without penalties.");
                    }
                    else
                    {
                        sb.Append("with penalty up to ").Append(ProhibitFarePenalty.MaxPenalty).AppendLine(".");
                    }
                }
            }

            // This is always the final line when set.
            if (RoundTheWorld)
            {
                Indent();
                sb.AppendLine("Round the world.");
            }
        }

        /// <summary>
        /// Uses the stored Gds, or the enum's default value when none was recorded.
        /// </summary>
        public void PrintHtml(StringBuilder sb, int indentLevel = 0)
        {
            PrintHtml(Gds.GetValueOrDefault(), sb, indentLevel);
        }

        /// <summary>
        /// Covers the same content as Print with different layout. The header is a paragraph with
        /// fare types in strong style, headings are passed to the nested visualizers as titles, and
        /// restrictions, penalty and round-the-world become table rows.
        /// </summary>
        public void PrintHtml(GdsEnum gds, StringBuilder sb, int indentLevel = 0)
        {
            // ParagraphStart and ParagraphEnd bracket only the header sentence; nothing else is
            // written inside the paragraph.
            sb.ParagraphStart(indentLevel);
            if (!string.IsNullOrWhiteSpace(Pcc))
                sb.Append("Pricing attempt in ").Append(EVDEFEN.Travel.DataFabric.Gds.GdsSession.PccName(gds)).Append(' ').Append(Pcc).Append(" (").Append(CountryCode).Append(") with currency ").Append(Currency);
            else
                sb.Append("Valuation using ").Append(Currency).Append(" currency");

            if (FareType == FareTypeEnum.Any) sb.Append(" and no specific type of fare.");
            else if (FareType == FareTypeEnum.PublishedOnly) sb.Append(" and ").Text(HistoryHtmlStyleEnum.Strong, "published").Append(" type of fare.");
            else if (FareType == FareTypeEnum.PrivateOnly) sb.Append(" and ").Text(HistoryHtmlStyleEnum.Strong, "private").Append(" type of fare.");
            else sb.Append(" and the fare type is: ").Text(HistoryHtmlStyleEnum.Strong, FareTypeEnumHelper.ToHumanString(FareType)).Append('.');
            sb.ParagraphEnd();

            if (PricedSegments != null)
            {
                // The heading is the same text as in plain output, but it goes to the segment
                // visualizer as its title instead of being appended here.
                var title = PricedSegments.Data.Length == BookFlightSegmentCount ?
                    "Pricing of the entire itinerary:" : $"Pricing of {PricedSegments.Data.Length} out of {BookFlightSegmentCount} segments:";
                PricedSegments.Print(gds, sb, indentLevel + 1, true, true, title);
            }

            if (Paxes != null)
            {
                // PaxCount picks the singular or plural title, which the passenger visualizer
                // renders.
                var title = Paxes.PaxCount == 1 ? "Pricing of the following passenger:" : "Pricing of the following passengers:";
                Paxes.Print(sb, indentLevel + 1, true, title);
            }

            // This table carries the title "Pricing parameters:", and every later parameter and
            // restriction row goes into it.
            var table = new TextTable("Pricing parameters:", 4, new string[2]);

            if (EnforcedCarrier != null)
                table.Add("Enforced carrier:", EnforcedCarrier);

            if (!string.IsNullOrWhiteSpace(BrandCode))
                table.Add($"Use {gds.BrandCodesName()}:", BrandCode);

            if (!string.IsNullOrWhiteSpace(TourCodeType))
            {
                table.Add("Tourcode type:", TourCodeType);
            }

            // Only one tour code row appears: the forced code when present, otherwise TourCode.
            if (!string.IsNullOrWhiteSpace(ForcedTourCode))
            {
                table.Add("Forced Tourcode:", ForcedTourCode);
            }
            else if (!string.IsNullOrWhiteSpace(TourCode))
            {
                table.Add("Tourcode:", TourCode);
            }

            // Same rule as in plain text: null and empty arrays add no row, and a single entry
            // uses the singular label.
            if (ForceAccountCodes?.Length > 0)
            {
                table.Add($"Forced use account {(ForceAccountCodes.Length == 1 ? "code" : "codes")}:", string.Join(", ", ForceAccountCodes));
            }

            if (AccountCodes?.Length > 0)
            {
                table.Add($"Use account {(AccountCodes.Length == 1 ? "code" : "codes")}:", string.Join(", ", AccountCodes));
            }

            if (ForceCorporateCodes?.Length > 0)
            {
                table.Add($"Forced use corporate {(ForceCorporateCodes.Length == 1 ? "code" : "codes")}:", string.Join(", ", ForceCorporateCodes));
            }

            if (CorporateCodes?.Length > 0)
            {
                table.Add($"Use corporate {(CorporateCodes.Length == 1 ? "code" : "codes")}:", string.Join(", ", CorporateCodes));
            }

            if (DiscountCodes?.Length > 0)
            {
                table.Add($"Use discount {(DiscountCodes.Length == 1 ? "code" : "codes")}:", string.Join(", ", DiscountCodes));
            }

            // The designator row is added only when the markup row is.
            if (Markup != null && !Markup.IsZero)
            {
                table.Add("Use markup:", Markup.ToMoneyString(MoneyStyles.Iata, 0));
                if (!string.IsNullOrWhiteSpace(MarkupTicketDesignator)) table.Add(" with ticket designator: ", MarkupTicketDesignator);
            }

            if (!string.IsNullOrWhiteSpace(Commission)) table.Add("Use commission:", Commission);
            if (!string.IsNullOrWhiteSpace(Fop)) table.Add("Use FOP:", Fop);
            if (!string.IsNullOrWhiteSpace(PointOfSale)) table.Add("Point of sale:", PointOfSale);

            if (CustomMarkers?.Length > 0)
            {
                table.Add($"Custom {(CustomMarkers.Length == 1 ? "marker" : "markers")}:", string.Join(", ", CustomMarkers));
            }

            // The numeric value and readable name are shown, as in the plain output.
            if (HemisphereCode != null)
                table.Add("Use Hemisphere code:", $"{(byte)HemisphereCode.Value}({HemisphereCodeEnumHelper.ToHumanString(HemisphereCode)})");

            if (JourneyCode != null)
                table.Add("Use Journey code:", $"{(byte)JourneyCode.Value}({JourneyCodeEnumHelper.ToHumanString(JourneyCode)})");

            // Each restriction flag adds its own row, and all of them share the "Prohibit:" label.
            if (ProhibitUnbundledFareTypes)
            {
                table.Add("Prohibit:", "Unbundled fare types.");
            }

            if (ProhibitNoBaggageFareTypes)
            {
                table.Add("Prohibit:", "Fares without baggage.");
            }

            if (ProhibitNonRefundableFareTypes)
            {
                table.Add("Prohibit:", "Non-refundable fares.");
            }

            if (ProhibitNonChangeableFareTypes)
            {
                table.Add("Prohibit:", "Non-changeable fares.");
            }

            if (ProhibitRestrictedFares)
            {
                table.Add("Prohibit:", "Fares with restrictions.");
            }

            // The penalty text is built into s and added as a single "Request:" row; the same
            // MaxPenalty and PenaltyType rules as the plain output apply, but without the
            // "Request" prefix in the text.
            if (ProhibitFarePenalty != null)
            {
                // Every path either assigns s or throws, so the row is never added empty.
                var s = "";
                if (ProhibitFarePenalty.MaxPenalty == "N")
                {
                    switch (ProhibitFarePenalty.PenaltyType)
                    {
                        case ProhibitFarePenaltyTypeEnum.Both:
                            s = "Non-refundable and non-chanchable fares.";
                            break;

                        case ProhibitFarePenaltyTypeEnum.Refund:
                            s = "Non-refundable fares.";
                            break;

                        case ProhibitFarePenaltyTypeEnum.Change:
                            s = "Non-chanchable fares.";
                            break;

                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                else if (ProhibitFarePenalty.MaxPenalty == "ANY")
                {
                    switch (ProhibitFarePenalty.PenaltyType)
                    {
                        case ProhibitFarePenaltyTypeEnum.Both:
                            s = "Refundable and changable fares with any penalty.";
                            break;

                        case ProhibitFarePenaltyTypeEnum.Refund:
                            s = "Refundable fares with any penalty.";
                            break;

                        case ProhibitFarePenaltyTypeEnum.Change:
                            s = "Changable fares with any penalty.";
                            break;

                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                else
                {
                    switch (ProhibitFarePenalty.PenaltyType)
                    {
                        case ProhibitFarePenaltyTypeEnum.Both:
                            s = "Fares ";
                            break;

                        case ProhibitFarePenaltyTypeEnum.Refund:
                            s = "Refundable fares ";
                            break;

                        case ProhibitFarePenaltyTypeEnum.Change:
                            s = "Changable fares ";
                            break;

                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // Example: Change with "50" gives "Changable fares with penalty up to 50."
                    if (ProhibitFarePenalty.MaxPenalty == "0")
                    {
                        s += "without penalties.";
                    }
                    else
                    {
                        s += "with penalty up to ";
                        s += ProhibitFarePenalty.MaxPenalty;
                        s += ".";
                    }
                }

                table.Add("Request:", s);
            }
            // Becomes a "Modifier:" row instead of a separate line.
            if (RoundTheWorld)
            {
                table.Add("Modifier:", "Round the world.");
            }

            // The row check stops a table containing only its title from being written.
            if (table.GetRowCount() > 0)
                table.PrintHtml(sb, tableIndent: indentLevel, classes: "hs-table");
        }

        /// <summary>
        /// Clears personal data only through the passenger visualizer and returns its result; the
        /// other properties are left unchanged.
        /// </summary>
        public async Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            return await Paxes.CleanupPersonalDataAsync(context, destroyed, ct);
        }
    }
}

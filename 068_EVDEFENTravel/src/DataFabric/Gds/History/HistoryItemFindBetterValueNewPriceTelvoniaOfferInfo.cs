/*
 * Records one price-filtering pass as an Info-class history event and renders it back as text.
 * RecordAsync snapshots into a Data object the filter options, the input and output evaluation
 * counts, the offer identifiers and the pricing segments. It also converts each evaluation that
 * passed the filter, and each of the booking's latest PQs, into a visualizer before storing.
 * ShowTitle and ShowDetails read only that stored Data, so any property added to Data has to be
 * filled in RecordAsync and printed in ShowDetails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor.Actions;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueNewPriceTelvoniaOfferInfo : HistoryItemBase
{
    /// <summary>
    /// Shared by the constructor and every FastRecord call, so the recorded event and this renderer
    /// carry the same item number.
    /// </summary>
    private const int Id = 4243;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    #region Implementation of abstract members
    public HistoryItemFindBetterValueNewPriceTelvoniaOfferInfo() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    /// <summary>
    /// Payload stored with the event; the visualizer arrays are ready-to-print snapshots, so
    /// ShowDetails needs only the context and this data.
    /// </summary>
    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public int InputEvaluations { get; set; }
        public int OutputEvaluations { get; set; }
        public string[]? OfferIDs { get; set; }
        public CheckBaggageConditionEnum? CheckBaggage { get; set; }
        public bool CheckBookingClass { get; set; }
        public bool KeepBrands { get; set; }
        public Processor.Actions.History.FlightSegmentDescriptorVisualizer? Segments { get; set; }
        public Processor.Actions.History.PqVisualizer[]? FilteredPrices { get; set; }
        public string? TraceToken { get; set; }
        public Processor.Actions.History.PqVisualizer[]? BookPQs { get; set; }
    }

    /// <summary>
    /// Fills the scalar options first, then the filtered evaluations, then the booking PQs,
    /// awaiting each visualizer one by one so the stored order follows the input order.
    /// </summary>
    public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, string pcc,
                                         int inputEvaluations, int outputEvaluations, string[]? offerIDs, CheckBaggageConditionEnum? checkBaggage,
                                         bool checkBookingClass, bool keepBrands, FlightSegmentDescriptor[]? flightSegmentDescriptors,
                                         string? traceToken, GdsEvaluation[]? filteredPrices, CancellationToken ct)
    {
        Data data = new()
                    {
                        Gds = gdsSession.GDSType,
                        Pcc = pcc,
                        InputEvaluations = inputEvaluations,
                        OutputEvaluations = outputEvaluations,
                        OfferIDs = offerIDs,
                        CheckBaggage = checkBaggage,
                        CheckBookingClass = checkBookingClass,
                        KeepBrands = keepBrands,
                        Segments = Processor.Actions.History.FlightSegmentDescriptorVisualizer.Create(flightSegmentDescriptors, true, true, true),
                        TraceToken = traceToken
                    };

        // A null filteredPrices becomes an empty array rather than null, so ShowDetails treats
        // both alike and prints the "No evaluations passed filter" line.
        List<Processor.Actions.History.PqVisualizer> filteredPricesList = [];
        if (filteredPrices != null)
        {
            foreach (GdsEvaluation evaluation in filteredPrices)
                filteredPricesList.Add(await Processor.Actions.History.PqVisualizer.CreateAsync(context, book, evaluation, ct, true, true, true));
        }
        data.FilteredPrices = filteredPricesList.ToArray();

        // The booking's PQs are read at the moment of recording, so the event shows what the
        // booking held then.
        GdsFixedPQ[] bookPQs = book.GetLastPQs(context, false);
        List<Processor.Actions.History.PqVisualizer> bookPQsList = [];
        if (bookPQs != null)
        {
            foreach (GdsFixedPQ? pq in bookPQs)
                bookPQsList.Add(await Processor.Actions.History.PqVisualizer.CreateAsync(context, book, pq, ct, true, true, true));
        }
        data.BookPQs = bookPQsList.ToArray();

        FastRecord(context, Id, ItemClass, gdsSession, data: data);
    }

    /// <summary>
    /// The title depends only on the trace token; when GetData yields null the token part is simply
    /// empty.
    /// </summary>
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        string? countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
        return $"FilterPrices offers processing {data?.TraceToken}.";
    }
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        // Информация об опциях
        StringBuilder sb = new();
        sb.AppendLine($"Filtering options: CheckBaggage={data.CheckBaggage?.ToString() ?? "null"}, "
                      + $"CheckBookingClass={data.CheckBookingClass}, "
                      + $"KeepBrands={data.KeepBrands}");

        // Информация о количестве evaluation
        sb.AppendLine($"Evaluation item(s): "
                      + $"Input={data.InputEvaluations}, "
                      + $"Output={data.OutputEvaluations}");

        // Информация об OfferIDs
        sb.Append("Offer identifiers (filtered): ");
        // Null and empty OfferIDs both print "-"; otherwise ids are joined as stored, e.g.
        // ["0","2"] gives "0, 2 (zero-based numbering)".
        if ((data.OfferIDs?.Length ?? 0) > 0)
            sb.AppendLine($"{string.Join(", ", data.OfferIDs!)} (zero-based numbering)");
        else
            sb.AppendLine("-");

        // Информация о FlightSegmentDescriptor
        sb.AppendLine();
        sb.AppendLine("Pricing parameter segments:");
        // Segments print at level 1 and are skipped when absent, leaving the heading with nothing
        // under it.
        data.Segments?.Print(data.Gds, sb, 1, false);

        // Base nesting level: each summary line gets indentation * 4 spaces and each visualizer
        // prints one level deeper, so with 1 the summary is indented 4 spaces and the items are
        // printed at level 2.
        int indentation = 1;

        sb.AppendLine();
        sb.AppendLine("Filtered evaluations list (passed filter):");
        if ((data.FilteredPrices?.Length ?? 0) > 0)
        {
            // Each PCC is listed once, e.g. three evaluations priced at two offices give two names
            // joined by ", ".
            string pccList = string.Join(", ", data.FilteredPrices!.Select(x => x.Pcc).Distinct());
            sb.Append(' ', indentation * 4);
            // GrandTotal is summed over all filtered evaluations, e.g. 100 and 150 give 250, and
            // printed without VAT.
            sb.AppendLine($"The total amount of the evaluation calculated at {pccList} is "
                          + $"{data.FilteredPrices!.Sum(v => v.GrandTotal)!.ToMoneyString(MoneyStyles.WithoutVat)}.");
            foreach (Processor.Actions.History.PqVisualizer item in data.FilteredPrices!)
            {
                sb.AppendLine();
                item.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, indentation + 1, false);
            }
        }
        else
        {
            sb.AppendLine("No evaluations passed filter.");
        }

        sb.AppendLine();
        sb.AppendLine("Booking parameter PQ list:");
        // Same layout as the filtered list, applied to the PQs captured from the booking.
        if ((data.BookPQs?.Length ?? 0) > 0)
        {
            string? pccList = string.Join(", ", data.BookPQs!.Select(x => x.Pcc).Distinct());
            sb.Append(' ', indentation * 4);
            sb.AppendLine($"The total amount of the reservation calculated at {pccList} is "
                          + $"{data.BookPQs!.Sum(v => v.GrandTotal)!.ToMoneyString(MoneyStyles.WithoutVat)}.");
            foreach (Processor.Actions.History.PqVisualizer item in data.BookPQs!)
            {
                sb.AppendLine();
                item.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, indentation + 1, false);
            }
        }
        else
        {
            sb.AppendLine("No PQs in the booking.");
        }

        return sb.ToString();
    }

    #endregion
}

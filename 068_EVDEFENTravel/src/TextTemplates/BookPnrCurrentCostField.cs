/*
 * Computes the current cost of a booking as a template money value. The cost can cover all
 * passengers, those of requested types (ADT, CHD, INF), or a single passenger passed in the data;
 * a first parameter of PAX instead gives a per-passenger text list. OnGetMoneyValueAsync picks the
 * passengers and type codes. GetAmountForApxAsync then resolves an operational currency and PCC,
 * gets or builds the actual pricing solution and sums the matching quotes. GetPerPaxValue calls
 * GetAmountForApxAsync once per passenger. When neither a passenger nor a type filter is given,
 * the booking's stored CurrentBookingValue is returned without pricing.
 */
namespace EVDEFEN.Travel.TextTemplates
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using BrivoLio;
    using BrivoLio.TextTemplates;
    using BelbeRix;
    using EVDEFEN.Processor;
    using EVDEFEN.Processor.WF;
    using EVDEFEN.Travel.DataFabric;
    using EVDEFEN.Travel.DataFabric.Comparer;
    using EVDEFEN.Travel.Processor.WF;
    using Serilog;

    public partial class BookPnrCurrentCostField : MoneySpotVariable
    {
        private static readonly ILogger _logger = Log.ForContext(typeof(BookPnrCurrentCostField));

        /// <summary>
        /// Registers the variable under the PNR group with the name PNRCurrentCost; the description
        /// lists the D and A suffixes that change how the money string is printed.
        /// </summary>
        public BookPnrCurrentCostField():base("PNR", 
            "PNRCurrentCost",
            "Booking current costs \n" +
            "DA formatting may be used for converting money string output. See example below for formatting variables through Source code.\n" +
            "D = hide thousands delimiter.\n" +
            "A = amount only. \n" +
            "\nExamples: \n" +
            "[PNRCurrentCost] - 1 234 SEK\n[PNRCurrentCost_DA] - 1234\n[PNRCurrentCost_A] - 1 234\n[PNRCurrentCost_D] - 1234 SEK",
            true, "5.1")
        {
        }
        
        /// <summary>
        /// Adds the plan scope to whatever scopes the base class allows.
        /// </summary>
        public override VariableScope Scope => base.Scope | VariableScope.Plan;

        /// <summary>
        /// Returns null when the data holds no GdsBooking; the WorkItem is optional and only
        /// affects which PCC and currency are used later.
        /// </summary>
        protected override async Task<object> OnGetMoneyValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            if (FindObject(typeof(GdsBooking), data) is not GdsBooking book)
            {
                return null;
            }

            var workItem = FindObject(typeof(WorkItem), data) as WorkItem;

            // A first parameter of PAX, in any case, switches to a text result with one entry per
            // passenger and returns before any other parameter is read.
            if (Parameters.Count > 0 && Parameters[0].ToUpper() == "PAX")
            {
                return await GetPerPaxValue(context, workItem, book, ct).ConfigureAwait(false);
            }

            //если один из параметров ADT, CHD или INF, либо берем пассажиров из data, либо ищем выборкой
            _logger.Debug("PNRCurrentCost parameters = {Parameters}", string.Join(", ", Parameters));
            GdsPassenger[] paxes = null;
            // Only ADT, CHD and INF parameters act as type filters, normalised to upper case;
            // other parameters are dropped here.
            List<string> types = Parameters.Where(x => x.ToUpper() is "ADT" or "CHD" or "INF").Select(x => x.ToUpper()).ToList();

            //если мы смапили что-то, начинающее с [PNRCurrentCost], то в data будет и GdsPassenger тоже
            if (data.Any(x => x.GetType() == typeof(GdsPassenger)))
            {
                // The passenger in the data narrows the types to those of its PaxType and
                // OriginalPaxType that pass the requested filter, or to both when no filter was
                // given; e.g. parameters [CHD] with an ADT passenger leave types empty, so no
                // pricing quote can match later.
                GdsPassenger pax = FindObject(typeof(GdsPassenger), data) as GdsPassenger;
                paxes = pax != null ? new[] { pax } : Array.Empty<GdsPassenger>();
                types = paxes.Where(x => !types.Any() || types.Any(y => System.String.Equals(x.PaxType, y, StringComparison.OrdinalIgnoreCase)))
                    .Select(x => x.PaxType).Concat(paxes.Where(x => !types.Any() || types.Any(y => System.String.Equals(x.OriginalPaxType, y, StringComparison.OrdinalIgnoreCase)))
                        .Select(x => x.OriginalPaxType)).Distinct().OfType<string>().ToList();
            }
            else if (types.Any(x => x.ToUpper() is "ADT" or "CHD" or "INF"))
            {
                //тянем только взрослых, детей или младенцев
                paxes = book.GetPassengers(context).Where(x => types.Any(y => string.Equals(y, x.PaxType, StringComparison.OrdinalIgnoreCase) || string.Equals(y, x.OriginalPaxType, StringComparison.OrdinalIgnoreCase) )).ToArray();
            }

            // paxes is still null only when neither a passenger nor a type parameter was supplied;
            // then a stored booking value is returned instead of live pricing.
            if (paxes == null && book.CurrentBookingValue != null)
            {
                _logger.Debug("Value for PNRCurrentCost from CurrentBookingValue = {CurrentBookingValue}", book.CurrentBookingValue);
                return book.CurrentBookingValue;
            }

            if (paxes == null)
            {
                _logger.Debug("PNRCurrentCost no paxes");

                // Without a stored value, every passenger is priced, under every PaxType or
                // OriginalPaxType they carry; OfType drops null types.
                paxes = book.GetPassengers(context);
                types = paxes.Select(x => x.PaxType).Concat(paxes.Select(x => x.OriginalPaxType)).Distinct().OfType<string>().ToList();
            }

            _logger.Debug("Value for PNRCurrentCost is calculating");
            var ret = await GetAmountForApxAsync(context, workItem, book, paxes, types.ToArray(), ct).ConfigureAwait(false);
            return ret;
        }

        /// <summary>
        /// Sums the actual quotes of non-test pricings for the given types, counting only the given
        /// passengers. It returns null when no currency can be found, and a zero amount in that
        /// currency when the PCC, the pricings or the quotes are missing.
        /// </summary>
        private async Task<MoneyValue> GetAmountForApxAsync(
            DataContext context, 
            WorkItem workItem, 
            GdsBooking book, 
            GdsPassenger[] paxes,
            string[] types,
            CancellationToken ct)
        {
            // Defaults start from the booking's home PCC and its office currency; a GDS scheme
            // work item can override both below.
            var pcc = book.HomePCC;
            var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, pcc, false, ct).ConfigureAwait(false);
            string operCurr = null;
            if (office != null)
            {
                operCurr = await office.GetCurrencyCodeAsync(context, ct).ConfigureAwait(false);
            }

            if (workItem is SchemeInstance si)
            {
                var scheme = await si.GetSchemeAsync(context, ct).ConfigureAwait(false);
                if (scheme.SchemeType is GdsSchemeType st)
                {
                    // The scheme instance's own operational PCC takes precedence over the one the
                    // scheme type derives from the booking.
                    pcc = si.OperationalPcc ?? st.GetOperationalPcc(book);
                    // Optimization schemes supply their own currency; other scheme types use the
                    // currency of the office behind the chosen PCC, which may be null.
                    switch (st)
                    {
                        case GdsOptimizationSchemeType optSt:
                            operCurr = await optSt.GetOperationalCurrencyAsync(context, ct, book);
                            break;
                        default:
                            var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, pcc, false, ct).ConfigureAwait(false);
                            operCurr = officeInfo == null ? null : await officeInfo.GetCurrencyCodeAsync(context, ct).ConfigureAwait(false);
                            break;
                    }
                }
            }

            // The stored booking value's currency is the last source for the currency.
            if (string.IsNullOrWhiteSpace(operCurr))
            {
                operCurr = book.CurrentBookingValue?.Currency;
            }

            if (string.IsNullOrWhiteSpace(operCurr))
                return null;

            if (pcc == null)
                return MoneyValue.Zero(operCurr);

            // The pricing solution is requested in the operational currency, for the chosen PCC
            // and any fare type.
            var solution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, operCurr, FareTypeEnum.Any, pcc, null, default, true, false, ct).ConfigureAwait(false);

            var pricings = solution.PricingParameters.Where(IsMatchingPricing).ToList();
            if (pricings == null || !pricings.Any())
                return MoneyValue.Zero(operCurr);

            // A quote is kept when its PaxType equals one of the requested types, compared in
            // upper case.
            var pqs = pricings.SelectMany(pr => pr.GetActuals(context, book).Where(pq => types.Any(y => y.ToUpper() == pq.PaxType.ToUpper()))).ToArray();
            if (!pqs.Any())
                return MoneyValue.Zero(operCurr);

            return MoneyValueHelper.Sum(pqs, pq =>
            {
                // Each quote's total is multiplied by how many of its passenger indexes belong to
                // the selected passengers; e.g. a 100 EUR quote covering indexes 1 and 2 adds 100
                // EUR when only passenger 1 is selected, and adds 0 when neither is.
                var mv = pq.GetTotal(context, operCurr) * pq.PaxIndexes.Count(x => paxes.Any(y => y.PaxIndex == x));
                // A total that still comes back in another currency is converted through
                // CurrencyRate, which also receives the currency of the office behind the quote's
                // PCC.
                if (mv.Currency != operCurr)
                {
                    string targCurr = GdsOfficeInfo.GetOfficeInfo(context, book.GdsType, pq.PCC)?.GetCurrencyCode(context);
                    return CurrencyRate.Convert(context, mv, operCurr, targCurr, null, book.GdsType.ToString());
                }

                return mv;
            });
        }

        /// <summary>
        /// Only stored pricings count; test pricings are left out, as the stored costs elsewhere
        /// are read.
        /// </summary>
        private static bool IsMatchingPricing(GdsPricing pricing) => !(pricing.IsTestPricing ?? false);

        /// <summary>
        /// Each entry is the PaxType plus a number, a space and the amount's money string, and the
        /// entries are joined with commas. Non-infants are numbered 1, 2, ... by PaxIndex; each
        /// infant takes its parent's number, or 0 when no parent matches.
        /// </summary>
        private async Task<string> GetPerPaxValue(DataContext context, WorkItem workItem, GdsBooking book, CancellationToken ct)
        {
            var ret = new List<string>();
            var paxes = book.GetPassengers(context);
            var i = 1;
            // The counter i runs only once per passenger because ToList materialises the sequence;
            // e.g. adults with PaxIndex 3 and 1 get numbers 2 and 1.
            var sortedPaxes = paxes.Where(x => !x.IsInfant).OrderBy(x => x.PaxIndex).Select(x => (i++, pax: x)).ToList();
            var infants = paxes.Where(x => x.IsInfant).Select(x => (sortedPaxes.FirstOrDefault(y => y.pax.PaxIndex == x.ParentIndex).Item1, pax: x)).ToList();
            
            // Sorting by number and then by IsInfant places each infant after the non-infant with
            // the same number.
            foreach (var pax in sortedPaxes.Concat(infants).OrderBy(x => x.Item1).ThenBy(x => x.Item2.IsInfant))
            {
                var paxTypes = new List<string>();
                if (pax.pax.PaxType != null)
                    paxTypes.Add(pax.pax.PaxType);
                // OriginalPaxType is priced too when it differs, so quotes stored under either
                // code are counted.
                if (pax.pax.PaxType != pax.pax.OriginalPaxType && pax.pax.OriginalPaxType != null)
                    paxTypes.Add(pax.pax.OriginalPaxType);

                var amount = await GetAmountForApxAsync(context, workItem, book, new[] { pax.pax }, paxTypes.ToArray(), ct).ConfigureAwait(false);
                // A null amount, as when no currency was found, leaves only the label followed by
                // a space.
                ret.Add($"{pax.pax.PaxType}{pax.Item1} {amount?.ToMoneyString()}");
            }
            return string.Join(", ", ret);
        }
    }
}

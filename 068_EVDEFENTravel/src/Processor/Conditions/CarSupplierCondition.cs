/*
 * Defines a condition that accepts a booking when any of its car segments has a company code in a
 * configured list. The CarSupplierCodes property is the only way that list is filled and read.
 * Setting it splits the text on commas, spaces and semicolons into _supplierCodesList, and reading
 * it joins the list back with ", ". OnIsAcceptAsync matches segments against the list, DisplayName
 * and ToString show it, and OnCheckAsync reports a configuration error when it is empty.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Itinerary (car)", Order = 1)]
    public class CarSupplierCondition : GdsBookingCondition
    {
        /// <summary>
        /// Parsed supplier codes. Matching uses List.Contains, so it is exact and case-sensitive,
        /// and duplicate codes are kept as entered.
        /// </summary>
        private List<string> _supplierCodesList = new List<string>();
        public CarSupplierCondition() : base("Itinerary (car)", false) { }

        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.CarSupplierCondition_CarSupplierCodes))]
        [Similar]
        [UIHint("CarSupplierCodes")]
        public string? CarSupplierCodes
        {
            get
            {
                // An empty list reads back as null rather than an empty string, so DisplayName and
                // OnCheckAsync treat it as unset.
                if (_supplierCodesList.Count > 0)
                    return string.Join(", ", _supplierCodesList);
                return null;
            }
            set
            {
                // Clearing first makes each assignment replace the list rather than append to it.
                // A null or blank value leaves the list empty.
                _supplierCodesList.Clear();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // Example: "ZE; ZI,,ET" becomes ZE, ZI, ET because the empty pieces between
                    // adjacent separators are dropped, and the getter then returns "ZE, ZI, ET".
                    var arr = value.Split(_splitChars, StringSplitOptions.RemoveEmptyEntries);
                    _supplierCodesList.AddRange(arr);
                }
            }
        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // Only GdsCarSegment entries count. A booking with no car segments, or an empty code
            // list, yields false.
            var carSegs = book.GetSegments(context).OfType<GdsCarSegment>();
            return Task.FromResult(TrueFalse(carSegs.Any(seg => _supplierCodesList.Contains(seg.CompanyCode))));
        }

        /// <summary>
        /// Separators used by the setter. As a static field it is initialized before any instance
        /// setter runs.
        /// </summary>
        private static readonly char[] _splitChars = { ',', ' ', ';' };

        public override bool HasProperties => true;

        public override string DisplayName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(CarSupplierCodes)) return "Car Supplier";
                return $"Car Supplier: {CarSupplierCodes}";
            }
        }

        public override string Description => "Allows to identify car segments with a specific Car Company Code";

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            // This reads the getter, so an input made only of separators, such as " , ; ", also
            // counts as missing.
            if (string.IsNullOrWhiteSpace(CarSupplierCodes))
            {
                Error.AddError("At least one Car Supplier Code is required.");
            }
        }

        public override string ToString()
        {
            return $"\"{DisplayName}\" CarSuppliers={CarSupplierCodes}";
        }
    }
}

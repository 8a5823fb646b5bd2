/*
 * A workflow condition that accepts a GDS booking when at least one of its car segments has a
 * company code in a configured list. The codes are kept in a List<string> but exposed as one
 * string. The setter splits its input into separate codes, and the getter joins them back with ",
 * ". DisplayName, ToString and the configuration check all read that joined form. OnCheckAsync
 * rejects a configuration that holds no codes, and OnIsAcceptAsync matches the stored codes
 * against each car segment's CompanyCode.
 */
using EVDEFEN.Travel.DataFabric;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using Serilog;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using System.ComponentModel.DataAnnotations;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric.Gds;
using System;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Itinerary (car)", Order = 1)]
    public class CarSupplierCondition : GdsBookingCondition
    {
        /// <summary>
        /// Separators the setter accepts, in any mix; for example "ZE;ZI ET" becomes three codes.
        /// </summary>
        private static char[] _splitChars = new char[] { ',', ' ', ';' };

        public CarSupplierCondition()
            : base("Itinerary (car)", false)
        { 
        }

        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.CarSupplierCondition_CarSupplierCodes))]
        [Similar]
        [UIHint("CarSupplierCodes")]
        public string CarSupplierCodes
        {
            get
            {
                // Returns null rather than an empty string when no codes are set, so the
                // IsNullOrWhiteSpace tests in DisplayName and OnCheckAsync treat an empty list as
                // unset.
                if (_supplierCodesList.Count > 0)
                    return string.Join(", ", _supplierCodesList);

                return null;
            }
            set
            {
                // Clearing first makes each assignment replace the list instead of adding to it; a
                // null or whitespace value leaves the list empty.
                _supplierCodesList.Clear();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // RemoveEmptyEntries drops the empty pieces that runs of separators produce,
                    // so "ZE, ZI" yields two codes, not three.
                    var list = value.Split(_splitChars, StringSplitOptions.RemoveEmptyEntries);
                    _supplierCodesList.AddRange(list);
                }
            }
        }

        private List<string> _supplierCodesList = new List<string>();

        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var carSegments = book.GetSegments(context).OfType<GdsCarSegment>();

            // Contains is an exact, case-sensitive match against CompanyCode. A booking with no
            // car segments gives false.
            return Task.FromResult(TrueFalse(carSegments.Any(seg => _supplierCodesList.Contains(seg.CompanyCode))));
        }

        public override bool HasProperties => true;
        public override string DisplayName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(CarSupplierCodes))
                    return "Car Supplier";

                return "Car Supplier: " + CarSupplierCodes;
            }
        }
        public override string Description => "Allows to identify car segments with a specific Car Company Code";

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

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

/*
 * Defines a PNR-elements condition that matches an office code of the booking against a value that
 * may contain _ and % wildcards. OnCheckAsync validates the value and, for a literal
 * creating-office code, checks that the office is known for the GDS in use. The booking and ticket
 * evaluation paths both use InnerOnIsAccept. It gathers the creating PCC or the ticketing office
 * codes, records them in history and accepts when any code matches the pattern.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.Restrictions;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "PnrElements", Order = 6)]
    public class OfficeCondition : GdsBookingCondition
    {
        public OfficeCondition() : base("PNR_Elements", false)
        {
            OfficeField = OfficeFieldEnum.CreatingOffice;
        }

        [Display(Name = "Field type"), UIHint(nameof(OfficeFieldEnum)), EnumDataType(typeof(OfficeFieldEnum)), Similar]
        public OfficeFieldEnum OfficeField { get; set; }

        [Display(Name = "Value"), Similar]
        public string Value { get; set; }

        public override bool HasProperties => true;

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // The GDS type comes from the check data, with a default when it is absent. It selects
            // both the office lookup and whether the error says OID or PCC.
            var gds = checkData.GetValue(SchemeCheckVariableEnum.GdsType, GdsEnum.Sabre);
            // Only a literal creating-office value is looked up; a value containing % or _ is a
            // pattern and skips the lookup. Because of the && chain, the async call runs only when
            // every earlier test passes.
            var check =
                !string.IsNullOrWhiteSpace(Value) &&
                Value.All(x => x != '%' && x != '_') && OfficeField == OfficeFieldEnum.CreatingOffice &&
                    await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, Value, false, ct).ConfigureAwait(false) == null;
            if (check)
            {
                Error.AddError($"{(gds == GdsEnum.Amadeus ? "OID" : "PCC")} {Value} in step \"{DisplayName}\" is not in the list of {(gds == GdsEnum.Amadeus ? "OID" : "PCC")}s for this agency.");
            }
            if (string.IsNullOrWhiteSpace(Value))
                Error.AddError($"Value field can't be empty");
        }

        /// <summary>
        /// A blank value gives "Office"; otherwise, for example, TicketingOffice with value X gives
        /// "Ticketing office is X".
        /// </summary>
        public override string DisplayName => string.IsNullOrWhiteSpace(Value)
                                            ? "Office"
                                            : $"{OfficeField.ToHumanString()} is {Value}";

        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            return InnerOnIsAccept(context, book, restrictions, ct);
        }

        /// <summary>
        /// The ticket being checked is not used; ticket evaluation matches on the booking's
        /// offices, just like booking evaluation.
        /// </summary>
        protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            return InnerOnIsAccept(context, book, restrictions, ct);
        }

        private async Task<ConditionResultEx> InnerOnIsAccept(DataContext context, GdsBooking book, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(Value))
                return False;

            var regexP = RegexHelper.WildcardToRegexPattern(Value, "_", "%");

            string[] fieldValues = null;
            switch (OfficeField)
            {
                case OfficeFieldEnum.CreatingOffice:
                    fieldValues = new[] { book.CreationPcc };
                    break;
                case OfficeFieldEnum.TicketingOffice:

                    // A ticketing-office restriction from the caller takes precedence. Only the
                    // first such restriction is examined, and if its Office is null the code falls
                    // back to the booking's tickets.
                    if (restrictions != null && restrictions.Count > 0)
                    {
                        var ticketingPcc = restrictions.OfType<GdsTicketingOfficeRestriction>().FirstOrDefault();
                        if (ticketingPcc?.Office != null)
                            fieldValues = new[] { ticketingPcc.Office.OfficeId };
                    }

                    if (fieldValues == null)
                    {
                        var tickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
                        // Ticket PCCs are deduplicated and blanks are dropped; a null ticket list
                        // leaves fieldValues null.
                        fieldValues = tickets?.Select(x => x.PCC).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().ToArray();
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            History.HistoryItemOfficeOrUserNameConditionValues.Record(context, this, fieldValues);
            // Null or empty fieldValues never match; otherwise a single non-blank value matching
            // the pattern is enough.
            return TrueFalse(fieldValues?.Length > 0 && fieldValues.Any(fieldValue => !string.IsNullOrWhiteSpace(fieldValue) && Regex.IsMatch(fieldValue, regexP)));
        }
    }
}

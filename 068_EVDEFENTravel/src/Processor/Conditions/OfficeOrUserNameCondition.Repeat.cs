/*
 * Decides whether a GDS booking's creating office, creating user, responsible office or ticketing
 * office matches a configured value that may contain the '_' and '%' wildcard characters.
 * OnCheckAsync validates the settings: it rejects a blank value and, for a plain code in the
 * creating or responsible office field, a code not found for the agency. At evaluation, the
 * booking and ticket entry points both call InnerOnIsAccept. InnerOnIsAccept gathers the candidate
 * values for the chosen field, records them in history and accepts when any of them matches the
 * pattern. ToHumanString supplies the field labels that DisplayName uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NCrontab.Advanced;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Conditions.Restrictions;

namespace EVDEFEN.Travel.Processor.Conditions
{

    /// <summary>
    /// A new step compares the booking's CreationPcc, because the constructor defaults the field to
    /// the creating office.
    /// </summary>
    [ConditionGroup(Group = "PnrElements", Order = 6)]
    public class OfficeOrUserNameCondition : GdsBookingCondition
    {
        public OfficeOrUserNameCondition()
            : base("PNR_Elements", false)
        {
            OfficeUserField = OfficeUserFieldEnum.CreatingOffice;
        }

        /// <summary>
        /// Selects which booking value is compared. InnerOnIsAccept throws
        /// ArgumentOutOfRangeException for any value outside the four members it handles.
        /// </summary>
        [Display(Name = "Field type")]
        [EnumDataType(typeof(OfficeUserFieldEnum))]
        [UIHint("OfficeUserFieldEnum")]
        [Similar]
        public OfficeUserFieldEnum OfficeUserField
        {
            get;
            set;
        }

        /// <summary>
        /// The pattern compared against the field. '_' and '%' are passed to the wildcard-to-regex
        /// conversion as its wildcard characters, and a blank value makes the condition reject at
        /// evaluation.
        /// </summary>
        [Display(Name = "Value")]
        [Similar]
        public string Value
        {
            get;
            set;
        }

        public override bool HasProperties => true;

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            var gds = checkData.GetValue<GdsEnum>(SchemeCheckVariableEnum.Gds);

            // Only a non-blank value with neither wildcard character is treated as a literal
            // office code that can be looked up. A pattern such as "AB%" skips the lookup because
            // it names no single office.
            bool isOidLike = !string.IsNullOrWhiteSpace(Value) && Value.All(x => x != '%' && x != '_');

            // The lookup covers only the creating and responsible offices. User names and
            // ticketing offices are not checked against the agency's office list.
            if (isOidLike && (OfficeUserField == OfficeUserFieldEnum.CreatingOffice || OfficeUserField == OfficeUserFieldEnum.ResponsibleOffice))
            {
                var o = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, Value, false, ct).ConfigureAwait(false);
                // The message calls the code an OID for Amadeus and a PCC for any other GDS.
                if (o == null)
                    Error.AddError($"{((gds == GdsEnum.Amadeus) ? "OID" : "PCC")} {Value} in step \"{DisplayName}\" is not in the list of {((gds == GdsEnum.Amadeus) ? "OID" : "PCC")}s for this agency.");
            }

            // This check is independent of the lookup above, which a blank value never reaches.
            if (string.IsNullOrWhiteSpace(Value))
                Error.AddError("Value field can't be empty");
        }

        public override string DisplayName => (string.IsNullOrWhiteSpace(Value) ? "Office or user" : (OfficeUserField.ToHumanString() + " is " + Value));
        public override string Description => "Allows to check agent id who created the PNR, office where PNR was created/ticketed and current owning office.";


        /// <summary>
        /// Booking and ticket evaluations share one path. Only the booking and the restrictions are
        /// used; the ticket itself is not read.
        /// </summary>
        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, Gds.GdsSession session, DataContext context,
            List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            return InnerOnIsAccept(context, book, restrictions, ct);
        }

        protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, Gds.GdsSession session, DataContext context,
            List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            return InnerOnIsAccept(context, book, restrictions, ct);
        }

        private async Task<ConditionResultEx> InnerOnIsAccept(DataContext context, GdsBooking book,
            List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(Value))
                return False;

            string regexP = RegexHelper.WildcardToRegexPattern(Value, "_", "%");

            string[] fieldValues = null;

            switch (OfficeUserField)
            {
                case OfficeUserFieldEnum.CreatingOffice:
                    fieldValues = new[] { book.CreationPcc };
                    break;
                case OfficeUserFieldEnum.CreatingUser:
                    fieldValues = new[] { book.BookAuthor };
                    break;
                case OfficeUserFieldEnum.ResponsibleOffice:
                    fieldValues = new[] { book.HomePCC };
                    break;
                case OfficeUserFieldEnum.TicketingOffice:
                    // For the ticketing office, a GdsTicketingOfficeRestriction that carries an
                    // office takes precedence, and its OfficeId becomes the only candidate.
                    if (restrictions != null && restrictions.Count > 0)
                    {
                        GdsTicketingOfficeRestriction ticketingPcc = restrictions.OfType<GdsTicketingOfficeRestriction>().FirstOrDefault();
                        if (ticketingPcc?.Office != null)
                            fieldValues = new[] { ticketingPcc.Office.OfficeId };
                    }

                    // Without such a restriction, the candidates are the distinct non-blank PCCs
                    // of the booking's tickets. A booking with no tickets yields an empty array,
                    // and a null ticket list leaves fieldValues null.
                    if (fieldValues == null)
                    {
                        var tickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
                        fieldValues = tickets?.Select(x => x.PCC).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().ToArray();
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Candidates are recorded before matching, so history shows what was compared even
            // when nothing matches.
            HistoryItemOfficeOrUserNameConditionValues.Record(context, this, fieldValues);

            // Accepts when at least one non-blank candidate matches the converted pattern; an
            // empty or null candidate list rejects. For example, tickets issued in two PCCs give
            // two candidates, and the step accepts if either one matches.
            return TrueFalse(fieldValues?.Length>0 && fieldValues.Any(fieldValue =>
                !string.IsNullOrWhiteSpace(fieldValue) && System.Text.RegularExpressions.Regex.IsMatch(fieldValue, regexP)));
        }
    }

    public static class OfficeUserFieldEnumHelper
    {
        /// <summary>
        /// Returns the label that DisplayName places before the value, as in "Creating office is
        /// ABC123". Any value not listed falls back to the enum member's name.
        /// </summary>
        public static string ToHumanString(this OfficeUserFieldEnum value)
        {
            switch (value)
            {
                case OfficeUserFieldEnum.CreatingOffice:
                    return "Creating office";
                case OfficeUserFieldEnum.CreatingUser:
                    return "Creating user";
                case OfficeUserFieldEnum.ResponsibleOffice:
                    return "Responsible office";
                case OfficeUserFieldEnum.TicketingOffice:
                    return "Ticketing office";
                default:
                    return value.ToString();
            }
        }
    }


}

/*
 * Defines a PNR-element condition that matches the booking's creating office, or its ticketing
 * offices, against a wildcard Value. OnCheckAsync validates the setting at scheme-check time and
 * looks up a literal creating-office value among the agency's offices for the selected GDS. At run
 * time both the booking and the ticket entry points use InnerOnIsAccept. That method gathers the
 * candidate office codes, records them in history, and returns true when any of them matches the
 * pattern built from Value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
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
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Conditions.Restrictions;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "PnrElements", Order = 6)]
    public class OfficeCondition : GdsBookingCondition
    {
        public OfficeCondition()
            : base( "PNR_Elements" )
        {
            // The creating office is the default field for new conditions.
            OfficeField = OfficeFieldEnum.CreatingOffice;
        }

        [Display( Name = "Field type" )]
        [EnumDataType( typeof( OfficeFieldEnum ) )]
        [UIHint( "OfficeFieldEnum" )]
        [Similar]
        public OfficeFieldEnum OfficeField { get; set; }

        [Display( Name = "Value" )]
        [Similar]
        public string Value { get; set; }

        public override bool HasProperties => true;

        protected override async Task OnCheckAsync( DataContext context, CheckData checkData, CancellationToken ct )
        {
            await base.OnCheckAsync( context, checkData, ct ).ConfigureAwait( false );

            // Sabre is passed as the default GDS for when the check data has none. The GDS also
            // selects the OID or PCC wording of the error message.
            var gds = checkData.GetValue( SchemeCheckVariableEnum.Gds, GdsEnum.Sabre );
            // Only a non-blank creating-office value without '%' or '_' is looked up. Values
            // containing those characters, and ticketing-office values, skip the office lookup
            // entirely.
            var checkOffice = !string.IsNullOrWhiteSpace( Value ) && Value.All( x => x != '%' && x != '_' ) && OfficeField == OfficeFieldEnum.CreatingOffice;
            if( checkOffice )
                checkOffice = await GdsOfficeInfo.GetOfficeInfoAsync(
                                   context,
                                   gds,
                                   Value,
                                   false,
                                   ct
                               ).ConfigureAwait( false ) == null;

            if( checkOffice )
            {
                Error.AddError(
                    $"{(gds == GdsEnum.Amadeus ? "OID" : "PCC")} {Value} in step \"{DisplayName}\" is not in the list of {(gds == GdsEnum.Amadeus ? "OID" : "PCC")}s for this agency."
                );
            }

            // A blank Value is reported on its own; at run time it makes InnerOnIsAccept return
            // False.
            if( string.IsNullOrWhiteSpace( Value ) )
                Error.AddError( $"Value field can't be empty" );
        }

        public override string DisplayName
        {
            get
            {
                return string.IsNullOrWhiteSpace( Value )
                    ? "Office"
                    : OfficeFieldEnumHelper.ToHumanString( OfficeField ) + " is " + Value;
            }
        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(
            WorkItem item,
            GdsBooking book,
            GdsSession session,
            DataContext context,
            List<ConditionRestriction> restrictions,
            CancellationToken ct
        )
        {
            return InnerOnIsAccept( context, book, restrictions, ct );
        }

        /// <summary>
        /// Ticket checks reuse the booking logic; the ticket argument itself is not inspected.
        /// </summary>
        protected override Task<ConditionResultEx> OnIsAcceptTktAsync(
            WorkItem item,
            GdsTicket tkt,
            GdsBooking book,
            GdsSession session,
            DataContext context,
            List<ConditionRestriction> restrictions,
            CancellationToken ct
        )
        {
            return InnerOnIsAccept( context, book, restrictions, ct );
        }

        private async Task<ConditionResultEx> InnerOnIsAccept(
            DataContext context,
            GdsBooking book,
            List<ConditionRestriction> restrictions,
            CancellationToken ct
        )
        {
            if( string.IsNullOrWhiteSpace( Value ) )
                return False;

            // Value is converted once into a regex pattern, which is then applied to every
            // candidate.
            var regexP = RegexHelper.WildcardToRegexPattern( Value );

            string[] fieldValues;
            switch( OfficeField )
            {
                case OfficeFieldEnum.CreatingOffice:
                    fieldValues = new[] {book.CreationPcc};
                    break;
                case OfficeFieldEnum.TicketingOffice:
                    // Restriction override
                    if( restrictions != null && restrictions.Count > 0 )
                    {
                        // When restrictions are supplied, a GdsTicketingOfficeRestriction that has
                        // an office supplies the only candidate. Without one, fieldValues stays
                        // null and the ticket PCCs are used.
                        var ticketingPcc = restrictions.OfType<GdsTicketingOfficeRestriction>().FirstOrDefault();

                        if( ticketingPcc?.Office != null )
                            fieldValues = new[] {ticketingPcc.Office.OfficeId};
                        else
                            fieldValues = null;
                    }
                    else
                    {
                        fieldValues = null;
                    }

                    if( fieldValues == null )
                    {
                        // Blank PCCs are dropped and duplicates removed; a null ticket list leaves
                        // fieldValues null.
                        var tickets = await book.GetTicketsAsync( context, ct ).ConfigureAwait( false );
                        fieldValues = tickets?.Select( x => x.PCC )
                            .Where( x => !string.IsNullOrWhiteSpace( x ) )
                            .OfType<string>()
                            .Distinct()
                            .ToArray();
                    }

                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // The candidates are recorded before matching, even when the array is null or empty.
            await HistoryItemOfficeOrUserNameConditionValues.RecordAsync( context, this, fieldValues, ct )
                .ConfigureAwait( false );

            // False when there are no candidates. For the creating office, a blank CreationPcc
            // also gives False, because blank values are skipped before the regex runs.
            return TrueFalse(
                fieldValues?.Length > 0 && fieldValues.Any( fieldValue =>
                    !string.IsNullOrWhiteSpace( fieldValue ) &&
                    System.Text.RegularExpressions.Regex.IsMatch( fieldValue, regexP ) )
            );
        }
    }
}

/*
 * Records and renders an error-class history event for ticket revalidation. Record and RecordAsync
 * put the revalidation pairs and an optional carrier value into a Data payload. They pass it to
 * the base Record overloads with the GDS session and this type's constant Id and class. ShowTitle
 * and ShowDetails later read the same payload back through GetData to build the event's text.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemReValidationError : HistoryItemBase
	{
		/// <summary>
		/// The same Id value goes to the base constructor and to each Record call.
		/// </summary>
		const int Id = 5103;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemReValidationError () : base( Id, WorkHistoryItemClassEnum.Error, SpecialIndicatorEnum.None ) { }
	
		public class Data
		{
			public RevalidationPair[] ToReValidate { get; set; }
			public string CarrierBan { get; set; }
		}

		public static HistoryEvent Record( DataContext context, GdsSession gdsSession, RevalidationPair[] toReValidate, string carrierBan )
		{
			return Record( context, Id, ItemClass, gdsSession, new Data
			{
				ToReValidate = toReValidate,
				CarrierBan = carrierBan
			} );
		}

		public static Task<HistoryEvent> RecordAsync( DataContext context, GdsSession gdsSession, RevalidationPair[] toReValidate, string carrierBan, CancellationToken ct = default)
		{
			return RecordAsync( context, Id, ItemClass, gdsSession, new Data
			{
				ToReValidate = toReValidate,
				CarrierBan = carrierBan
			} , ct);
		}

		public override string ShowTitle( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData< Data >( historyEvent );
			// A non-blank CarrierBan selects the longer title that names the carrier. Null data or
			// a blank value falls back to the generic text.
			if( !string.IsNullOrWhiteSpace( data?.CarrierBan ) )
				return "Error on ticket revalidation. Ticket revalidation for carrier " + data.CarrierBan + " is muted.";
			return "Error on revalidation.";
		}

		public override string ShowDetails( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData< Data >( historyEvent );
			// Returns null, not an empty string, when no payload or no pairs were stored.
			if( data?.ToReValidate == null )
				return null;

			var sb = new StringBuilder();

			// Pairs are grouped under a ticket header only in consecutive runs. A header is
			// written each time TicketNo differs from the previous pair's, so pairs ordered T1,
			// T2, T1 print three headers.
			string currentTicket = null;
			foreach( var reVal in data.ToReValidate )
			{
				if( currentTicket != reVal.Coupon.TicketNo )
				{
					currentTicket = reVal.Coupon.TicketNo;
					sb.AppendFormat( "Ticket #{0}\n", currentTicket );
				}
				sb.AppendFormat( "\tCoupon:  {0}\n", reVal.Coupon.ToString( false ) );
				sb.AppendFormat( "\tSegment: {0}\n", reVal.FlightSegment.ToHumanString( false ) );
				// ReValidated is checked against true and false separately, so a value that is
				// neither is reported as "Not processed."
				if( reVal.ReValidated == true )
					sb.AppendLine( "\tRevalidated." );
				else if( reVal.ReValidated == false )
					sb.AppendFormat( "\tError: {0}\n", reVal.Error );
				else
					sb.AppendLine( "\tNot processed." );
			}


			return sb.ToString();
		}
	}
}

using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.ExchangeTicket;
using EVDEFEN.Travel.Processor.Conditions;
using WebLogBase;
using WebLogBase.ControlCore;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	/// <summary>
	/// Tickets ready for even exchange.
	/// </summary>
	public class HistoryItemEvenExchangeToExchangeV2 : HistoryItemBase
	{
		/// <summary>
		/// Data of the work history item.
		/// </summary>
		public class Data
		{
			/// <summary>
			/// To Exchange.
			/// </summary>
			/// <remarks>
			/// Obsolete. Was changed into <see cref="Ready"/>.
			/// </remarks>
			[Obsolete("Use Ready")]
			public TicketForExchange[] ToExchange { get; set; }

			/// <summary>
			/// Ready for exchange.
			/// </summary>
			public TicketForExchangeVisualizer[] Ready { get; set; }


			/// <summary>
			/// Found differences.
			/// </summary>
			[JsonProperty( "R" )]
			public CouponSegmentCompareResultVisualizer Differences { get; set; }
		}

		#region Constants

		/// <summary>
		/// Work history item ID.
		/// </summary>
		private const int Id = 5502;

		/// <summary>
		/// Work history item class.
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public HistoryItemEvenExchangeToExchangeV2()
			: base( Id, ItemClass )
		{
		}

		/// <summary>
		/// Creates a work history item recording the properties of the method.
		/// </summary>
		public static void Record( DataContext context, GdsSession gdsSession, TicketForExchange[] toExchange, HasMismatchedCouponsCondition.TicketResultV2[] differences )
		{
			// Only the Ready form is written; ToExchange is never filled here, so older events are
			// the only ones that still carry it.
			FastRecord( context, Id, ItemClass, gdsSession, new Data
			{
				Ready = toExchange
					.Select( x => TicketForExchangeVisualizer.Create( x, true, true ) )
					.ToArray(),
				Differences = CouponSegmentCompareResultVisualizer.Create( differences, false, false )
			} );
		}

		/// <summary>
		/// Returns a title that can be used to identify the history event in the UI.
		/// </summary>
		public override string ShowTitle( DataContext context, HistoryEvent historyEvent )
		{
			return $"Ready for even exchange.";
		}

		/// <summary>
		/// Returns a string containing the details of the history item.
		/// </summary>
		public override string ShowDetails( DataContext context, HistoryEvent historyEvent )
		{
			// GetData returns null when the event carries no Data, and the method then returns
			// null with no details.
			var data = GetData<Data>( historyEvent );
			if( data == null )
				return null;

			var sb = new StringBuilder();
			// Comparing Length with 0 lifts to a nullable bool; a null array gives null, which the
			// if treats as false.
			if( data.ToExchange?.Length > 0 )
				DisplayTicketForExchange( sb, data.ToExchange, false );


			// Events stored before the switch to Ready have no Ready array, so the null check
			// keeps them readable.
			if( data.Ready != null )
				foreach( var item in data.Ready )
					item.Print( sb, false, 0 );

			// The coupon check block is printed only when there is at least one result, so an
			// empty check adds no header.
			if( data.Differences?.Results?.Length > 0 )
			{
				sb.AppendLine( $"The result of the coupons check:" );
				data.Differences.Print( sb, 0, false );
				sb.AppendLine();
			}

			return sb.ToString();
		}

		/// <summary>
		/// Prints out flight list.
		/// </summary>
		private static void DisplayTicketForExchange( StringBuilder sb, TicketForExchange[] ticketForExchange, bool showState )
		{
			// The caller checks Length, but the guard keeps this helper usable with a null array.
			if( ticketForExchange == null )
				return;

			foreach( var exchange in ticketForExchange )
			{
				sb.AppendLine( exchange.Ticket.ToString( true ) );

				if( exchange.TourCode != null )
					sb.AppendFormat( "Use Tourcode: {0}\n", exchange.TourCode );

				if( exchange.Endorsement != null )
				{
					string endorsement = exchange.Endorsement;

					// The placeholder is replaced only when it is there; without it the
					// endorsement is printed as it stands.
					if( endorsement.IndexOf( "[SchdChngFlight]", StringComparison.InvariantCulture ) >= 0 )
					{
						endorsement = endorsement.Replace( "[SchdChngFlight]", exchange.SchdChngFlight );
					}

					sb.AppendFormat( "Use Endorsement: {0}\n", endorsement );
				}

				// This line is printed even when there is no endorsement, so the computed value
				// can still be checked.
				sb.AppendFormat( "Calculated [SchdChngFlight] variable: {0}\n", exchange.SchdChngFlight );

				if( showState )
				{
					// Exchanged is a nullable bool: true means exchanged, false means an error,
					// and null means the ticket was not handled.
					if( exchange.Exchanged == true )
						sb.AppendLine( "\tExchanged." );
					else if( exchange.Exchanged == false )
						sb.AppendFormat( "\tError: {0}", exchange.Error );
					else
						sb.AppendLine( "\tNot processed." );
				}

				sb.AppendLine();
			}
		}


		/// <summary>
		/// Returns a string containing the details of the history item in the HTML format.
		/// </summary>
		/// <param name="context">>Data store context.</param>
		/// <param name="historyEvent">Event to process.</param>
		/// <returns>The details of the history item in the HTML format.</returns>
		public override string ShowHtmlDetails( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData<Data>( historyEvent );
			if( data == null )
				return null;

			var sb = new StringBuilder();
			// HTML twin of ShowDetails: same order and the same null and empty checks, so both
			// views show the same items.
			if( data.ToExchange?.Length > 0 )
				DisplayTicketForExchangeHtml( sb, data.ToExchange );


			if( data.Ready != null )
				foreach( var item in data.Ready )
					item.PrintHtml( sb, false, 0 );

			if( data.Differences?.Results?.Length > 0 )
			{
				sb.Paragraph( $"The result of the coupons check:" );
				data.Differences.Print( sb, 1, true );
			}

			return sb.ToString();
		}

		/// <summary>
		/// Prints out flight list.
		/// </summary>
		private static void DisplayTicketForExchangeHtml( StringBuilder sb, TicketForExchange[] ticketForExchange )
		{
			if( ticketForExchange == null )
				return;

			foreach( var exchange in ticketForExchange )
			{
				exchange.Ticket.PrintHtml( sb );

				if( exchange.TourCode != null )
					sb.LineStart().Append( "Use Tourcode: " ).Append( exchange.TourCode ).LineEnd();

				if( exchange.Endorsement != null )
				{
					string endorsement = exchange.Endorsement;

					if( endorsement.IndexOf( "[SchdChngFlight]", StringComparison.InvariantCulture ) >= 0 )
					{
						endorsement = endorsement.Replace( "[SchdChngFlight]", exchange.SchdChngFlight );
					}

					sb.LineStart().Append( "Use Endorsement: " ).Append( endorsement ).LineEnd();
				}

				sb.LineStart().Append( "Calculated [SchdChngFlight] variable: " ).Append( exchange.SchdChngFlight ).LineEnd();
			}
		}


		/// <summary>
		/// Cleans up personal data in this job and the history event.
		/// </summary>
		/// <param name="context">How context.</param>
		/// <param name="historyEvent">Even to cleanup.</param>
		/// <param name="destroyed">List of data that we removed data about.</param>
		/// <param name="ct">Cancellation token.</param>
		/// <returns>True if data was updated.</returns>
		public override async Task<bool> CleanupPersonalDataAsync( DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct )
		{
			// Events whose payload is not this Data type are left alone and report no change.
			if( historyEvent.Data is not Data data )
				return false;

			bool result = false;
			if( data.ToExchange != null )
			{
				foreach( var forExchange in data.ToExchange )
				{
					// A surname that already holds the "Passenger" marker means the event was
					// scrubbed before, so it stops without saving.
					if( forExchange.Ticket.PaxSurname.IndexOf( "Passenger", StringComparison.Ordinal ) >= 0 )
						return false;

					// Match on both names, ignoring case, with each old name searched inside the
					// stored name; the first match in destroyed wins.
					var subst = destroyed.FirstOrDefault( x => forExchange.Ticket.PaxFirstname.IndexOf( x.OldFirstName, StringComparison.OrdinalIgnoreCase ) >= 0 && forExchange.Ticket.PaxSurname.IndexOf( x.OldLastName, StringComparison.OrdinalIgnoreCase ) >= 0 );
					// With no match the name is still scrubbed: the surname becomes the marker
					// text and the first name becomes null.
					forExchange.Ticket.PaxSurname = subst != null ? subst.LastName : "Passenger data removed";
					forExchange.Ticket.PaxFirstname = subst?.FirstName;
					result = true;
				}
			}

			if( data.Ready != null )
			{
				foreach( var item in data.Ready )
				{
					// If any item fails to clean up, it returns at once without saving, so edits
					// already made in memory are not stored.
					if( !await item.CleanupPersonalDataAsync( context, destroyed, ct ) )
						return false;
				}

				// Ready being present counts as a change even when the array is empty.
				result = true;
			}

			// It saves only when something changed; what the save returns is what the caller gets.
			if( result )
				return await historyEvent.SaveAsync( context, false, ct );

			return false;
		}
	}
}

using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;
using WebLogBase.ControlCore;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	/// <summary>
	/// List of SSRs causing the PNR TTL to expire was removed from the booking.
	/// </summary>
	public class HistoryItemExpiredTtlRemovalComplete : HistoryItemBase
	{
		/// <summary>
		/// Data of the work history item.
		/// </summary>
		public class Data
		{
			/// <summary>
			/// List of expired SSRs.
			/// </summary>
			public GdsSsr[] Ssrs { get; set; }

			/// <summary>
			/// Previous TTL value.
			/// </summary>
			public DateTime OldTtl { get; set; }

			/// <summary>
			/// Additional info about the previous TTL.
			/// </summary>
			public string OldInfo { get; set; }

			/// <summary>
			/// New TTL set after the problematic SSRs were deleted.
			/// </summary>
			public DateTime? Ttl { get; set; }

			/// <summary>
			/// Additional info about the new TTL.
			/// </summary>
			public string TtlInfo { get; set; }
		}

		#region Work history item properties

		/// <summary>
		/// Work history item ID.
		/// </summary>
		private const int Id = 5486;

		/// <summary>
		/// Work history item class.
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public HistoryItemExpiredTtlRemovalComplete()
			: base( Id, ItemClass )
		{
		}

		/// <summary>
		/// Creates a work history item recording the properties of the method.
		/// </summary>
		public static void Record( DataContext context, GdsSession gdsSession, DateTime oldTtl, string oldTtlInfo, GdsBooking book, GdsSsr[] maskedSsrs )
		{
			// The new TTL is read from the booking at the time of recording, so call this after
			// the TTL has been recalculated.
			FastRecord( context, Id, ItemClass, gdsSession, new Data
			{
				OldTtl = oldTtl,
				OldInfo = oldTtlInfo,
				Ttl = book.TicketingTimeLimit,
				TtlInfo = book.TicketingTimeLimitInfo,
				Ssrs = maskedSsrs
			} );
		}

		/// <summary>
		/// Returns a title that can be used to identify the history event in the UI.
		/// </summary>
		public override string ShowTitle( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData<Data>( historyEvent );
			// A missing payload or a null new TTL both show as "Undefined" in the title.
			return "Excluding SSRs with expired TTLs from the calculation led to the calculation of a new TTL: " + ( data?.Ttl?.ToSmartStringUtc() ?? "Undefined" );
		}

		/// <summary>
		/// Returns a string containing the details of the history item.
		/// </summary>
		public override string ShowDetails( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData<Data>( historyEvent );
			if( data == null )
				return null;

			var sb = new StringBuilder();
			// The previous TTL is not nullable, so a missing one shows as the default DateTime and
			// not as "Undefined".
			sb.AppendLine( "Previous TTL:" ).Append( data.OldTtl.ToSmartStringUtc() ).AppendLine();
			sb.AppendLine( data.OldInfo ).AppendLine();

			// The title is singular only for exactly one SSR. Ssrs must not be null, or reading
			// Length throws.
			var title = data.Ssrs.Length == 1 ? "Excluded SSR" : "Excluded SSRs";
			// One title column and three blank headers; each row fills the company, SSR type code
			// and text.
			var table = new TextTable( title, "", "", "" );
			foreach( var ssr in data.Ssrs )
				table.Add( ssr.Company, ssr.SsrTypeCode, ssr.TextString );

			table.Print( sb, false, false, true );
			// The current TTL is nullable; null prints "Undefined" to match the title.
			sb.AppendLine( "Current TTL:" ).Append( data.Ttl?.ToSmartStringUtc() ?? "Undefined" ).AppendLine();
			sb.AppendLine( data.TtlInfo ).AppendLine();
			return sb.ToString();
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
			// Same layout as ShowDetails, with the values indented one level.
			sb.Line( "Previous TTL:" ).LineStart( 1 ).Append( data.OldTtl.ToSmartStringUtc() ).LineEnd();
			sb.Line( data.OldInfo, 1 );

			var title = data.Ssrs.Length == 1 ? "Excluded SSR" : "Excluded SSRs";
			var table = new TextTable( title, "", "", "" );
			// All three data columns get the GDS text style so SSR text shows in the GDS format.
			table.CellClasses[0] = "hs-text-gds";
			table.CellClasses[1] = "hs-text-gds";
			table.CellClasses[2] = "hs-text-gds";
			foreach( var ssr in data.Ssrs )
				table.Add( ssr.Company, ssr.SsrTypeCode, ssr.TextString );

			table.PrintHtml( sb, false, false, true, tableClass: "hs-table" );
			sb.Line( "Current TTL:" ).LineStart( 1 ).Append( data.Ttl?.ToSmartStringUtc() ?? "Undefined" ).LineEnd();
			sb.Line( data.TtlInfo, 1 );
			return sb.ToString();
		}
	}
}

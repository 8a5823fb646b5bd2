using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;
using WebLogBase.ControlCore;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	/// <summary>
	/// None of the SSRs were already expired.
	/// </summary>
	public class HistoryItemExpiredTtlRemovalNoExpiredSsrs : HistoryItemBase
	{
		/// <summary>
		/// Data of the work history item.
		/// </summary>
		public class Data
		{
			/// <summary>
			/// List of SSRs.
			/// </summary>
			public GdsSsr[] Ssrs { get; set; }
		}

		#region Work history item properties

		/// <summary>
		/// Work history item ID.
		/// </summary>
		private const int Id = 5484;

		/// <summary>
		/// Work history item class.
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public HistoryItemExpiredTtlRemovalNoExpiredSsrs()
			: base( Id, ItemClass )
		{
		}

		/// <summary>
		/// Creates a work history item recording the properties of the method.
		/// </summary>
		public static void Record( DataContext context, GdsSession gdsSession, GdsSsr[] ssrs )
		{
			// The SSRs are stored as given, and both detail views go through them without a null
			// check, so callers pass an array.
			FastRecord( context, Id, ItemClass, gdsSession, new Data { Ssrs = ssrs } );
		}

		/// <summary>
		/// Returns a title that can be used to identify the history event in the UI.
		/// </summary>
		public override string ShowTitle( DataContext context, HistoryEvent historyEvent )
		{
			// The title is fixed, so a list of SSRs that was empty or null is not shown in it.
			return "No SSRs leading to TTL expiration were found in the booking.";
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
			// This is the plain text table; the HTML version below uses the same columns.
			var table = new TextTable( "SSRs", "", "", "" );
			// A null Ssrs array throws here, since only the payload is checked for null.
			foreach( var ssr in data.Ssrs )
				table.Add( ssr.Company, ssr.SsrTypeCode, ssr.TextString );

			table.Print( sb, false, false, true );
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
			// The same table as ShowDetails, but printed as HTML with the shared table class and
			// with no per-cell style.
			var table = new TextTable( "SSRs", "", "", "" );
			foreach( var ssr in data.Ssrs )
				table.Add( ssr.Company, ssr.SsrTypeCode, ssr.TextString );

			table.PrintHtml( sb, false, false, true, tableClass: "hs-table" );
			return sb.ToString();
		}
	}
}

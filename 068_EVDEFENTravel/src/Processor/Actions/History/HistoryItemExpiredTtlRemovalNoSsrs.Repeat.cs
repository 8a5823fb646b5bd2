using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;
using WebLogBase.ControlCore;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	/// <summary>
	/// No SSR was found in the booking.
	/// </summary>
	public class HistoryItemExpiredTtlRemovalNoSsrs : HistoryItemBase
	{
		/// <summary>
		/// Data of the work history item.
		/// </summary>
		public class Data
		{
			/// <summary>
			/// SSR types we looked for.
			/// </summary>
			public string[] SsrTypes { get; set; }

			/// <summary>
			/// SSRs that have <see cref="GdsSsr.ExcludeFromTtlCalc"/> set.
			/// </summary>
			public GdsSsr[] Processed { get; set; }
		}

		#region Constants

		/// <summary>
		/// Work history item ID.
		/// </summary>
		private const int Id = 5483;

		/// <summary>
		/// Work history item class.
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public HistoryItemExpiredTtlRemovalNoSsrs()
			: base( Id, ItemClass )
		{
		}

		/// <summary>
		/// Creates a work history item recording the properties of the method.
		/// </summary>
		public static void Record( DataContext context, GdsSession gdsSession, string[] checkSsrTypes, GdsSsr[] processed )
		{
			// Both arrays may be null; the title and the details each handle that case.
			FastRecord( context, Id, ItemClass, gdsSession, new Data
			{
				SsrTypes = checkSsrTypes,
				Processed = processed
			} );
		}

		/// <summary>
		/// Returns a title that can be used to identify the history event in the UI.
		/// </summary>
		public override string ShowTitle( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData<Data>( historyEvent );
			// The checked types are named in the title only when there is at least one; an empty
			// or null list falls through to the general text.
			if( data?.SsrTypes?.Length > 0 )
				return data?.SsrTypes.Length == 1
					? "The booking contains no SSRs of type " + data.SsrTypes[ 0 ] + "."
					: "The booking contains no SSRs of types " + data.SsrTypes.JoinLiterary( " or " ) + ".";

			return "The booking does not contain any SSR.";
		}

		/// <summary>
		/// Returns a string containing the details of the history item.
		/// </summary>
		public override string ShowDetails( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData<Data>( historyEvent );
			// With no SSRs already excluded there is nothing to list, so it returns null and not
			// an empty table.
			if( data?.Processed == null || data.Processed.Length == 0 )
				return null;

			var sb = new StringBuilder();

			var table = new TextTable( "List of SSRs already excluded from calculation", "Exclude date", "SSR" );
			foreach( var ssr in data.Processed )
				table.Add( ssr.ExcludeFromTtlCalc?.ToSmartStringUtc(), ssr.ToString() );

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
			// Same rule as ShowDetails: no processed SSRs gives no HTML details.
			if( data?.Processed == null || data.Processed.Length == 0 )
				return null;

			var sb = new StringBuilder();

			var table = new TextTable( "List of SSRs already excluded from calculation", "Exclude date", "SSR" );
			foreach( var ssr in data.Processed )
				table.Add( ssr.ExcludeFromTtlCalc?.ToSmartStringUtc(), ssr.ToString() );

			table.PrintHtml( sb, false, false, true, tableClass: "hs-table" );
			return sb.ToString();
		}
	}
}

/*
 * Records an error-class history event for a failed remark removal and renders it in three forms.
 * Record and RecordAsync store the remark texts and the error message in Data. OnGetShortError,
 * ShowTitle and ShowDetails each read that payload back through GetData.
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
	public class HistoryItemRemoveRemarkActionError : HistoryItemBase
	{
		public class Data
		{
			public string[] Text { get; set; }
			public string Error { get; set; }
		}

		const int Id = 5173;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemRemoveRemarkActionError() : base( Id, WorkHistoryItemClassEnum.Error, SpecialIndicatorEnum.None ) { }

		public static void Record( DataContext context, GdsSession gdsSession, string[] text, string error )
		{
			FastRecord( context, Id, ItemClass, gdsSession, new Data
			{
				Text = text,
				Error = error
			} );
		}

		public static Task RecordAsync( DataContext context, GdsSession gdsSession, string[] text, string error, CancellationToken ct = default)
		{
			return FastRecordAsync( context, Id, ItemClass, gdsSession, new Data
			{
				Text = text,
				Error = error
			} , ct);
		}

		protected override string OnGetShortError( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData< Data >( historyEvent );
			// A blank or missing error gives the fixed text "Remove remark error". Otherwise the
			// message follows "Remove remark-", so an error E yields "Remove remark-E".
			return string.IsNullOrWhiteSpace( data?.Error ) ? "Remove remark error" : "Remove remark-" + data.Error;
		}

		public override string ShowTitle( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData< Data >( historyEvent );

			// The singular title is used only for exactly one remark. Null or empty Text gets the
			// plural.
			return data?.Text?.Length == 1 ? "Error on removing remark from reservation." : "Error on removing remarks from reservation.";
		}

		public override string ShowDetails( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData< Data >( historyEvent );
			if( data == null ) return null;

			StringBuilder sb = new StringBuilder();

			// Remarks are listed only when at least one exists, under a header worded by the
			// count.
			if( data.Text?.Length > 0 )
			{
				sb.AppendLine( data.Text.Length == 1 ? "Cannot remove the following remark:" : "Cannot remove the following remarks:" );
				foreach( var remark in data.Text )
				{
					sb.Append( '\t' ).AppendLine( remark );
				}
			}

			// The error line comes last and has no trailing newline. If there are no remarks and
			// no error, the result is an empty string.
			if( !string.IsNullOrWhiteSpace( data.Error ) )
				sb.AppendFormat( "Error: {0}", data.Error );

			return sb.ToString();
		}
	}
}

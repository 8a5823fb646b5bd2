/*
 * Records an info-class history event confirming that remarks were removed from a reservation,
 * together with how the GDS action ended. Record and RecordAsync store the remark texts and the
 * GdsActionEndEnum value. ShowTitle words the message by the remark count. ShowDetails lists the
 * remarks and then adds a line describing the ending.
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
	public class HistoryItemRemoveRemarkActionOk : HistoryItemBase
	{
		public class Data
		{
			public string[] Text { get; set; }
			public GdsActionEndEnum ActionEnd { get; set; }
		}

		const int Id = 5172;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemRemoveRemarkActionOk() : base( Id, WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.None ) { }

		public static void Record( DataContext context, GdsSession gdsSession, string[] text, GdsActionEndEnum actionEnd )
		{
			FastRecord( context, Id, ItemClass, gdsSession, new Data
			{
				Text = text,
				ActionEnd = actionEnd
			} );
		}

		public static Task RecordAsync( DataContext context, GdsSession gdsSession, string[] text, GdsActionEndEnum actionEnd, CancellationToken ct = default)
		{
			return FastRecordAsync( context, Id, ItemClass, gdsSession, new Data
			{
				Text = text,
				ActionEnd = actionEnd
			} , ct);
		}

		public override string ShowTitle( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData< Data >( historyEvent );
			// The singular title is used only for exactly one remark. Null or empty Text gets the
			// plural.
			return data?.Text?.Length == 1 ? "The remark is removed from reservation." : "The remarks are removed from reservation.";
		}

		public override string ShowDetails( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData< Data >( historyEvent );
			if( data == null ) return null;

			StringBuilder sb = new StringBuilder();

			// One remark is printed inline, and several are printed under a header, one per
			// tab-indented line. Null or empty Text adds nothing.
			if( data.Text?.Length == 1 )
			{
				sb.Append( "Remark: " ).AppendLine( data.Text[ 0 ] );
			}
			else if( data.Text?.Length > 1 )
			{
				sb.AppendLine( "Remarks:" );
				foreach( var remark in data.Text )
				{
					sb.Append( '\t' ).AppendLine( remark );
				}
			}

			// Only ER and E add an ending line. Any other ActionEnd value adds nothing, so the
			// details may hold only the remark list or be empty.
			switch( data.ActionEnd )
			{
				case GdsActionEndEnum.ER:
					sb.AppendLine( "Changes are committed and the reservation is successfully re-read." );
					break;
				case GdsActionEndEnum.E:
					sb.AppendLine( "Changes are committed and reservation is closed." );
					break;
			}

			return sb.ToString();

		}
	}
}

/*
 * Records an info-class history event listing remarks that would have been removed from a
 * reservation if dry run mode had not blocked it. Record and RecordAsync store the remark texts as
 * given. ShowTitle picks singular or plural wording, and ShowDetails lists the remarks.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemRemoveRemarkActionDryRun : HistoryItemBase
	{
		public class Data
		{
			public string[] Text { get; set; }
		}

		const int Id = 5174;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemRemoveRemarkActionDryRun() : base( Id, WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.None ) { }

		public static void Record( DataContext context, GdsSession gdsSession, string[] text )
		{
			FastRecord( context, Id, ItemClass, gdsSession, new Data
			{
				Text = text
			} );
		}

		public static Task RecordAsync( DataContext context, GdsSession gdsSession, string[] text, CancellationToken ct = default)
		{
			return FastRecordAsync( context, Id, ItemClass, gdsSession, new Data
			{
				Text = text
			} , ct);
		}

		public override string ShowTitle( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData< Data >( historyEvent );

			// The singular wording is used only for exactly one remark. Null or empty Text gets
			// the plural sentence.
			return data?.Text?.Length == 1 ? "The remark should removed from reservation but was ignored due to dry run mode." : "The remarks should be removed from reservation but was ignored due to dry run mode.";
		}

		public override string ShowDetails( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData< Data >( historyEvent );
			if( data == null )
				return null;

			StringBuilder sb = new StringBuilder();

			// One remark is printed inline after "Remark: ". Two or more get a header and one
			// tab-indented line each. Null or empty Text leaves the builder empty, so an empty
			// string is returned.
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

			return sb.ToString();

		}
	}
}

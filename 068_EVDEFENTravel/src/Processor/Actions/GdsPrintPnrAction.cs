/*
 * Prints the current PNR through the GDS session and records a success or error history item. The
 * action has no configurable properties.
 */
using System;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using System.Threading.Tasks;
using System.Threading;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions {
	public class GdsPrintPnrAction : GdsActionBase {

		public GdsPrintPnrAction()
			: base(typeof(ActionResultAnswer), false, "Print PNR") {
		}

		public override bool HasProperties {
			get { return false; }
		}

		protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct) {
			// Only the session's boolean result decides between a Complete state with success
			// history and an Error state with error history.
			if ((await session.PrintPnrAsync(context, ct).ConfigureAwait(false))) {
				await HistoryItemGdsPrintPnrActionOk.RecordAsync(context, session, ct).ConfigureAwait(false);
				return ActionStateEnum.Complete;
			} else {
				await HistoryItemGdsPrintPnrActionError.RecordAsync(context, session, ct).ConfigureAwait(false);
				return ActionStateEnum.Error;
			}
		}
	}
}

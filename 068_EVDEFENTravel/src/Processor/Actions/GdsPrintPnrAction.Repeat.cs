using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
	/// <summary>
	/// Выводит PNR в системе в виде текста.
	/// </summary>
	public class GdsPrintPnrAction : GdsActionBase
	{
		/// <inheritdoc />
		public GdsPrintPnrAction() : base(typeof(ActionResultAnswer), false, "Print PNR") { }

		/// <inheritdoc />
		public override bool HasProperties => false;

		/// <inheritdoc />
		protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			// Success is only the boolean from the session; no printed text is kept here.
			if (await session.PrintPnrAsync(context, ct).ConfigureAwait(false))
			{
				HistoryItemGdsPrintPnrActionOk.Record(context, session);
				return ActionStateEnum.Done; // Это чтобы действия продолжались
			}
			// Чтобы не продолжать паттерны дальше в ошибочном состоянии
			HistoryItemGdsPrintPnrActionError.Record(context, session);
			// Failed stops the following patterns so they do not run on a PNR that could not be
			// displayed.
			return ActionStateEnum.Failed;
		}
	}
}

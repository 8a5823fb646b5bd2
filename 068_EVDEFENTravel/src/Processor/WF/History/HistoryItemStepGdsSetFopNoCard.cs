/*
 * Records and renders an error event raised when a FOP step cannot load the corporate card it is
 * configured with. RecordAsync takes the card id from the step itself, stores it with the step id,
 * and returns the created event from the base RecordAsync. The title shows that id, and the
 * details point the reader to the step's settings by its title, resolved from the event's scheme.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
	/// <summary>
	/// История -> не найдена карта с таким номером. 
	/// </summary>
	public class HistoryItemStepGdsSetFopNoCard : HistoryItemStepBase
	{
		/// <summary>
		/// Shared by the constructor and RecordAsync, so the stored event maps to this class.
		/// </summary>
		private const int Id = 3130;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		/// <summary>
		/// Constructor of activator
		/// </summary>
		public HistoryItemStepGdsSetFopNoCard() : base(Id, ItemClass) { }


		public class Data : DataBase
		{
			public Guid CardId { get; set; }
		}

        /// <summary>
        /// Записывает факт события в историю
        /// </summary>
        public static Task<HistoryEvent> RecordAsync(
            DataContext context,
            GdsSession gdsSession,
            StepGdsSetFopAction step,
            CancellationToken ct = default)
        {
            // CardId is not a separate argument; it is read from step.CardId, so the logged id is
            // the one configured on the step.
            var data = new Data
			{
				StepId = step.Id,
                CardId = step.CardId
			};

			return RecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

        /// <summary>
        /// Текст записи в истории
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // If the payload is missing, data?.CardId is null and the quotes come out empty.
            return $"Cannot load corporate card with id \"{data?.CardId}\"";
        }
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The step title is resolved at render time from the event's scheme. A null payload
            // gives a null title.
            var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

            return $"Check the settings of the \"{stepTitle}\" scheme stage";
        }
    }
}

using System;
using System.Collections.Generic;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	/// <summary>
	/// Исключительная ситуация при попытке найти более дешевую цену
	/// </summary>
	public class HistoryItemFindLowestValueException : HistoryItemBase
	{
		/// <summary>
		/// ID
		/// </summary>
		private const int Id = 4111;
		/// <summary>
		/// Class
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		/// <summary>
		/// Constructor
		/// </summary>
		public HistoryItemFindLowestValueException()
			: base(Id, WorkHistoryItemClassEnum.Error)
		{
		}

		/// <summary>
		/// Record in history
		/// </summary>
		/// <param name="context"></param>
		/// <param name="gdsSession">GDS session</param>
		/// <param name="ex">Exception</param>
		public static void Record(DataContext context, GdsSession gdsSession, Exception ex)
		{
			// Only the outer record carries the GDS. Inner records leave it at its default.
			var data = new Data
			{
				Gds = gdsSession.GDSType,
				ExceptionType = ex.GetType().Name,
				Source = ex.Source,
				Message = ex.Message,
				Stack = ex.StackTrace,
			};

			var innerExeption = ex.InnerException;
			var stackData = data;
			while (innerExeption != null)
			{
				stackData.InnerExceptionData = new Data
				{
					ExceptionType = innerExeption.GetType().Name,
					Source = innerExeption.Source,
					Message = innerExeption.Message,
					Stack = innerExeption.StackTrace
				};
				stackData = stackData.InnerExceptionData;
				innerExeption = innerExeption.InnerException;
			}

			FastRecord(context, Id, WorkHistoryItemClassEnum.Error, gdsSession, data);
		}

		/// <summary>
		/// Returns Title if available on this items level
		/// </summary>
		/// <param name="context"></param>
		/// <param name="historyEvent">History event</param>
		/// <returns>string title</returns>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Exception while trying to get lowest price";
		}


		/// <summary>
		/// Returns Details if available
		/// </summary>
		/// <param name="context"></param>
		/// <param name="historyEvent">History event</param>
		/// <returns>string details</returns>
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var lData = GetData<Data>(historyEvent);
			if (lData == null) return null;

			// Only types and messages are shown here. Source and stack are recorded but not
			// displayed.
			var details = lData.ExceptionType + ": " + lData.Message;
			lData = lData.InnerExceptionData;
			int level = 0;
			while (lData != null)
			{
				level++;
				// The padding adds one tab per nesting level after the line break: level 1 gives
				// "\r\n\t" and level 2 gives "\r\n\t\t".
				details += "\r\n".PadRight(2 + level, '\t');
				details += lData.ExceptionType + ": " + lData.Message;
				lData = lData.InnerExceptionData;
			}
			// The header uses "\n" while the nested lines use "\r\n", so the output mixes line
			// endings.
			return "Exception:\n" + details;
		}

		/// <summary>
		/// Record data structure
		/// </summary>
		public class Data
		{
			/// <summary>
			/// GDS
			/// </summary>
			public GdsEnum Gds { get; set; }
			/// <summary>
			/// Exception type
			/// </summary>
			public string ExceptionType { get; set; }
			/// <summary>
			/// Stack trace source
			/// </summary>
			public string Source { get; set; }
			/// <summary>
			/// Message
			/// </summary>
			public string Message { get; set; }
			/// <summary>
			/// Stack trace
			/// </summary>
			public string Stack { get; set; }

			/// <summary>
			/// Inner exception data
			/// </summary>
			public Data InnerExceptionData { get; set; }
		}
	}
}

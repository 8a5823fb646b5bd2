using System;
using System.Collections.Generic;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	/// <summary>
	/// Исключительная ситуация при попытке найти более дешевую цену
	/// </summary>
	public class HistoryItemFindBetterValueUncontrolledException : HistoryItemBase
	{
		/// <summary>
		/// ID
		/// </summary>
		private const int Id = 4013;
		/// <summary>
		/// Class
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		/// <summary>
		/// Constructor
		/// </summary>
		public HistoryItemFindBetterValueUncontrolledException()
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
			// Only the type's short name is kept, without its namespace, to make the stored record
			// readable text.
			var data = new Data
			{
				ExceptionType = ex.GetType().Name,
				Source = ex.Source,
				Message = ex.Message,
				Stack = ex.StackTrace,
			};

			// The inner-exception chain is copied into nested Data objects so that the whole cause
			// chain survives serialization.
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

			// The stored class is the Uncontrolled literal, matching the constructor, rather than
			// the ItemClass constant.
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
			// The title needs no payload, so it renders even when the data cannot be read.
			return "Exception while trying to get better price";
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

			var sb = new StringBuilder();

			sb.AppendLine("Requires intervention in the system code. It is likely that the bug is already being worked on, but please report this bug to the developers.");
			sb.AppendLine().AppendLine("Exception details:");

			int level = 0;

			var stackData = lData;

			// Each level of nesting indents by four more spaces, so level 2 lines start with 8
			// spaces. The outermost exception has no indent.
			while (stackData != null)
			{
				addException(stackData, level);
				level++;
				stackData = stackData.InnerExceptionData;
			}


			return sb.ToString();

			void addException(Data data1, int level)
			{
				// A null Source line is skipped entirely, and a blank stack omits the whole
				// "Stack:" block.
				if (data1.Source != null)
				{
					if (level > 0) sb.Append(' ', 4 * level);
					sb.AppendLine(data1.Source);
				}
				if (level > 0) sb.Append(' ', 4 * level);
				sb.Append(data1.ExceptionType).Append(": ").AppendLine(data1.Message);
				if (!string.IsNullOrWhiteSpace(data1.Stack))
				{
					if (level > 0) sb.Append(' ', 4 * level);
					sb.AppendLine("Stack:");
					// The stack is indented line by line because its later lines would otherwise
					// fall back to the left margin.
					sb.AppendLine(data1.Stack.IndentAllLines(4 * level, ' '));
				}
			}
		}

		/// <summary>
		/// Record data structure
		/// </summary>
		public class Data
		{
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

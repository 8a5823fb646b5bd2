/*
 * Base for workflow step history entries: it passes the event number and class to HistoryItemBase,
 * and its DataBase carries the step id and resolves a readable step title from a scheme.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History.WF;

public abstract class HistoryItemStepBase : HistoryItemBase
{
	/// <summary>
	///   Создает экземпляр класса <see cref = "HistoryItemStepBase" />.
	/// </summary>
	protected HistoryItemStepBase(Int32 number, WorkHistoryItemClassEnum eventClass) : base(number, eventClass)
	{

	}

	public class DataBase
	{
		public Guid StepId;
		private String? _title;

		/// <summary>
		/// A null scheme always gives "StepId:" text, even after a title has been cached. With a
		/// scheme, the first lookup is cached, including the fallback for a step that cannot be
		/// found.
		/// </summary>
		public String GetTitle(Scheme? scheme)
		{
			if (scheme == null) return $"StepId:{StepId}";

			if (_title != null) return _title;

			_title = scheme.FindStep(StepId)?.Title ?? $"StepId:{StepId}";
			return _title;
		}
	}
}

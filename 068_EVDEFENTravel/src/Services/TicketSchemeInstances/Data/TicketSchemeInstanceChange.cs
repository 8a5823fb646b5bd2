using System;
using EVDEFEN.Processor;

namespace EVDEFEN.Travel.Services.TicketSchemeInstances.Data
{
	/// <summary>
	/// A state change of a ticket's or EMD's scheme instance, with its reloaded monitor row when
	/// the new state is one that shows in the monitor.
	/// </summary>
	public class TicketSchemeInstanceChange
	{
		public Guid SchemeInstanceId { get; set; }

		/// <summary>
		/// In UTC; the offset is dropped.
		/// </summary>
		public DateTime ChangeTime { get; set; }

		public WorkItemStateEnum NewState { get; set; }

		/// <summary>
		/// Null until the row is reloaded, and left null for not started and planned runs.
		/// </summary>
		public TicketSchemeInstanceMonitorItem MonitorItem { get; set; }

		public TicketSchemeInstanceChange(Guid schemeInstanceId, DateTimeOffset changeTime, WorkItemStateEnum newState)
		{
			SchemeInstanceId = schemeInstanceId;
			ChangeTime = changeTime.UtcDateTime;
			NewState = newState;
		}
	}
}

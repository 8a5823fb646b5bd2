using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Tasks
{
	/// <summary>
	/// Background task class for delayed object update in the GDS
	/// </summary>
	public class DelayedObjectUpdateTask : TaskBase
	{
		#region Constructors

		public DelayedObjectUpdateTask()
			: base(typeof(DelayedObjectUpdateAction))
		{
			// The action data type must be set explicitly
		}

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Task watchdog limit
		/// </summary>
		public override int WatchdogLimitSeconds => 1800;

		/// <summary>
		/// Copied by name into DelayedObjectUpdateAction.FullIds.
		/// </summary>
		[TaskActionMapping]
		public string[] FullIds { get; set; }

		public override string Description => "Delayed GDS object update";

		#endregion Public Properties
	}
}

/*
 * Refreshes objects in the background by loading each id in FullIds through ObjectFabric, one at a
 * time. Each load runs in its own child DataContext with the cache hint AnyORandUpdate, and that
 * context is disposed after the load. The first exception stops the loop, is logged and gives
 * Error. Completed means every id was loaded, which is immediate for an empty array.
 */
using System;
using BrivoLio;
using EVDEFEN.Messaging;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using System.Threading.Tasks;
using System.Threading;

namespace EVDEFEN.Travel.Tasks
{
	/// <summary>
	/// Action that updates object (GDS office) in background
	/// </summary>
	public class DelayedObjectUpdateAction : WatchdogActionBase
	{
		#region Public Properties

		public string[] FullIds { get; set; }

		#endregion Public Properties

		#region Constructors

		public DelayedObjectUpdateAction()
			: base(typeof(TaskActionResultAnswer))
		{
		}

		#endregion Constructors

		#region Protected Properties

		protected override string DefaultTitle => "GDS object delayed update";

		#endregion Protected Properties

		#region Public Methods

		public override bool HasProperties => true;

		/// <summary>
		/// Asynchronously run main action
		/// </summary>
		/// <param name="result">ActionResultAnswer</param>
		/// <param name="context">DataContext</param>
		/// <param name="ct">Cancellation</param>
		public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
		{
			try
			{
				foreach (var fullid in FullIds)
				{
					// A separate child context per id keeps the cache hint from changing the
					// caller's context.
					var innerContext = new DataContext(context, false, false, null);
					try
					{
						innerContext.CacheUse = CacheUseHint.AnyORandUpdate;

						var obj = await ObjectFabric.GetObjectAsync(fullid, innerContext, false, ct).ConfigureAwait(false);

						_logger.Debug("Object with fullid {FullId} successfully updated", fullid);
					}
					finally
					{
						// Disposal happens in finally, so the child context is released even when
						// the load throws.
						if (innerContext is not null)
							await innerContext.DisposeAsync();
					}
				}

				return ActionStateEnum.Completed;
			}
			catch (Exception e)
			{
				_logger.Error(e, "Delayed GDS object update task EXCEPTION");
			}

			return ActionStateEnum.Error;
		}

		#endregion Public Methods

		#region Private Methods

		private static Serilog.ILogger _logger = Serilog.Log.Logger.ForContext(typeof(DelayedObjectUpdateAction));

		#endregion Private Methods
	}
}

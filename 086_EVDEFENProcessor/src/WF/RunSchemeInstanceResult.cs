using System;

namespace EVDEFEN.Processor.WF
{
	/// <summary>
	/// Result of starting a scheme instance.
	/// </summary>
	public class RunSchemeInstanceResult
	{
		/// <summary>
		/// Successful result constructor.
		/// </summary>
		public RunSchemeInstanceResult(RunSchemeInstanceResultEnum status, Guid instanceOrTaskId, int[] appliedTags, int[] removedTags, TagValidationResult tagValidation)
		{
			// Error results must carry a message, so they have to go through the error
			// constructor.
			if (status == RunSchemeInstanceResultEnum.Error)
				throw new InvalidOperationException("Use error constructor instead");

			Status = status;
			// The id means a task id only for queued starts; for every other status it is an
			// instance id, and the other field stays null.
			if (status == RunSchemeInstanceResultEnum.Queued)
				TaskId = instanceOrTaskId;
			else
				InstanceId = instanceOrTaskId;
			AppliedTags = appliedTags;
			RemovedTags = removedTags;
			TagValidation = tagValidation;
		}

		/// <summary>
		/// Error result constructor.
		/// </summary>
		public RunSchemeInstanceResult(string error, TagValidationResult tagValidation, bool emailCreated = false, Guid? instanceId = null)
		{
			// An error result may still carry an instance id when the failure happened after the
			// instance existed.
			Status = RunSchemeInstanceResultEnum.Error;
			Error = error;
			TagValidation = tagValidation;
			EmailCreated = emailCreated;
			InstanceId = instanceId;
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public RunSchemeInstanceResult()
		{
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		public RunSchemeInstanceResult(RunSchemeInstanceResult runSchemeInstanceResult, bool emailCreated)
		{
			Status = runSchemeInstanceResult.Status;
			InstanceId = runSchemeInstanceResult.InstanceId;
			TaskId = runSchemeInstanceResult.TaskId;
			Error = runSchemeInstanceResult.Error;
			AppliedTags = runSchemeInstanceResult.AppliedTags;
			RemovedTags = runSchemeInstanceResult.RemovedTags;
			TagValidation = runSchemeInstanceResult.TagValidation;
			// The flag only accumulates: a copy can set it but never clear it.
			EmailCreated = emailCreated || runSchemeInstanceResult.EmailCreated;
		}

		/// <summary>
		/// Result status.
		/// </summary>
		public RunSchemeInstanceResultEnum Status { get; init; }

		/// <summary>
		/// Scheme instance id.
		/// </summary>
		public Guid? InstanceId { get; init; }

		/// <summary>
		/// Queued task id.
		/// </summary>
		public Guid? TaskId { get; init; }

		/// <summary>
		/// Error message.
		/// </summary>
		public string Error { get; init; }

		/// <summary>
		/// Applied tags.
		/// </summary>
		public int[] AppliedTags { get; init; }

		/// <summary>
		/// Removed tags.
		/// </summary>
		public int[] RemovedTags { get; init; }

		/// <summary>
		/// Tag validation result.
		/// </summary>
		public TagValidationResult TagValidation { get; init; }

		/// <summary>
		/// Email was created.
		/// </summary>
		public bool EmailCreated { get; init; }
	}

	/// <summary>
	/// Result of starting a scheme instance with the instance itself.
	/// </summary>
	public class RunSchemeInstanceResultExt : RunSchemeInstanceResult
	{
		/// <summary>
		/// Successful result constructor.
		/// </summary>
		public RunSchemeInstanceResultExt(SchemeInstance instance, bool created, int[] appliedTags, int[] removedTags, TagValidationResult tagValidation)
			: base(created ? RunSchemeInstanceResultEnum.Created : RunSchemeInstanceResultEnum.Started, instance.GuidId, appliedTags, removedTags, tagValidation)
		{
			// The status is derived from created: true gives NewInstance, false gives
			// ExistingInstance, so this type never reports Queued on success.
			Instance = instance;
		}

		/// <summary>
		/// Error result constructor.
		/// </summary>
		public RunSchemeInstanceResultExt(string error, TagValidationResult tagValidation, Guid? instanceId = null)
			: base(error, tagValidation, false, instanceId)
		{
		}

		/// <summary>
		/// Scheme instance.
		/// </summary>
		public SchemeInstance Instance { get; }
	}
}

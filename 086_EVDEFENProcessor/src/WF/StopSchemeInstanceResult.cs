/*
 * Reports the outcome of stopping a scheme instance. A success result stores the id as TaskId when
 * queued, otherwise as InstanceId. An error result carries a message, and a copy can add the
 * EmailCreated flag. Properties are init-only, so results are changed only by building a new one
 * through the copy constructor.
 */
using System;
using System.Text.Json.Serialization;

namespace EVDEFEN.Processor.WF
{
    public class StopSchemeInstanceResult
    {
        /// <summary>
        /// An Error status is refused here and must use the error constructor. For example, Queued
        /// with id X sets TaskId to X and leaves InstanceId null.
        /// </summary>
        public StopSchemeInstanceResult(StopSchemeInstanceResultEnum status, Guid instanceOrTaskId, string schemeId, string schemeName, int[] appliedTags, int[] removedTags, TagValidationResult tagValidation)
        {
            if (status == StopSchemeInstanceResultEnum.Error)
                throw new InvalidOperationException("Use error constructor instead");
            Status = status;
            if(status == StopSchemeInstanceResultEnum.Queued)
                TaskId = instanceOrTaskId;
            else InstanceId = instanceOrTaskId;
            SchemeId = schemeId;
            SchemeName = schemeName;
            AppliedTags = appliedTags;
            RemovedTags = removedTags;
            TagValidation = tagValidation;
        }
        
        /// <summary>
        /// Status is always Error, and InstanceId is optional.
        /// </summary>
        public StopSchemeInstanceResult(string error, TagValidationResult tagValidation, Guid? instanceId = null, bool emailCreated = false)
        {
            Status = StopSchemeInstanceResultEnum.Error;
            Error = error;
            TagValidation = tagValidation;
            InstanceId = instanceId;
            EmailCreated = emailCreated;
        }

        public StopSchemeInstanceResult()
        {
        }

        /// <summary>
        /// Copies every property. EmailCreated becomes true if either the argument or the source
        /// has it, so the copy never clears it. The tag arrays are shared with the source, not
        /// copied.
        /// </summary>
        public StopSchemeInstanceResult(StopSchemeInstanceResult stopSchemeInstanceResult, bool emailCreated)
        {
            Status = stopSchemeInstanceResult.Status;
            InstanceId = stopSchemeInstanceResult.InstanceId;
            TaskId = stopSchemeInstanceResult.TaskId;
            SchemeId = stopSchemeInstanceResult.SchemeId;
            SchemeName = stopSchemeInstanceResult.SchemeName;
            Error = stopSchemeInstanceResult.Error;
            AppliedTags = stopSchemeInstanceResult.AppliedTags;
            RemovedTags = stopSchemeInstanceResult.RemovedTags;
            TagValidation = stopSchemeInstanceResult.TagValidation;
            EmailCreated = emailCreated || stopSchemeInstanceResult.EmailCreated;
        }
        
        public StopSchemeInstanceResultEnum Status { get; init; }
        public Guid? InstanceId { get; init; }
        public Guid? TaskId { get; init; }

        public string SchemeId { get; init; }
        public string SchemeName { get; init; }
        
        public string Error { get; init; }

        public int[] AppliedTags { get; init; }
        public int[] RemovedTags { get; init; }
        public TagValidationResult TagValidation { get; init; }
        /// <summary>
        /// Left out by both System.Text.Json and Newtonsoft.Json, so the flag is never written to
        /// JSON by either.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool EmailCreated { get; init; }
    }

}

/*
 * Describes one exit of a step: its label, position, success flag, optional notification and the
 * Id of the step it leads to. NextStep resolves that Id within a scheme and keeps the step it
 * finds.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using BelbeRix.Similar;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.WF
{
    [DataContract]
    public class StepLink : ISimilarity
    {
        public StepLink()
        {
        }

        /// <summary>
        /// Label, Position and IsOk have protected setters, so outside code sets them only through
        /// this constructor or deserialization.
        /// </summary>
        public StepLink(string label, ExitPositionEnum position, bool isOk, ProcessingNotification notification = null)
        {
            Label = label;
            Position = position;
            IsOk = isOk;
            Notification = notification;
        }

        [DataMember(Name = "label"), Similar]
        public string Label { get; protected set; }

        [DataMember(Name = "position")]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        [Similar]
        public ExitPositionEnum Position { get; protected set; }

        [DataMember(Name = "nextStep"), Similar]
        public Guid NextStepId { get; set; }

        [DataMember(Name = "isOk"), Similar]
        public bool IsOk { get; protected set; }

        [DataMember, Similar]
        public ProcessingNotification Notification { get; set; }

        private Step _nextStep;
        /// <summary>
        /// The first non-null result is cached. A null scheme or unknown Id leaves the cache empty,
        /// so the lookup is retried later. Once found, later changes to NextStepId or a different
        /// scheme argument return the same step.
        /// </summary>
        public Step NextStep(Scheme scheme) => _nextStep ??= scheme?.FindStep(NextStepId);

        public virtual bool IsSimilar(object otherItem) => SimilarAttribute.IsSimilar(this, otherItem);

        public virtual string[] GetDifferences(object otherItem) => SimilarAttribute.GetDifferences(this, otherItem);

        public ChangeBase GetChanges(object oldItem) => SimilarAttribute.GetChanges(this, oldItem);
    }

}

/*
 * Abstract base for carrier rules built on a filter condition, adding a serializable validity
 * window and an active flag.
 */
using System;
using System.Runtime.Serialization;
using BrivoLio;
using EVDEFEN.Processor;

namespace EVDEFEN.Travel.Processor
{
	public abstract class CarrierRuleBase : EVDEFEN.Processor.Rules.Rule
	{
		public CarrierRuleBase(ICondition filter)
			: base(filter) { }

		[DataMember]
		public DateTime? ValidFrom { get; set; }

		[DataMember]
		public DateTime? ValidTo { get; set; }

		[DataMember]
		public bool IsActive { get; set; }
	}
}

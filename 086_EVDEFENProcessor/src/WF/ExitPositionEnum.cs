using System.Runtime.Serialization;

namespace EVDEFEN.Processor.WF{
		/// <summary>
		/// Exit position of line on Rectangle-step.
		/// </summary>
		[DataContract()]
		public enum ExitPositionEnum{
			 /// <summary>
			 /// Serialized as single letters, so the EnumMember values must stay unchanged for
			 /// stored layouts.
			 /// </summary>
			 [EnumMember ( Value = "B")]
			Bottom=0,
			[EnumMember( Value ="L")]
			Left=1,
			[EnumMember( Value = "R")]
			Right=2,
		}
}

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
			// the names below are used by callers in this tree
			Down = 3,
			TopRight = 4,
			BottomRight = 5,
			Ok = 6,
			NoExit = 7,
			Error = 8,
			RightTop = 9,
			RightBottom = 10,
			Forward = 11,
			Backward = 12,
			Succeeded = 13,
			Failed = 14,
			Out4 = 15,
			Out3 = 16,
			Success = 17,
			Fatal = 18,
			Fail = 19,
			Next = Bottom,
		}
}

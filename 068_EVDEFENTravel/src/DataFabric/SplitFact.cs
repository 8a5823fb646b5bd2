/*
 * Holds one split record (target, time, who split it and a checked flag), which Json.NET builds
 * through the annotated constructor. The parameterless constructor starts with an empty SplitTo,
 * no time and no SplitBy.
 */
#region Using

using System;
using Newtonsoft.Json;

#endregion

namespace EVDEFEN.Travel.DataFabric
{
	public class SplitFact
	{
		[JsonConstructor]
		public SplitFact(string splitTo, DateTime? splitTime, string splitBy = null, bool isChecked = false)
		{
			SplitTo = splitTo;
			SplitTime = splitTime;
			SplitBy = splitBy;
			IsChecked = isChecked;
		}

		public SplitFact()
			: this("", null, null, false)
		{
		}
		public string SplitTo { get; set; }
		public DateTime? SplitTime { get; set; }
		public string SplitBy { get; set; }
		public bool IsChecked { get; set; }

	}
}

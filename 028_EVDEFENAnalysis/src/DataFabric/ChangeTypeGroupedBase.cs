/*
 * Abstract base for a result grouped by change type, filled from a key dictionary and a value.
 */
using System.Collections.Generic;


namespace EVDEFEN.Analysis.DataFabric
{
	public abstract class ChangeTypeGroupedBase
	{
		public string ChangeType { get; set; }

		public abstract void SetValue(Dictionary<string, string> key, object obj);
		public abstract string AggregateFunction { get; }
	}

}

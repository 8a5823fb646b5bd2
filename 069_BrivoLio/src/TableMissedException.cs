/*
 * Signals that no table could be resolved, naming either the object type or the table.
 */
using System;

namespace BrivoLio
{
	public class TableMissedException : Exception
	{
		public TableMissedException(Type objType)
			: base($"Cannot determine table for object type '{objType.FullName}'")
		{
		}

		public TableMissedException(string tableName)
			: base($"Cannot determine table '{tableName}'")
		{
		}
	}
}

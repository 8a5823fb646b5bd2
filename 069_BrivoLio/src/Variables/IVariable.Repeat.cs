/*
 * Declares a read-only contract for a variable: its name, source, scope, type, descriptive text
 * and two arrays of required types.
 */
using System;
using BrivoLio.Definitions;
using BrivoLio.Instances.Context;
using BrivoLio.TextTemplates;
using BrivoLio.VariableStores;


namespace BrivoLio.Variables {
	public interface IVariable {
		string Name { get; }
		IVariableSource Source { get; }
		BrivoLio.TextTemplates.VariableScope Scope { get; }
		VariableType Type { get; }
		string Description { get; }
		string Order { get; }
		string Title { get; }
		string Example { get; }
		/// <summary>
		/// These arrays hold System.Type values, which is why System is imported.
		/// </summary>
		Type[] RequiredPreviousStageTypes { get; }
		Type[] RequiredPreviousConditionTypes { get; }
	}
}

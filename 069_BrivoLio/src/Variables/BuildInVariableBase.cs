/*
 * Abstract base for built-in variables. The constructor fixes the name, source, scope and type.
 * Subclasses supply the description and may override the required previous stage and condition
 * types, which default to empty arrays.
 */
using Newtonsoft.Json;
using BrivoLio.TextTemplates;

namespace BrivoLio.Variables;

public abstract class BuildInVariableBase : IVariable
{
	public abstract string? Description { get; }

	protected BuildInVariableBase(string name, IVariableSource source, VariableScope scope, VariableType type)
	{
		Name = name;
		BuildInSource = source;
		Scope = scope;
		Type = type;
	}

	public string Name { get; }

	private IVariableSource BuildInSource { get; set; }

	/// <summary>
	/// Each read calls SetParentVariable on the stored source with this variable and returns that
	/// call's result, not the private field itself.
	/// </summary>
	public IVariableSource Source => BuildInSource.SetParentVariable(this);

	public VariableScope Scope { get; }

	public VariableType Type { get; }

	public string? Order { get; }

	public string? Title { get; }

	public string? Example { get; }

    public virtual Type[] RequiredPreviousStageTypes => Array.Empty<Type>();
    public virtual Type[] RequiredPreviousConditionTypes => Array.Empty<Type>();
    public bool HasCloseTag { get; }
}

/*
 * Variable source that returns its fixed DefaultValue whatever the context or scope object, both
 * synchronously and asynchronously. It always reports itself as not empty and as updating always,
 * and its check does nothing.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;
using BrivoLio.TextTemplates;

namespace BrivoLio.Variables;

public class DefaultStringVariableSource: VariableSourceBase<PersistentObject, string> {
    /// <summary>
    /// Passes the description "Default value variable" and true as the second base argument.
    /// </summary>
    public DefaultStringVariableSource() : base("Default value variable", true) { }

	public DefaultStringVariableSource(string defaultValue): this()
	{
		DefaultValue = defaultValue;
	}

	[DataMember]
	public string? DefaultValue { get; set; }

	protected override string OnGetValue(DataContext context, PersistentObject scopeObject) {
		return DefaultValue;
	}

	protected override Task<string?> OnGetValueAsync(DataContext context, PersistentObject scopeObject, CancellationToken ct) {
		return Task.FromResult(DefaultValue);
	}

	public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.Always;

	/// <summary>
	/// This holds even when DefaultValue is null, so CustomVariable's save never swaps this source
	/// for an older record's JSON.
	/// </summary>
	public override bool IsEmpty => false;

	public override Task OnCheckAsync(DataContext context, CancellationToken ct) {
		return Task.CompletedTask;
	}
}

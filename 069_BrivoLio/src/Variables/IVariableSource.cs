/*
 * Describes a variable source that templates read from and write to. Values are fetched or stored
 * either for a single scope object or for an object array, and are rendered to text in an
 * OutputTypeEnum format. Most operations come as a synchronous and asynchronous pair taking
 * DataContext first, with the async form adding a CancellationToken.
 */
namespace BrivoLio.Variables;

public interface IVariableSource
{
    string Description { get; }

    CheckError Error { get; }

    bool HasCloseTag { get; }

    string ParentVariableName { get; }

    Task CheckAsync(DataContext context, CancellationToken ct);

    /// <summary>
    /// Returns an IVariableSource, so the call can be chained into further calls on the result.
    /// </summary>
    IVariableSource SetParentVariable(IVariable variable);

    Type ScopeType { get;  }

    #region New API
    /// <summary>
    /// Returns the return type.
    /// </summary>
    Type ReturnType { get; }
    /// <summary>
    /// Returns the allowed usage scope for this variable.
    /// </summary>
    VariableScope AllowedVariableScope { get; }

    /// <summary>
    /// Internal method to get the value of a variable. 
    /// If refreshFromSource is <b>TRUE</b> the value is returned from the source, else it returns from the variable stored value.
    /// </summary>
    Task<object> GetValueAsync(DataContext context, object scopeObject, CancellationToken ct, bool refreshFromSource = false);

    Task<VariableStoredValue> StoreValueAsync(DataContext context, object scopeObject, object value, CancellationToken ct);

    /// <summary>
    /// Synchronous twin of GetValueAsync; refreshFromSource again defaults to false, reading the
    /// stored value unless told otherwise.
    /// </summary>
    object GetValue(DataContext context, object scopeObject, bool refreshFromSource = false);

    VariableStoredValue StoreValue(DataContext context, object scopeObject, object value);

    /// <summary>
    /// Array overload of StoreValue: takes several objects instead of one scope object and gives
    /// the same VariableStoredValue result.
    /// </summary>
    VariableStoredValue StoreValue(DataContext context, object[] objects, object value);

    Task<VariableStoredValue> StoreValueAsync(DataContext context, object[] objects, object value, CancellationToken ct);

    Task<object> GetValueAsync(DataContext context, object[] objects, CancellationToken ct, bool refreshFromSource = false);

    object GetValue(DataContext context, object[] objects, bool refreshFromSource = false);

    VariableUpdateStyleEnum UpdateStyle { get; }

    string ToHumanString(DataContext context, object scopeObject, OutputTypeEnum outType = OutputTypeEnum.Html);

    Task<string> ToHumanStringAsync(DataContext context, object scopeObject, CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.Html);

    /// <summary>
    /// Works from an object array plus an optional innerText that is null by default; output
    /// defaults to Html, as in ToHumanString.
    /// </summary>
    string ToHumanStringForTemplate(DataContext context, object[] data, OutputTypeEnum outType = OutputTypeEnum.Html, string innerText = null);
    Task<string> ToHumanStringForTemplateAsync(DataContext context, object[] data, CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.Html, string innerText = null);

    /// <summary>
    /// A settable flags value, so modifiers such as Uppercase and AmountOnly can be combined with
    /// bitwise OR.
    /// </summary>
    VariableModEnum Modifiers { get; set; }

    string Parameters { get; set; }

    bool ReadOnly { get; }

    object GetValueForTemplate(DataContext context, object[] data);
    Task<object> GetValueForTemplateAsync(DataContext context, object[] data, CancellationToken ct);
    /// <summary>
    /// Returns a bool, unlike StoreValue, which returns a VariableStoredValue.
    /// </summary>
    bool WriteData(DataContext context, object scopeObject, object value);
    Task<bool> WriteDataAsync(DataContext context, object scopeObject, object value, CancellationToken ct);

    bool IsEmpty { get; }

    bool IsUseScheme(Guid schemeGuid);

    Task<string> PreviewAsync(DataContext context, object[] data, CancellationToken ct);
    #endregion
}

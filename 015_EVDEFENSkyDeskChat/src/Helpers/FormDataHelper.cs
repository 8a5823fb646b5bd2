using System.Linq.Expressions;
using System.Reflection;
using EVDEFEN.SkyDesk.Chat.Attributes;
using EVDEFEN.SkyDesk.Chat.Enums;

namespace EVDEFEN.SkyDesk.Chat.Helpers;

/// <summary>
/// Helper for managing form data creation and validation.
/// </summary>
public static class FormDataHelper {
    /// <summary>
    /// Creates default data instance for a specific form type.
    /// Uses <see cref="FormDataAttribute"/> to determine data type and compiles a factory for it.
    /// </summary>
    public static object? CreateDefaultData(FormName formName) =>
        _dataFactories.TryGetValue(formName, out var factory) ? factory() : null;

    /// <summary>
    /// Checks if form has data type defined.
    /// </summary>
    public static bool HasDataType(FormName formName) => _dataFactories.ContainsKey(formName);

    /// <summary>
    /// This is built once, in the static initializer, by reflection over FormName; later lookups
    /// only read the dictionary and never rescan.
    /// </summary>
    private static readonly IReadOnlyDictionary<FormName, Func<object>> _dataFactories = CreateDataFactories();

    private static Dictionary<FormName, Func<object>> CreateDataFactories() {
        var dictionary = new Dictionary<FormName, Func<object>>();

        // A form name gets a factory only if its enum field has FormDataAttribute. Other names
        // make CreateDefaultData return null and HasDataType return false.
        foreach (var formName in Enum.GetValues<FormName>()) {
            var field = typeof(FormName).GetField(formName.ToString());
            var attribute = field?.GetCustomAttribute<FormDataAttribute>();
            if (attribute == null) {
                continue;
            }

            // Data types that lack a public parameterless constructor are skipped without error,
            // so they also count as having no data type.
            var parameterlessConstructor = attribute.DataType.GetConstructor(Type.EmptyTypes);
            if (parameterlessConstructor == null) {
                continue;
            }

            // A compiled `new T()` lambda avoids calling Activator or reflection each time default
            // data is created.
            var newExpression = Expression.New(parameterlessConstructor);
            var lambda = Expression.Lambda<Func<object>>(newExpression);
            dictionary[formName] = lambda.Compile();
        }

        return dictionary;
    }
}

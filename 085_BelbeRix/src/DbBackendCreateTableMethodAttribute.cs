/*
 * Marker attribute with no data, allowed at most once per method and inherited.
 */
namespace BelbeRix;

[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
public class DbBackendCreateTableMethodAttribute : Attribute {
} // class DbBackendCreateTableMethodAttribute

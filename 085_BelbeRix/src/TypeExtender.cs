/*
 * Builds a "FullName, AssemblyName" string for a type and tells whether a type is a closed
 * Nullable<T>.
 */
namespace BelbeRix;

public static class TypeExtender
{
    public static string GetFullName(this Type value)
    {
        return "{0}, {1}".FormatWith(value.FullName, value.Assembly.GetName().Name);
    }

    public static bool IsNullable(this Type type)
    {
        return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
    }
}

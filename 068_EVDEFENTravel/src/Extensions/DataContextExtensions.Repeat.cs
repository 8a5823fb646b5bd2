/*
 * Stores and reads objects in a DataContext under a key made of the type's full name and the id,
 * so equal ids of different types never collide.
 */
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.Extensions;

public static class DataContextExtensions
{
    public static bool TryGet<T>(this DataContext context, string id, out T result) where T : class
    {
        if (context == null)
        {
            result = default;
            return false;
        }

        // A value stored under this key but of another type gives null and false.
        result = context[GetKey<T>(id)] as T;
        return result != null;
    }

    public static void Add<T>(this DataContext context, string id, T value) where T : class
    {
        context[GetKey<T>(id)] = value;
    } 

    private static string GetKey<T>(string id) where T: class
    {
        return "{0}_{1}".FormatWith(typeof(T).FullName, id);
    }
}

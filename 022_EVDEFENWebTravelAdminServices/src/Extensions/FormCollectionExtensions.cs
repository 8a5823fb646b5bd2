/*
 * Reads one form field and converts it with the library Parse extension; a missing key or a field
 * that does not hold exactly one value throws instead of yielding a default.
 */
using Microsoft.AspNetCore.Http;
using BelbeRix;

namespace EVDEFEN.Web.TravelAdmin.Services.Extensions
{
    public static class FormCollectionExtensions
    {
        public static T Get<T>(this IFormCollection formCollection, string key)
        {
            var value = GetValue(formCollection, key);
            if (value == null) return default(T);
            return value.Parse<T>();
        }

        public static T Get<T>(this IFormCollection formCollection, string key, T defaultValue)
        {
            var value = GetValue(formCollection, key);
            // Unlike the one-argument overload, an empty string also falls back to the default
            // here instead of being parsed.
            return string.IsNullOrEmpty(value) ? defaultValue : value.Parse<T>();
        }

        private static string GetValue(IFormCollection formCollection, string key)
        {
            if (!formCollection.TryGetValue(key, out var value))
                throw new Exception($"Unable to get \"{key}\" value.");

            // Zero values, or two inputs posted under the same name, are rejected so that callers
            // get exactly one string.
            if (value.Count != 1)
                throw new Exception($"Incorrect or empty \"{key}\" value.");

            return value[0];
        }
    }
}

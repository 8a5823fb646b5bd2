/*
 * Reads one form field and parses it to the requested type. It fails when the key is absent or the
 * field carries anything but exactly one value.
 */
using Microsoft.AspNetCore.Http;

using BelbeRix;

namespace EVDEFEN.Web.TravelAdmin.Services.Extensions
{
    public static class FormCollectionExtensions
    {
        public static T Get<T>(this IFormCollection formCollection, string key)
        {
            string tempValue = GetValue(formCollection, key);
            if (tempValue == null)
                return default(T);

            return tempValue.Parse<T>();
        }

        /// <summary>
        /// An empty string also falls back to defaultValue here, whereas the other overload
        /// substitutes default(T) only for null.
        /// </summary>
        public static T Get<T>(this IFormCollection formCollection, string key, T defaultValue)
        {
            string tempValue = GetValue(formCollection, key);
            return (string.IsNullOrEmpty(tempValue)) ? defaultValue : tempValue.Parse<T>();
        }

        private static string GetValue(IFormCollection formCollection, string key)
        {
            if (!formCollection.TryGetValue(key, out var value))
                throw new Exception("Unable to get \"" + key + "\" value.");

            // A key posted more than once, or with no values, is rejected rather than silently
            // taking one value.
            if (value.Count != 1)
                throw new Exception("Incorrect or empty \"" + key + "\" value.");

            return value[0];
        }
    }
}

/*
 * Turns uploader settings into a stable key by writing the four string settings and the sensitive
 * header names into one delimited string, then hashing its UTF-8 bytes with SHA-256 into a
 * 64-character uppercase hex string. DbUploadFactory uses this key to share one uploader among
 * equal settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace WebLogBase
{
    /// <summary>
    /// Default SHA-256 based hasher for uploader configuration.
    /// </summary>
    public sealed class WebLogBaseSettingsHasher : IWebLogBaseSettingsHasher
    {
        private const string NullMarker = "<null>";
        /// <summary>
        /// Appended after every field, so adjacent values cannot run together: "ab" then "c" and
        /// "a" then "bc" give different input.
        /// </summary>
        private const char FieldSeparator = '\u001F';
        private const char ItemSeparator = '\u001E';

        /// <summary>
        /// Computes a deterministic hash for the specified uploader settings.
        /// </summary>
        public string ComputeHash(IWebLogBaseSettings settings)
        {
            if (settings == null) throw new ArgumentNullException(nameof(settings));

            var builder = new StringBuilder();

            AppendField(builder, settings.ConnectionString);
            AppendField(builder, settings.LogBasePath);
            AppendField(builder, settings.DefaultRequestFileExtension);
            AppendField(builder, settings.DefaultResponseFileExtension);
            AppendHeaders(builder, settings.SensitiveHeaders);

            var bytes = Encoding.UTF8.GetBytes(builder.ToString());
            var hash = SHA256.HashData(bytes);

            return Convert.ToHexString(hash);
        }

        private static void AppendField(StringBuilder builder, string value)
        {
            // A null value is written as the marker, so null and an empty string hash differently.
            builder.Append(value ?? NullMarker);
            builder.Append(FieldSeparator);
        }

        private static void AppendHeaders(StringBuilder builder, IReadOnlyCollection<string> headers)
        {
            if (headers == null || headers.Count == 0)
            {
                builder.Append(NullMarker);
                return;
            }

            // Null entries are dropped, and names are deduplicated and sorted ignoring case, so
            // the same names in any order hash the same. Distinct keeps the casing it meets first,
            // and a collection holding only nulls appends nothing.
            var normalized = headers
                .Where(h => h != null)
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .OrderBy(h => h, StringComparer.OrdinalIgnoreCase);

            var first = true;
            foreach (var header in normalized)
            {
                if (!first)
                {
                    builder.Append(ItemSeparator);
                }

                builder.Append(header);
                first = false;
            }
        }
    }
}

/*
 * Reads a column by ordinal and maps database NULL to a fallback: null, zero, an empty money value
 * or an empty array. Date readers only relabel values as UTC, and GetArray parses a JSON string
 * column, logging parse errors and returning an empty array instead.
 */
using System.Data.Common;
using BelbeRix;
using Newtonsoft.Json;

namespace BrivoLio
{
	public static class DbDataReaderExtension
	{
		public static string GetSafeString(this DbDataReader reader, int index)
		{
			return reader.IsDBNull(index) ? null : reader.GetString(index);
		}

		public static int GetSafeInt(this DbDataReader reader, int index)
		{
			// NULL becomes 0, so callers cannot tell a stored zero from a missing value.
			return reader.IsDBNull(index) ? 0 : reader.GetInt32(index);
		}


		public static DateTime GetUtcDateTime(this DbDataReader reader, int index)
		{
			// Only the Kind changes and the clock value is not converted, so the column must
			// already hold UTC.
			return DateTime.SpecifyKind(reader.GetDateTime(index), DateTimeKind.Utc);
		}

		public static DateTime? GetSafeUtcDateTime(this DbDataReader reader, int index)
		{
			return reader.IsDBNull(index) ? (DateTime?) null : reader.GetUtcDateTime(index);
		}
		
		public static DateTime? GetSafeUtcZeroDateTime(this DbDataReader reader, int index)
		{
			if (reader.IsDBNull(index)) return null;
			var value = reader.GetUtcDateTime(index);
			// A midnight value such as 2020-05-01 00:00 comes back with Unspecified kind, as a
			// bare date; any other time stays Utc.
			return value.TimeOfDay == TimeSpan.Zero ? DateTime.SpecifyKind(value, DateTimeKind.Unspecified) : value;
		}

		public static bool? GetSafeBool(this DbDataReader reader, int index)
		{
			return reader.IsDBNull(index) ? (bool?) null : reader.GetBoolean(index);
		}

		public static MoneyValue GetMoneyValue(this DbDataReader reader, int index)
		{
			var value = reader.IsDBNull(index) ? null : reader.GetString(index);
			// Both NULL and an empty string give MoneyValue.Empty without calling Parse.
			return !String.IsNullOrEmpty(value) ? MoneyValue.Parse(value) : MoneyValue.Empty;
		}

        public static T[] GetArray<T>(this DbDataReader reader, int index)
       	{
            var value = reader.IsDBNull(index) ? null : reader.GetString(index); 
            try
			{
				// JSON that deserializes to null is replaced by an empty array.
				return BelbeRix.StringExtender.IsNotEmpty(value)
                    ? (JsonHelper.JsonToObject<T[]>(value, _gdsPqJsonSettings)
             		    ?? Array.Empty<T>()) 
                    : Array.Empty<T>();
			}
			catch (Exception ex)
			{
				Serilog.Log.ForContext(typeof(DbDataReaderExtension))
					.Error(ex, "Unable convert value to {TypeName}[]:\r\nValue:{Json}", typeof(T).Name, value);
				return Array.Empty<T>();
			}
        }
       	
        /// <summary>
        /// Shared by every GetArray call.
        /// </summary>
        private static readonly JsonHelperSettings _gdsPqJsonSettings = new JsonHelperSettings
        {
            TypeNameHandling = TypeNameHandling.Objects
        };
	}
}

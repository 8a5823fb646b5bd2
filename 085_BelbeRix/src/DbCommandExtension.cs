/*
 * Provides chainable extension methods that create typed ADO.NET parameters, add them to a command
 * and return the same command. Typed overloads fix a DbType and turn null into DBNull.Value. Date
 * values first pass through clamp helpers that raise anything earlier than MinSqlDateTime to that
 * minimum. Values typed as object go through SetParameterValue, which picks the DbType from the
 * runtime type. CreatePostgreeParameter does the same for Npgsql, with a column type name such as
 * jsonb or timestamptz steering the conversion. Small helpers set the timeout, read a return value
 * after execution and unwrap DbReliableCommand.
 */
using Npgsql;
using NpgsqlTypes;
using System;
using System.Data;
using System.Data.Common;
using BelbeRix.Reliable;

namespace BelbeRix
{
    public static class DbCommandExtension
    {
        public static DbCommand Parameter(this DbCommand cmd, string parameterName, long value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = DbType.Int64;
            p.Value = value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        public static DbCommand Parameter(this DbCommand cmd, string parameterName, int value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = DbType.Int32;
            p.Value = value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        /// <summary>
        /// A null int? binds DBNull.Value, so SQL NULL is sent while the parameter stays typed
        /// Int32.
        /// </summary>
        public static DbCommand Parameter(this DbCommand cmd, string parameterName, int? value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = DbType.Int32;
            p.Value = value.HasValue ? value.Value : DBNull.Value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        public static DbCommand Parameter(this DbCommand cmd, string parameterName, byte value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = DbType.Byte;
            p.Value = value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        /// <summary>
        /// A null string binds DBNull.Value. No Size is set, so the length is left to the provider.
        /// </summary>
        public static DbCommand Parameter(this DbCommand cmd, string parameterName, string? value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = DbType.String;
            p.Value = (object?)value ?? DBNull.Value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        /// <summary>
        /// Binds a single character as a String parameter limited to Size 1.
        /// </summary>
        public static DbCommand Parameter(this DbCommand cmd, string parameterName, char value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = DbType.String;
            p.Size = 1;
            p.Value = (object?)value ?? DBNull.Value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        /// <summary>
        /// Works like the plain string overload but with an explicit Size. For example, size 50
        /// matches a column bounded to 50 characters.
        /// </summary>
        public static DbCommand Parameter(this DbCommand cmd, string parameterName, string? value, int size)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = DbType.String;
            p.Size = size;
            p.Value = (object?)value ?? DBNull.Value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        /// <summary>
        /// This is the lower bound used by the clamp helpers below. Earlier DateTime values are
        /// replaced by it, not rejected.
        /// </summary>
        public static readonly DateTime MinSqlDateTime = new DateTime(1753, 1, 1);

        /// <summary>
        /// DateTime.MinValue comes back as MinSqlDateTime, and any value at or after the bound
        /// passes through unchanged. A clamped value takes the Kind of MinSqlDateTime, which is
        /// Unspecified.
        /// </summary>
        private static DateTime CheckedSqlDateTime(DateTime value)
        {
            if (value < MinSqlDateTime) return MinSqlDateTime;
            return value;
        }

        /// <summary>
        /// This is the date part of MinSqlDateTime, so DateOnly and DateTime values clamp at the
        /// same day.
        /// </summary>
        public static readonly DateOnly MinSqlDate = DateOnly.FromDateTime(MinSqlDateTime);

        /// <summary>
        /// It returns object rather than DateOnly so that its boxed result and DBNull.Value can
        /// share the conditional expression in the nullable DateOnly overload.
        /// </summary>
        private static object CheckedSqlDate(DateOnly value)
        {
            if (value < MinSqlDate) return MinSqlDate;
            return value;
        }

        /// <summary>
        /// No DbType is set here, so the provider infers the type from the clamped DateTime value.
        /// </summary>
        public static DbCommand Parameter(this DbCommand cmd, string parameterName, DateTime value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.Value = CheckedSqlDateTime(value);
            cmd.Parameters.Add(p);
            return cmd;
        }

        public static DbCommand Parameter(this DbCommand cmd, string parameterName, DateOnly value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = DbType.Date;
            p.Value = CheckedSqlDate(value);
            cmd.Parameters.Add(p);
            return cmd;
        }

        /// <summary>
        /// Null binds DBNull.Value; any other date is clamped exactly as in the non-nullable
        /// overload.
        /// </summary>
        public static DbCommand Parameter(this DbCommand cmd, string parameterName, DateOnly? value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = DbType.Date;
            p.Value = value.HasValue ? CheckedSqlDate(value.Value) : DBNull.Value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        /// <summary>
        /// Null binds DBNull.Value. Otherwise the value is clamped and, as in the non-nullable
        /// overload, no DbType is set.
        /// </summary>
        public static DbCommand Parameter(this DbCommand cmd, string parameterName, DateTime? value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.Value = value.HasValue ? CheckedSqlDateTime(value.Value) : DBNull.Value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        /// <summary>
        /// Always binds as timestamptz. After clamping, a Local or Unspecified value is relabeled
        /// Utc by SpecifyKind without shifting its clock time, so 10:00 Local is sent as 10:00 UTC.
        /// A clamped value is Unspecified and is relabeled the same way.
        /// </summary>
        public static NpgsqlCommand AddNpgsqlParameter(this NpgsqlCommand cmd, string parameterName, DateTime? value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.NpgsqlDbType = NpgsqlDbType.TimestampTz;
            if (value.HasValue)
            {
                var dateTime = CheckedSqlDateTime(value.Value);
                if (dateTime.Kind != DateTimeKind.Utc) p.Value = DateTime.SpecifyKind(dateTime, DateTimeKind.Utc);
                else p.Value = dateTime;
            }
            else p.Value = DBNull.Value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        /// <summary>
        /// The TimeSpan is bound as DbType.Time, not as an interval.
        /// </summary>
        public static DbCommand Parameter(this DbCommand cmd, string parameterName, TimeSpan value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = DbType.Time;
            p.Value = value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        public static DbCommand Parameter(this DbCommand cmd, string parameterName, TimeSpan? value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = DbType.Time;
            p.Value = value.HasValue ? value.Value : DBNull.Value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        public static DbCommand Parameter(this DbCommand cmd, string parameterName, Guid value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = DbType.Guid;
            p.Value = value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        public static DbCommand Parameter(this DbCommand cmd, string parameterName, bool value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = DbType.Boolean;
            p.Value = value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        public static DbCommand Parameter(this DbCommand cmd, string parameterName, double value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = DbType.Double;
            p.Value = value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        /// <summary>
        /// A null array binds DBNull.Value; otherwise the byte array itself is the Binary value.
        /// </summary>
        public static DbCommand Parameter(this DbCommand cmd, string parameterName, byte[]? value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = DbType.Binary;
            p.Value = value == null ? DBNull.Value : (object)value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        /// <summary>
        /// The caller picks the DbType explicitly for values without a dedicated overload, and null
        /// becomes DBNull.Value.
        /// </summary>
        public static DbCommand Parameter(this DbCommand cmd, string parameterName, DbType valueDbType, object? value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = valueDbType;
            p.Value = value != null ? value : DBNull.Value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        /// <summary>
        /// Adds an Output parameter with no value. After the command runs, read the result from
        /// cmd.Parameters[parameterName].Value.
        /// </summary>
        public static DbCommand ParameterOut(this DbCommand cmd, string parameterName, DbType dbType)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = dbType;
            p.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(p);
            return cmd;
        }

        public static DbCommand Parameter(this DbCommand cmd, string parameterName, decimal value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = DbType.Decimal;
            p.Value = value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        /// <summary>
        /// A null decimal? binds DBNull.Value while the parameter stays typed Decimal.
        /// </summary>
        public static DbCommand Parameter(this DbCommand cmd, string parameterName, decimal? value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.DbType = DbType.Decimal;
            p.Value = value.HasValue ? value.Value : DBNull.Value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        /// <summary>
        /// C# overload resolution prefers the typed overloads when the static type matches, so this
        /// one handles values known only as object. An unsupported runtime type throws
        /// ArgumentException inside CreateParameter, before anything is added to the command.
        /// </summary>
        public static DbCommand Parameter(this DbCommand cmd, string parameterName, object? value)
        {
            cmd.Parameters.Add(CreateParameter(cmd, parameterName, value));
            return cmd;
        }

        /// <summary>
        /// Binds a long[] as a PostgreSQL bigint array; the flags combine the element type with the
        /// Array marker. The value is assigned through NpgsqlValue, and a null array binds
        /// DBNull.Value.
        /// </summary>
        public static DbCommand Parameter(this NpgsqlCommand cmd, string parameterName, long[]? value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = parameterName;
            p.NpgsqlDbType = NpgsqlDbType.Bigint | NpgsqlDbType.Array;
            p.NpgsqlValue = (object?)value ?? DBNull.Value;
            cmd.Parameters.Add(p);
            return cmd;
        }

        /// <summary>
        /// Creates and fills the parameter but does not add it; Parameter(object) adds it.
        /// </summary>
        public static DbParameter CreateParameter(this DbCommand cmd, string parameterName, object? value)
        {
            var param = cmd.CreateParameter();
            param.ParameterName = parameterName;
            SetParameterValue(param, value);
            return param;
        }

        /// <summary>
        /// Rebinds the value of a parameter already on the command, found by name. This lets one
        /// command run repeatedly with new values without re-creating its parameters.
        /// </summary>
        public static DbParameter SetParameter(this DbCommand cmd, string parameterName, object? value)
        {
            var param = cmd.Parameters[parameterName];
            SetParameterValue(param, value);
            return param;
        }

        /// <summary>
        /// Picks the DbType from the value's runtime type. For null or DBNull only Value is set and
        /// DbType is left as it was, so rebinding a parameter to null through SetParameter keeps
        /// its earlier type.
        /// </summary>
        public static void SetParameterValue(DbParameter param, object? value)
        {
            if (value == null || value == DBNull.Value)
            {
                param.Value = DBNull.Value;
            }
            else if (value is byte[])
            {
                // byte[] is tested before the array step below, so a byte array binds whole as
                // Binary.
                param.DbType = DbType.Binary;
                param.Value = value;
            }
            else
            {
                // Any other array is reduced to its first element: new long[] { 5, 7 } binds Int64
                // 5. An empty array makes GetValue(0) throw IndexOutOfRangeException.
                if (value.GetType().IsArray) value = ((Array)value).GetValue(0);
                if (value is long)
                {
                    param.DbType = DbType.Int64;
                    param.Value = value;
                }
                else if (value is int)
                {
                    param.DbType = DbType.Int32;
                    param.Value = value;
                }
                else if (value is int?)
                {
                    param.DbType = DbType.Int32;
                    param.Value = (value! as int?)!.Value;
                }
                else if (value is short)
                {
                    param.DbType = DbType.Int16;
                    param.Value = value;
                }
                else if (value is short?)
                {
                    param.DbType = DbType.Int16;
                    param.Value = (value! as short?)!.Value;
                }
                else if (value is byte)
                {
                    param.DbType = DbType.Byte;
                    param.Value = value;
                }
                else if (value is string)
                {
                    param.DbType = DbType.String;
                    param.Value = value;
                }
                else if (value is char)
                {
                    // Unlike the typed char overload, which uses String, this branch binds a char
                    // as StringFixedLength with Size 1.
                    param.DbType = DbType.StringFixedLength;
                    param.Size = 1;
                    param.Value = value;
                }
                else if (value is DateTime dt)
                {
                    // An NpgsqlParameter keeps its DbType untouched so Npgsql infers the type from
                    // the DateTime itself; other providers get DbType.DateTime.
                    if (!(param is NpgsqlParameter)) param.DbType = DbType.DateTime;
                    param.Value = dt;
                }
                else if (value is DateOnly)
                {
                    param.DbType = DbType.Date;
                    param.Value = value;
                }
                else if (value is DateTimeOffset)
                {
                    // Only this path handles DateTimeOffset; CreatePostgreeParameter has no such
                    // branch and throws for it.
                    param.DbType = DbType.DateTimeOffset;
                    param.Value = value;
                }
                else if (value is TimeSpan)
                {
                    param.DbType = DbType.Time;
                    param.Value = value;
                }
                else if (value is Guid)
                {
                    param.DbType = DbType.Guid;
                    param.Value = value;
                }
                else if (value is bool)
                {
                    param.DbType = DbType.Boolean;
                    param.Value = value;
                }
                else if (value is double)
                {
                    param.DbType = DbType.Double;
                    param.Value = value;
                }
                else if (value is decimal)
                {
                    param.DbType = DbType.Decimal;
                    param.Value = value;
                }
                else throw new ArgumentException("Unsupported type of value: '" + value?.GetType().Name + "'", nameof(value));
            }
        }

        /// <summary>
        /// Binds a value for Npgsql, using dbTypeName as the target column's type. Null, DBNull and
        /// byte[] are handled first, then jsonb. The remaining branches mirror SetParameterValue,
        /// except that DateTime Kind follows dbTypeName, DateOnly and TimeSpan use Npgsql types,
        /// and DateTimeOffset is unsupported. The parameter is returned without being added to cmd.
        /// </summary>
        public static NpgsqlParameter CreatePostgreeParameter(this NpgsqlCommand cmd, string parameterName, object? value, string? dbTypeName)
        {
            var param = cmd.CreateParameter();
            param.ParameterName = parameterName;
            if (value == null || value == DBNull.Value)
            {
                param.Value = DBNull.Value;
            }
            else if (value is byte[])
            {
                param.DbType = DbType.Binary;
                param.Value = value;
            }
            else if (dbTypeName == "jsonb")
            {
                // The jsonb check comes before array unwrapping, so any other value, arrays
                // included, is serialized whole to compact JSON text.
                param.NpgsqlDbType = NpgsqlDbType.Jsonb;
                param.Value = JsonHelper.ObjectToJson(value, JsonHelper.CompactSerializerSettings);
            }
            else
            {
                if (value.GetType().IsArray) value = ((Array)value).GetValue(0);
                if (value is long)
                {
                    param.DbType = DbType.Int64;
                    param.Value = value;
                }
                else if (value is int)
                {
                    param.DbType = DbType.Int32;
                    param.Value = value;
                }
                else if (value is int?)
                {
                    param.DbType = DbType.Int32;
                    param.Value = (value! as int?)!.Value;
                }
                else if (value is short)
                {
                    param.DbType = DbType.Int16;
                    param.Value = value;
                }
                else if (value is short?)
                {
                    param.DbType = DbType.Int16;
                    param.Value = (value! as short?)!.Value;
                }
                else if (value is byte)
                {
                    param.DbType = DbType.Byte;
                    param.Value = value;
                }
                else if (value is string)
                {
                    param.DbType = DbType.String;
                    param.Value = value;
                }
                else if (value is char)
                {
                    param.DbType = DbType.StringFixedLength;
                    param.Size = 1;
                    param.Value = value;
                }
                else if (value is DateTime x)
                {
                    // No DbType is set for DateTime, and SpecifyKind relabels without converting.
                    // 10:00 Local with "timestamptz" is sent as 10:00 UTC; with any other name,
                    // such as "timestamp", it is sent as 10:00 Unspecified.
                    if (dbTypeName == "timestamptz")
                    {
                        if (x.Kind != DateTimeKind.Utc) x = DateTime.SpecifyKind(x, DateTimeKind.Utc);
                    }
                    else
                    {
                        if (x.Kind != DateTimeKind.Unspecified) x = DateTime.SpecifyKind(x, DateTimeKind.Unspecified);
                    }
                    param.Value = x;
                }
                else if (value is DateOnly)
                {
                    param.NpgsqlDbType = NpgsqlDbType.Date;
                    param.Value = value;
                }
                else if (value is TimeSpan)
                {
                    // TimeSpan binds here as a PostgreSQL interval, whereas SetParameterValue uses
                    // DbType.Time.
                    param.NpgsqlDbType = NpgsqlDbType.Interval;
                    param.Value = value;
                }
                else if (value is Guid)
                {
                    param.DbType = DbType.Guid;
                    param.Value = value;
                }
                else if (value is bool)
                {
                    param.DbType = DbType.Boolean;
                    param.Value = value;
                }
                else if (value is double)
                {
                    param.DbType = DbType.Double;
                    param.Value = value;
                }
                else if (value is decimal)
                {
                    param.DbType = DbType.Decimal;
                    param.Value = value;
                }
                else throw new ArgumentException("Unsupported type of value: '" + value?.GetType().Name + "'", nameof(value));
            }
            return param;
        }

        /// <summary>
        /// Adds a ReturnValue parameter, runs the command with ExecuteNonQuery and then returns
        /// whatever value the provider wrote into that parameter.
        /// </summary>
        public static object? ExecuteReturnParam(this DbCommand cmd, DbType dbType)
        {
            var param = cmd.CreateParameter();
            param.Direction = ParameterDirection.ReturnValue;
            param.DbType = dbType;
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            return param.Value;
        }

        /// <summary>
        /// Lets the command run without a time limit (CommandTimeout 0), for long maintenance
        /// queries.
        /// </summary>
        public static DbCommand CommandTimeout(this DbCommand cmd) => cmd.CommandTimeout(0);

        /// <summary>
        /// Sets the timeout in seconds and returns the command for chaining; the parameterless
        /// overload passes 0 here.
        /// </summary>
        public static DbCommand CommandTimeout(this DbCommand cmd, int timeoutSeconds)
        {
            cmd.CommandTimeout = timeoutSeconds;
            return cmd;
        }

        /// <summary>
        /// Unwraps a DbReliableCommand to the command it holds and returns any other command
        /// unchanged. Only one level is unwrapped.
        /// </summary>
        public static DbCommand RealCommand(this DbCommand cmd)
        {
            var internalCommand = cmd;
            if (internalCommand is DbReliableCommand reliableCmd)
                internalCommand = reliableCmd.RealCommand;
            return internalCommand;
        }
    }
}

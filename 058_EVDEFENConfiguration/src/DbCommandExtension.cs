/*
 * Builds ADO.NET parameters for commands in a fluent style. Each typed Parameter overload creates
 * a parameter through the command's own factory, fixes its DbType, maps null to DBNull.Value,
 * appends it and returns the command so calls chain, e.g. conn.Command(sql).Parameter("@id",
 * 5L).Parameter("@name", name). The object-typed overload, SetParameter and CreateParameter
 * instead share SetParameterValue, which picks the DbType from the runtime type of the value.
 * CreatePostgreeParameter repeats that inference for Npgsql with PostgreSQL date and interval
 * types, and ExecuteReturnParam runs a command and reads back its return value.
 */
using Npgsql;
using NpgsqlTypes;
using System;
using System.Data;
using System.Data.Common;

namespace EVDEFEN.Configuration
{
	public static class DbCommandExtension
	{
		/// <summary>
		/// Typed overloads are chosen at compile time, so an int argument lands in the Int32
		/// overload and a long in the Int64 one; a bare null literal matches several nullable and
		/// reference overloads at once and needs a cast to compile.
		/// </summary>
		public static DbCommand Parameter(this DbCommand cmd, string parameterName, long value)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = DbType.Int64;
			param.Value = value;
			cmd.Parameters.Add(param);
			return cmd;

		}

		public static DbCommand Parameter(this DbCommand cmd, string parameterName, ulong value)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = DbType.UInt64;
			param.Value = value;
			cmd.Parameters.Add(param);
			return cmd;

		}

		public static DbCommand Parameter(this DbCommand cmd, string parameterName, int value)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = DbType.Int32;
			param.Value = value;
			cmd.Parameters.Add(param);
			return cmd;

		}

		/// <summary>
		/// A null maps to DBNull.Value while DbType stays Int32, so the provider still gets a
		/// column type for a null argument.
		/// </summary>
		public static DbCommand Parameter(this DbCommand cmd, string parameterName, int? value)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = DbType.Int32;
			param.Value = value ?? (object)DBNull.Value;
			cmd.Parameters.Add(param);
			return cmd;

		}

		public static DbCommand Parameter(this DbCommand cmd, string parameterName, byte value)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = DbType.Byte;
			param.Value = value;
			cmd.Parameters.Add(param);
			return cmd;

		}

		/// <summary>
		/// Size is left unset here; use the overload below when a fixed length is wanted.
		/// </summary>
		public static DbCommand Parameter(this DbCommand cmd, string parameterName, string? value)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = DbType.String;
			param.Value = (object?)value ?? DBNull.Value;
			cmd.Parameters.Add(param);
			return cmd;
		}

		public static DbCommand Parameter(this DbCommand cmd, string parameterName, string? value, int size)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = DbType.String;
			param.Size = size;
			param.Value = (object?)value ?? DBNull.Value;
			cmd.Parameters.Add(param);
			return cmd;
		}

		/// <summary>
		/// Lower bound for DateTime arguments: anything earlier, such as DateTime.MinValue
		/// (0001-01-01), is sent as 1753-01-01 instead.
		/// </summary>
		public static readonly DateTime MinSqlDateTime = new DateTime(1753, 1, 1);

		public static DbCommand Parameter(this DbCommand cmd, string parameterName, DateTime value)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = DbType.DateTime;
			param.Value = CheckedSqlDateTime(value);
			cmd.Parameters.Add(param);
			return cmd;
		}

		/// <summary>
		/// Clamps only from below, so later dates pass unchanged; when clamping, the returned bound
		/// has DateTimeKind.Unspecified whatever the kind of the input.
		/// </summary>
		private static object CheckedSqlDateTime(DateTime value)
		{
			if (value < MinSqlDateTime)
				return MinSqlDateTime;
			return value;
		}

		public static DbCommand Parameter(this DbCommand cmd, string parameterName, DateTime? value)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = DbType.DateTime;
			// A null DateTime? becomes DBNull.Value and skips the clamp; a value goes through the
			// same clamp as the non-nullable overload.
			param.Value = value == null ? DBNull.Value : CheckedSqlDateTime(value.Value);
			cmd.Parameters.Add(param);
			return cmd;
		}

		/// <summary>
		/// TimeSpan is sent as DbType.Time here, whereas CreatePostgreeParameter binds it as a
		/// PostgreSQL interval.
		/// </summary>
		public static DbCommand Parameter(this DbCommand cmd, string parameterName, TimeSpan value)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = DbType.Time;
			param.Value = value;
			cmd.Parameters.Add(param);
			return cmd;
		}

		public static DbCommand Parameter(this DbCommand cmd, string parameterName, TimeSpan? value)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = DbType.Time;
			param.Value = (object?)value ?? DBNull.Value;
			cmd.Parameters.Add(param);
			return cmd;
		}

		public static DbCommand Parameter(this DbCommand cmd, string parameterName, Guid value)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = DbType.Guid;
			param.Value = value;
			cmd.Parameters.Add(param);
			return cmd;

		}

		public static DbCommand Parameter(this DbCommand cmd, string parameterName, bool value)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = DbType.Boolean;
			param.Value = value;
			cmd.Parameters.Add(param);
			return cmd;
		}

		public static DbCommand Parameter(this DbCommand cmd, string parameterName, double value)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = DbType.Double;
			param.Value = value;
			cmd.Parameters.Add(param);
			return cmd;
		}

		public static DbCommand Parameter(this DbCommand cmd, string parameterName, byte[]? value)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = DbType.Binary;
			param.Value = (object?)value ?? DBNull.Value;
			cmd.Parameters.Add(param);
			return cmd;
		}

		/// <summary>
		/// For types without a typed overload: the caller states the DbType, and the value is
		/// stored as given, with null becoming DBNull.Value.
		/// </summary>
		public static DbCommand Parameter(this DbCommand cmd, string parameterName, DbType valueDbType, object? value)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = valueDbType;
			param.Value = value ?? DBNull.Value;
			cmd.Parameters.Add(param);
			return cmd;
		}

		/// <summary>
		/// Adds an output parameter with no value; after the command runs, read the result from
		/// cmd.Parameters[parameterName].Value.
		/// </summary>
		public static DbCommand ParameterOut(this DbCommand cmd, string parameterName, DbType dbType)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = dbType;
			param.Direction = ParameterDirection.Output;
			cmd.Parameters.Add(param);
			return cmd;
		}

		public static DbCommand Parameter(this DbCommand cmd, string parameterName, decimal value)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = DbType.Decimal;
			param.Value = value;
			cmd.Parameters.Add(param);
			return cmd;
		}

		public static DbCommand Parameter(this DbCommand cmd, string parameterName, decimal? value)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			param.DbType = DbType.Decimal;
			param.Value = (object?)value ?? DBNull.Value;
			cmd.Parameters.Add(param);
			return cmd;
		}

		/// <summary>
		/// Runtime-typed variant: the DbType comes from SetParameterValue, so any type it does not
		/// list throws ArgumentException.
		/// </summary>
		public static DbCommand Parameter(this DbCommand cmd, string parameterName, object? value)
		{
			cmd.Parameters.Add(CreateParameter(cmd, parameterName, value));
			return cmd;
		}

		/// <summary>
		/// Rebinds a parameter already on the command, e.g. to run the same command again with new
		/// values; the name must match one added earlier. A null value sets DBNull.Value and leaves
		/// the previous DbType in place.
		/// </summary>
		public static DbParameter SetParameter(this DbCommand cmd, string parameterName, object? value)
		{
			DbParameter param = cmd.Parameters[parameterName];
			SetParameterValue(param, value);
			return param;
		}

		/// <summary>
		/// Builds a parameter with the command's factory but does not add it to cmd.Parameters; the
		/// caller does that.
		/// </summary>
		public static DbParameter CreateParameter(DbCommand cmd, string parameterName, object? value)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = parameterName;
			SetParameterValue(param, value);
			return param;
		}

		/// <summary>
		/// Maps the runtime type of value to a DbType by exact type tests in a fixed order, with no
		/// widening: short, float, ulong, DateOnly and boxed enums all reach the exception at the
		/// end.
		/// </summary>
		public static void SetParameterValue(DbParameter param, object? value)
		{
			if (value == null || value == DBNull.Value)
			{
				// Both null and DBNull land here, and DbType is left untouched.
				param.Value = DBNull.Value;
			}
			else if (value is byte[])
			{
				// byte[] is tested before the general array case, so it is bound whole as Binary
				// rather than cut to its first byte.
				param.DbType = DbType.Binary;
				param.Value = value;
			}
			else
			{
				// Any other array is reduced to its first element: new[] { 7L, 8L } binds 7 as
				// Int64, an empty array throws IndexOutOfRangeException from GetValue, and a null
				// first element falls through every test to the ArgumentException with an empty
				// type name.
				if (value.GetType().IsArray)
					value = ((Array)value).GetValue(0);

				if (value is long)
				{
					param.DbType = DbType.Int64;
					param.Value = value;
					return;
				}

				if (value is int)
				{
					param.DbType = DbType.Int32;
					param.Value = value;
					return;
				}

				if (value is byte)
				{
					param.DbType = DbType.Byte;
					param.Value = value;
					return;
				}

				if (value is string)
				{
					param.DbType = DbType.String;
					param.Value = value;
					return;
				}

				if (value is char)
				{
					// A char is bound as a fixed-length string of size 1.
					param.DbType = DbType.StringFixedLength;
					param.Size = 1;
					param.Value = value;
					return;
				}

				if (value is DateTime)
				{
					param.DbType = DbType.DateTime;
					param.Value = value;
					return;
				}

				if (value is TimeSpan)
				{
					param.DbType = DbType.Time;
					param.Value = value;
					return;
				}

				if (value is Guid)
				{
					param.DbType = DbType.Guid;
					param.Value = value;
					return;
				}

				if (value is bool)
				{
					param.DbType = DbType.Boolean;
					param.Value = value;
					return;
				}

				if (value is double)
				{
					param.DbType = DbType.Double;
					param.Value = value;
					return;
				}

				if (value is decimal)
				{
					param.DbType = DbType.Decimal;
					param.Value = value;
					return;
				}

				// Reached by any type not listed above; the message names the runtime type.
				throw new ArgumentException("Unsupported type of value: '" + value?.GetType().Name + "'", nameof(value));
			}
		}


		/// <summary>
		/// Npgsql counterpart of CreateParameter with the same order of tests, except that DateOnly
		/// is bound as NpgsqlDbType.Date and TimeSpan as NpgsqlDbType.Interval; it also returns the
		/// parameter without adding it to the command.
		/// </summary>
		public static NpgsqlParameter CreatePostgreeParameter(NpgsqlCommand cmd, string parameterName, object? value)
		{
			NpgsqlParameter param = cmd.CreateParameter();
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
			else
			{
				if (value.GetType().IsArray)
					value = ((Array)value).GetValue(0);

				if (value is long)
				{
					param.DbType = DbType.Int64;
					param.Value = value;
					return param;
				}

				if (value is int)
				{
					param.DbType = DbType.Int32;
					param.Value = value;
					return param;
				}

				if (value is byte)
				{
					param.DbType = DbType.Byte;
					param.Value = value;
					return param;
				}

				if (value is string)
				{
					param.DbType = DbType.String;
					param.Value = value;
					return param;
				}

				if (value is char)
				{
					param.DbType = DbType.StringFixedLength;
					param.Size = 1;
					param.Value = value;
					return param;
				}

				if (value is DateTime)
				{
					param.DbType = DbType.DateTime;
					param.Value = value;
					return param;
				}

				if (value is DateOnly)
				{
					param.NpgsqlDbType = NpgsqlDbType.Date;
					param.Value = value;
					return param;
				}

				if (value is TimeSpan)
				{
					param.NpgsqlDbType = NpgsqlDbType.Interval;
					param.Value = value;
					return param;
				}

				if (value is Guid)
				{
					param.DbType = DbType.Guid;
					param.Value = value;
					return param;
				}

				if (value is bool)
				{
					param.DbType = DbType.Boolean;
					param.Value = value;
					return param;
				}

				if (value is double)
				{
					param.DbType = DbType.Double;
					param.Value = value;
					return param;
				}

				if (value is decimal)
				{
					param.DbType = DbType.Decimal;
					param.Value = value;
					return param;
				}

				throw new ArgumentException("Unsupported type of value: '" + value?.GetType().Name + "'", nameof(value));
			}
			// Reached only by the null/DBNull and byte[] branches; every other handled type
			// returns from inside its own test.
			return param;
		}



		/// <summary>
		/// Adds an unnamed return-value parameter, runs ExecuteNonQuery, which needs an open
		/// connection, and returns what the provider placed in the parameter. Each call adds one
		/// more parameter, so calling it twice on the same command leaves two return-value
		/// parameters.
		/// </summary>
		public static object? ExecuteReturnParam(this DbCommand cmd, DbType dbType)
		{
			DbParameter param = cmd.CreateParameter();
			param.Direction = ParameterDirection.ReturnValue;
			param.DbType = dbType;
			cmd.Parameters.Add(param);
			cmd.ExecuteNonQuery();
			return param.Value;
		}
	}
}

/*
 * Picks one shared helper object for each SQL dialect, building each only on first request, and
 * adds a check for nullable value types.
 */
using BelbeRix;

namespace BrivoLio.DbService.Helpers;

public static class DbHelperFabric {
	/// <summary>
	/// Any unlisted dialect value falls back to the common helper.
	/// </summary>
	public static IDbHelper DbHelper(SqlDialectEnum sqlDialect) => sqlDialect switch {
		SqlDialectEnum.CommonSql => _dbHelperCommon.Value,
		SqlDialectEnum.PostgreSql => _dbHelperPostgree.Value	,
		SqlDialectEnum.SqLite => _dbHelperSqlite.Value	,
		_ => _dbHelperCommon.Value
	};
	
	/// <summary>
	/// Lazy&lt;T&gt; defaults to thread-safe creation, so each helper is built at most once.
	/// </summary>
	static readonly Lazy<DbHelperCommon> _dbHelperCommon = new(() => new ());
	static readonly Lazy<DbHelperPostgree> _dbHelperPostgree = new(() => new ());
	static readonly Lazy<DbHelperSqlite> _dbHelperSqlite = new(() => new ());

	/// <summary>
	/// For example, int? returns true; string returns false because it is not generic.
	/// </summary>
	internal static bool IsNullableType(Type type) => type.IsGenericType && 
		type.GetGenericTypeDefinition() == typeof(Nullable<>);
}

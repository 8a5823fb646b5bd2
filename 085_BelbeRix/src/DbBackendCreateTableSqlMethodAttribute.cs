/*
 * Tags a method with a SQL dialect. The attribute can repeat, so one method may carry several
 * dialects, and the dialect is fixed at construction.
 */
namespace BelbeRix;

[AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = true)]
public class DbBackendCreateTableSqlMethodAttribute : Attribute {
	public DbBackendCreateTableSqlMethodAttribute(SqlDialectEnum sqlDialect) {
		this.SqlDialect = sqlDialect;
	} // DbBackendCreateTableSqlMethodAttribute

	public SqlDialectEnum SqlDialect          { get; }
} // class DbBackendCreateTableSqlMethodAttribute

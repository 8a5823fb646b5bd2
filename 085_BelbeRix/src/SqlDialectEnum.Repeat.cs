/*
 * SQL dialect identifiers with explicit values 0 to 3; CommonSql is the zero default.
 */
namespace BelbeRix;

public enum SqlDialectEnum
{
    CommonSql	= 0,
    PostgreSql	= 1,
    MSSql		= 2,
    SqLite		= 3
}

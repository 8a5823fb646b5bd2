/*
 * Class attribute giving a table name and a DoNotCreate flag; it can repeat and is inherited.
 */
namespace BelbeRix;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
public class DbBackendTableAttribute : Attribute {
	public DbBackendTableAttribute() { }

	public DbBackendTableAttribute(string tableName) {
		this.TableName = tableName;
	} // DbBackendTableAttribute

	/// <summary>
	/// Stays null when the parameterless constructor is used and no name is set.
	/// </summary>
	public string TableName          { get; set; } = null!;
	public bool   DoNotCreate        { get; set; }
} // class DbBackendTableAttribute

/*
 * Declares an attribute that describes how a property or field maps to a database column. It may
 * appear several times on one member and is inherited. Both the string and the bool constructors
 * run the parameterless one first, so its defaults hold unless that constructor or a named
 * argument overrides them.
 */
namespace BelbeRix;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true, Inherited = true)]
public class DbBackendColumnAttribute : Attribute {
	public DbBackendColumnAttribute() {
		// By default Order is the largest int, MaxLength is -1, the column is nullable and
		// case-sensitive, date handling is UTC, and the column is used.
		this.Order = Int32.MaxValue;
		this.MaxLength = -1;
		this.IsNullable = true;
		this.DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc;
		this.IsCaseSensitive = true;
		this.UseColumn = true;
	} // DbBackendColumnAttribute

	public DbBackendColumnAttribute(string columnName) : this() {
		// Only ColumnName differs from the defaults set by the chained constructor.
		this.ColumnName = columnName;
	} // DbBackendColumnAttribute

	public DbBackendColumnAttribute(bool useColumn) : this() {
		// Passing false turns the column off while every other default is kept.
		this.UseColumn = useColumn;
	} // DbBackendColumnAttribute

	public bool            UseColumn                      { get; set; }
	public string          TableName                      { get; set; }
	public string          ColumnName                     { get; set; }
	public bool            IsDbAutogenerate               { get; set; }
	public bool            IsKey                          { get; set; }
	public string          AggregateToParentProperty      { get; set; }
	public bool            IsCaseSensitive                { get; set; }
	public bool            SearchWithoutDiacritics        { get; set; }
	public Type            ConvertTo                      { get; set; }
	public bool            LazyLoadImplemented            { get; set; }
	public bool            FixedLength                    { get; set; }
	public int             MaxLength                      { get; set; }
	public int             Order                          { get; set; }
	public bool            IsNullable                     { get; set; }
	/// <summary>
	/// These are nullable, so an unset precision or scale stays null rather than zero.
	/// </summary>
	public int?            NumericPrecision               { get; set; }
	public int?            NumericScale                   { get; set; }
	public DateTimeKindProcessingEnum DateTimeKindProcessing { get; set; }
	public object          Default                        { get; set; }
} // class DbBackendColumnAttribute

using System.Data;

namespace EVDEFEN.Travel.Transfer.DataAccess;

/// <summary>
/// Plain schema description of a column. Every member is a public mutable field, not a property, so
/// reflection code that looks only for properties will not find them.
/// </summary>
public class ColumnSchema
{
    /// <summary>
    /// Column name.
    /// </summary>
    public string Name;
    /// <summary>
    /// Ordinal of column.
    /// </summary>
    public int Ordinal;
    /// <summary>
    /// System.Data.DbType of column.
    /// </summary>
    public DbType DbType;
    /// <summary>
    /// Maximum length of data in column.
    /// </summary>
    public int CharacterMaxLength;
    /// <summary>
    /// Is null permitable column.
    /// </summary>
    public bool IsNullable;
    /// <summary>
    /// Is computed column.
    /// </summary>
    public bool IsComputed;
    /// <summary>
    /// Is ROW GUID column.
    /// </summary>
    public bool IsRowGuidCol;
    /// <summary>
    /// Is identity column.
    /// </summary>
    public bool IsIdentity;
}

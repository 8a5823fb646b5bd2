using System;
using NodaTime;
using BelbeRix;

namespace EVDEFEN.Travel.Transfer.DataAccess;

/// <summary>
/// Several mappings may be put on one member because AllowMultiple is true.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true, Inherited = true)]
public class DatabaseFieldAttribute : Attribute
{
    /// <summary>
    /// Parameterless constructor, column name will be the same as property name.
    /// Which may not be the best way of doing it.
    /// </summary>
    public DatabaseFieldAttribute()
    {}

    /// <summary>
    /// Constructor accepting what column name the property is mapped to.
    /// </summary>
    /// <param name="columnName">Column name in database.</param>
    public DatabaseFieldAttribute(string columnName)
    {
        this.ColumnName = columnName;
    }
    /// <summary>
    /// Column name in database.
    /// </summary>
    public string ColumnName { get; set; }

    /// <summary>
    /// Specify class/object of type <code>System.Type</code> to convert to upon reading the data from the database.
    /// </summary>
    public Type ConvertToType { get; set; }

    /// <summary>
    /// Any use of this property fails to compile, because the Obsolete error flag is set.
    /// </summary>
    [Obsolete("BinaryFormatter serialization is obsolete", true)]
    public bool BinarySerialize { get; set; }

    public DateTimeKind DateTimeKind { get; set; }
    public string TimeZoneName { get; set; }

    private DateTimeZone _dateTimeZone;
    /// <summary>
    /// The zone is resolved lazily and cached. A time zone name wins over DateTimeKind.Utc. An
    /// unknown name, or no hint at all, falls back to the back-office time zone, so the result is
    /// never null unless that fallback is. Changing TimeZoneName after the first read has no
    /// effect.
    /// </summary>
    public DateTimeZone DateTimeZone
    {
        get
        {
            if (_dateTimeZone == null)
            {
                if (!string.IsNullOrWhiteSpace(TimeZoneName))
                    _dateTimeZone = NodaTimeHelper.TZ.GetTzOrNull(TimeZoneName);
                else if (DateTimeKind == DateTimeKind.Utc)
                    _dateTimeZone = DateTimeZone.Utc;
                if (_dateTimeZone == null) _dateTimeZone = DateTimeHelper.BackOfficeTimeZone;
            }
            return _dateTimeZone;
        }
    }
}

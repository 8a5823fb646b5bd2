/*
 * Marks an incident data property with its display and search metadata: title, DbType,
 * description, a hide-from-search flag, a packed flag, display order and column count.
 * DisplayOrder is the only value that can change after construction, and it defaults to 100 with
 * 12 display columns.
 */
using System;
using System.Data;

namespace BrivoLio.Incidents;

[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
public class IncidentDataAttribute(string title, DbType dataType, string description = "", bool hideFromSearch = false,
    bool isPacked = false, int displayOrder = 100, int displayColumnsAmount = 12)
    : Attribute
{
    public string Title { get; } = title;
    public DbType DataType { get; } = dataType;
    public string Description { get; } = description;
    public bool HideFromSearch { get; } = hideFromSearch;
    public bool IsPacked { get; } = isPacked;
    public int DisplayOrder { get; set; } = displayOrder;
    public int DisplayColumnsAmount { get; } = displayColumnsAmount;
}

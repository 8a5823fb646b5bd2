/*
 * Holds a read-only setting whose value is a string array, along with its key, property name,
 * title, description and last change details. Both Newtonsoft.Json and System.Text.Json are
 * pointed at the single constructor, so either serializer fills the properties through its
 * parameters, matched by name.
 */
namespace EVDEFEN.DictSync.Dictionary.SysSettings;

using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

public class StringsSetting
{
    [Newtonsoft.Json.JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public StringsSetting(string key, string propertyName, string[] value, string title, string description, DateTime? lastChange, string lastAuthor)
    {
        Key = key;
        PropertyName = propertyName;
        Title = title;
        Description = description;
        Value = value;
        LastChange = lastChange;
        LastAuthor = lastAuthor;
    }

    public string Key { get; }

    public string PropertyName { get; }

    public string Title { get; }

    public string Description { get; }

    public string[] Value { get; }

    public DateTime? LastChange { get; }

    public string? LastAuthor { get; }
}

/*
 * Persists one named value per user as a row keyed by user name and value name. The value is
 * stored as JSON text plus its assembly-qualified short type name. Value, TypeName and
 * SerializedValue share two lazy flags. Assigning Value marks serialization pending, and it runs
 * on the next read of TypeName or SerializedValue. Loading TypeName or SerializedValue marks
 * deserialization pending, and it runs on the next Value read. Reading or writing Value stamps
 * LastUse with the current UTC time.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using BelbeRix;
using Serilog;
using Formatting=Newtonsoft.Json.Formatting;

namespace BrivoLio.Settings;

[DbBackendTable("UserSetting")]
public class UserSetting : PersistentObject
{
	[DbBackendColumn("UserName", Order = -1, IsKey = true, MaxLength = 50)]
	public string UserName { get; protected set; } = "";

	[DbBackendColumn("ValueName", Order = 0, IsKey = true, MaxLength = 50)]
	public string ValueName { get; protected set; } = "";

	public UserSetting(bool editMode) : base(editMode)
	{
	}

	public UserSetting(string username, string name, object value) : base(true)
	{
		UserName = username;
		ValueName = name;
		Value = value;
	}

	public override string Id
	{
		// The composite id is "ValueName@UserName", for example "Layout@anonymous".
		get => ValueName + '@' + UserName;
		protected set
		{
			// The setter splits on '@', taking the first part as value name and the second as user
			// name.
			var x = value.Split('@');
			ValueName = x[0];
			UserName = x[1];
		}
	}

	/// <summary>
	/// Selects by both key columns, which together identify one row.
	/// </summary>
	public override List<BackendParameter> GetSelectParameters(string tableName)
	{
		List<BackendParameter> res = new();
		res.Add(new("UserName", UserName, BackendParameterCompareEnum.EQ));
		res.Add(new("ValueName", ValueName, BackendParameterCompareEnum.EQ));
		return res;
	}

	[DbBackendColumn(Order = 4)]
	public DateTime LastUse { get; private set; }

	private string _valueTypeName = default!;

	[DbBackendColumn("TypeName", Order = 5, MaxLength = 255)]
	public string TypeName
	{
		get
		{
			// Serializes a pending Value before returning, so the type name matches the current
			// value.
			if (_needToSerialize)
			{
				Serialize();
				_needToSerialize = false;
			}

			return _valueTypeName;
		}
		set
		{
			_valueTypeName = value;
			_needToDeserialize = true;
			// Assigning from storage cancels any pending serialization; deserialization then waits
			// for the next Value read.
			_needToSerialize = false;
		}
	}

	private string _serializedValue = default!;

	[DbBackendColumn("Value", Order = 6)]
	public string SerializedValue
	{
		get
		{
			if (_needToSerialize)
			{
				Serialize();
				_needToSerialize = false;
			}

			return _serializedValue;
		}
		protected set
		{
			_serializedValue = value;
			_needToDeserialize = true;
			_needToSerialize = false;
		}
	}

	private object _value = default!;
	private bool _needToDeserialize;
	private bool _needToSerialize;

	public object? Value
	{
		get
		{
			// Deserializes only when a stored type/value pair has been loaded and not yet
			// converted.
			if (_needToDeserialize) _value = Deserialize();
			LastUse = DateTime.UtcNow;
			return _value;
		}
		set
		{
			LastUse = DateTime.UtcNow;
			_value = value;
			_needToDeserialize = false;
			_needToSerialize = true;
		}
	}

	private void Serialize()
	{
		// A null value leaves both the type name and the JSON as null.
		_valueTypeName = null;
		_serializedValue = null;
		if (_value != null)
		{
			_valueTypeName = _value.GetType().AssemblyQualifiedShortName();
			_serializedValue = JsonHelper.ObjectToJson(_value);
		}
	}

	private object Deserialize()
	{
		// Returns null when the type name is blank or Type.GetType cannot resolve it.
		if (string.IsNullOrWhiteSpace(_valueTypeName)) return null;
		var type = Type.GetType(_valueTypeName);
		return type == null ? null : JsonHelper.JsonToObject(_serializedValue, type);
	}
}

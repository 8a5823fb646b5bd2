/*
 * Persists one value per pair of variable name and scope object, and reads it back converted to
 * the expected type. BuildScopeObjectId reduces the scope object to a text id, and the pair joined
 * by '&' forms the record's Id. Construction and lookup must therefore build ids the same way to
 * reach the same row. Values loaded back may arrive as JSON tokens and are deserialized on read.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.I18n;

namespace BrivoLio.Variables
{
	[DbBackendTable("VariableStoredValue")]
	public class VariableStoredValue : PersistentObject
	{
		[DbBackendColumn("Variable", IsKey = true, Order = 1, MaxLength = 20)]
		public string VariableName { get; set; } = "";

		[DbBackendColumn("Object", IsKey = true, Order = 2, MaxLength = 1024)]
		public string ObjectId { get; set; } = "";

		private VariableStoredValue(bool editMode) : base(editMode)
		{

		}
		
		/// <summary>
		/// Sets the key columns and stamps Changed but does not save; in this class, only SetValue
		/// writes.
		/// </summary>
		public VariableStoredValue(string variable, object scopeObject, object value) : this(true) {
			VariableName = variable;
			ObjectId = BuildScopeObjectId(scopeObject);
			Value = value;
			Changed = DateTime.UtcNow;
		}

		public override string Id
		{
			get => GetStoredPersistentValueId(VariableName, ObjectId);
			protected set
			{
				// Parsing needs exactly one '&': "Rate&42" yields VariableName "Rate" and ObjectId
				// "42", while an id with no '&' or with a second one, such as a scope id that
				// itself contains '&', throws.
				var splittedId = value.Split('&');
				if (splittedId.Length != 2)
					throw new ArgumentException("Wrong CustomVariableValue Id");

				VariableName = splittedId[0];
				ObjectId = splittedId[1];
			}
		}

		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			List<BackendParameter> input = new List<BackendParameter>
			{
				new BackendParameter("Variable", VariableName, BackendParameterCompareEnum.EQ),
				new BackendParameter("Object", ObjectId, BackendParameterCompareEnum.EQ)
			};
			return input;
		}

		[DbBackendColumn("Changed", Order = 10)]
		public DateTime Changed { get; set; }



		[DbBackendColumn("Value", Order = 20, IsNullable = true)]
		public dynamic Value { get; protected set; }

		public T GetValue<T>() where T : class
        {
			if (Value == null)
				return null;
			// A value read from storage as a JToken is converted with the compact serializer
			// settings. A serialization failure is logged as fatal and returns null, and a result
			// that is not a T also becomes null through the as cast.
			if (Value is JToken jToken)
            {
                try
                {
                    return ((JToken)Value).ToObject(typeof(T), JsonSerializer.Create(JsonHelper.CompactSerializerSettings)) as T;
                }
                catch (JsonSerializationException e)
                {
                    Log.ForContext<VariableStoredValue>().Fatal(e, "Cannot deserialize value for variable with Id: {Id}.\n Json:\n{Value}", Id, Value);
                    return null;
                }
            }
            else
				return (T)Value;
        }

        /// <summary>
        /// Non-generic form for callers that know the type only at run time; a value that is not
        /// JSON is returned as is, with no conversion to type.
        /// </summary>
        public object GetValue(Type type)
        {
            if (Value == null)
                return null;
            if (Value is JToken jToken)
            {
                try
                {
                    return ((JToken)Value).ToObject(type, JsonSerializer.Create(JsonHelper.CompactSerializerSettings));
                }
                catch (JsonSerializationException e)
                {
                    Log.ForContext<VariableStoredValue>().Fatal(e, "Cannot deserialize value for variable with Id: {Id}. \nJson:\n{Value}", Id, Value);
                    return null;
                }
            }
            else
                return Value;
        }

		/// <summary>
		/// Setter of stored value
		/// </summary>
		/// <param name="context"></param>
		/// <param name="value"></param>
		public void SetValue(DataContext context, object value)
        {
        
			Changed = DateTime.UtcNow;

			Value = value;
			// Changed and Value are updated in memory before Save, so the saved row carries the
			// new timestamp.
			Save(context, true);
        }

        /// <summary>
        /// Returns null when no row exists for the pair; otherwise the stored value is converted to
        /// the variable source's return type.
        /// </summary>
        public static async Task<object> GetValueStoredValueAsync(DataContext context, IVariable variable, object scopeObject, CancellationToken ct)
        {
            var scopeObjectId = BuildScopeObjectId(scopeObject);
            var objectId = GetStoredPersistentValueId(variable.Name, scopeObjectId);

            var storedValue = await ObjectFabric.GetObjectAsync<VariableStoredValue>(objectId, context, false, ct, false, false, null).ConfigureAwait(false);
            return storedValue?.GetValue(variable.Source?.ReturnType);
        }

        public static string BuildScopeObjectId(object scopeObject)
        {
            if (scopeObject == null)
                return string.Empty;

			if(scopeObject is IPersistentObject po)
				return po.FullId;

            // Simple values use their own text, so the string "42" and the int 42 map to the same
            // id.
            if (scopeObject is string || scopeObject is int || scopeObject is double || scopeObject is decimal)
		        return scopeObject.ToString() ?? "";

			// Any other object maps to its type's name alone, so all instances of such a type
			// share one stored value.
			return scopeObject.GetType().GetFullName();
		}

		public static string GetStoredPersistentValueId(string variableName, string scopeObjectsId)
        {
			return variableName + "&" + scopeObjectsId;
        }
    }
}

/*
 * A System.Configuration settings provider that keeps per-user values as UserSetting rows. The
 * user comes from the "UserName" context entry, and "anonymous" is used when it is missing or
 * blank. Reading runs one query for all of the user's rows, matches each requested property by
 * name, and falls back to the property's DefaultValue. Writing skips clean properties and values
 * whose JSON equals the stored row, then saves the rest.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using BelbeRix;

namespace BrivoLio.Settings
{
	public sealed class UserSettings : SettingsProvider
	{
		public override string ApplicationName { get; set; } = DiagnosticHelper.AppName;

		public override SettingsPropertyValueCollection
			GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
		{
			using var dataContext = new DataContext();
			// The cast throws InvalidCastException if the context entry holds a non-string.
			var userName = context.ContainsKey("UserName") ? (string)context["UserName"] : null;
			if (string.IsNullOrWhiteSpace(userName))
			{
				userName = "anonymous";
			}

			dataContext.PushBusinessContext($"Getting config for '{userName}'");
			var parameters = new List<BackendParameter>
			{
				new("UserName", userName, BackendParameterCompareEnum.EQ)
			};
			var values = ObjectFabric.SearchObjects<UserSetting>(parameters, dataContext, false);
			SettingsPropertyValueCollection rv = new();
			foreach (SettingsProperty property in collection)
			{
				var val = new SettingsPropertyValue(property);
				var uss = values.FirstOrDefault(s => s.ValueName == property.Name);
				// Reading uss.Value triggers lazy deserialization of the stored JSON.
				val.PropertyValue = uss != null ? uss.Value : property.DefaultValue;
				rv.Add(val);
			}

			return rv;
		}

		public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
		{
			using var dataContext = new DataContext();

			var userName = context.ContainsKey("UserName") ? (string)context["UserName"] : null;
			if (string.IsNullOrWhiteSpace(userName))
			{
				userName = "anonymous";
			}

			dataContext.PushBusinessContext($"Setting config for '{userName}'");
			var parameters = new List<BackendParameter>
			{
				new("UserName", userName, BackendParameterCompareEnum.EQ)
			};
			// Rows are loaded in edit mode here, unlike the read path.
			var values = ObjectFabric.SearchObjects<UserSetting>(parameters, dataContext, editMode: true);
			foreach (SettingsPropertyValue value in collection)
			{
				if (!value.IsDirty)
				{
					// DO NOT WRITE, Otherwise we will trash a ton of rows in the table even if nothing changed
					continue;
				}

				// The comparison below reads SerializedValue, which serializes the new value to
				// JSON. Identical JSON means an unchanged value, which is skipped.
				var us = new UserSetting(userName, value.Name, value.PropertyValue);
				var oldUs = values.FirstOrDefault(s => s.ValueName == value.Name);
				if (oldUs != null && oldUs.SerializedValue == us.SerializedValue)
				{
					continue;
				}

				us.Save(dataContext, false);
			}
		}
	}
}

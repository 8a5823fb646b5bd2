/*
 * Copies a named subset of property values from a stored sample object onto a target object, then
 * can call a method on the target by name. Update runs the recursive copier, which handles dotted
 * paths, dictionary keys and plain properties by reflection.
 */
namespace EVDEFEN.Guard.Base.ObjectUpdate
{
	using Newtonsoft.Json;
	using System;
	using System.Collections;
	using System.Diagnostics;
	using System.Linq;
	using System.Reflection;

#nullable enable
	public class UpdateData<T>
		where T : class
	{
		[JsonConstructor]
		public UpdateData(T sample, string[] properties)
		{
			this.Sample = sample;
			this.Properties = properties;
		}

		public T Sample { get; }
		public string[] Properties { get; }
		public string? FinalMethod { get; set; }

		/// <summary>
		/// Copying always ends before FinalMethod runs, so that method sees the updated values.
		/// </summary>
		public void Update(T item)
		{
			CopyPropertiesValues(this.Sample, item, this.Properties);

			if (this.FinalMethod != null)
			{
				var t = typeof(T);
				// GetMethod with only a name finds public methods; a name that matches none is
				// skipped.
				var mi = t.GetMethod(this.FinalMethod);
				if (mi != null)
					mi.Invoke(item, null);
			}
		}

		private static void CopyPropertiesValues<TItem>(TItem source, TItem target, string[] properties)
		{
			// Uses the runtime type rather than TItem, so nested values are reflected as their
			// actual class.
			var type = source!.GetType();
			var pis = type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

			foreach (var propertyName in properties)
			{
				// For "Address.City", reads Address from both objects and recurses with "City"; a
				// null on either side skips that path.
				if (propertyName.Contains('.'))
				{
					var firstDotIndex = propertyName.IndexOf('.');
					var subPropertyName = propertyName.Substring(0, firstDotIndex);
					var restOf = propertyName.Substring(firstDotIndex + 1);
					var pi = pis.FirstOrDefault(x => string.Equals(x.Name, subPropertyName, StringComparison.OrdinalIgnoreCase));
					if (pi == null)
					{
						Debugger.Break();
						continue;
					}
					var sourceValue = pi.GetValue(source);
					var targetValue = pi.GetValue(target);
					if (sourceValue != null && targetValue != null)
						CopyPropertiesValues(sourceValue, targetValue, new[] { restOf });
				}
				else if (type.IsAssignableTo(typeof(IDictionary)))
				{
					// A name without a dot is used as a dictionary key, not as a property name.
					var sourceDict = (source as IDictionary);
					var targetDict = (target as IDictionary);
					if (sourceDict == null || targetDict == null)
					{
						Debugger.Break();
						continue;
					}

					targetDict[propertyName] = sourceDict[propertyName];
				}
				else
				{
					// Matches property names ignoring case; after the break, unknown names are
					// skipped.
					var pi = pis.FirstOrDefault(x => string.Equals(x.Name, propertyName, StringComparison.OrdinalIgnoreCase));
					if (pi == null)
					{
						Debugger.Break();
						continue;
					}

					var val = pi.GetValue(source);
					pi.SetValue(target, val);
				}
			}
		}
	}
#nullable disable
}

/*
 * Narrows Json.NET object contracts to editable data properties, which shapes the schemas
 * JsonSchemaService generates. A property survives only if all of these hold: it is not on the
 * exclusion list, it carries DataMember or Similar, it is not marked Obsolete, JsonIgnore or
 * Editable(false), and its declaring type exposes a public property of that name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using BelbeRix.Similar;

namespace EVDEFEN.Agent.Schemes.Neuromediator.ObjectScheme.Providers
{
    public class CustomContractResolver : DefaultContractResolver
    {
        protected override JsonObjectContract CreateObjectContract(Type objectType)
        {
            var jsonObjectContract = base.CreateObjectContract(objectType);
            // Iterates backwards so that RemoveAt does not shift the indices still to be visited.
            for (var i = jsonObjectContract.Properties.Count - 1; i >= 0; i--)
            {
                var property = jsonObjectContract.Properties[i];
                if (!IsEditable(property))
                    jsonObjectContract.Properties.RemoveAt(i);
            }
            return jsonObjectContract;
        }

        private static bool IsEditable(JsonProperty property)
        {
            // The CLR member name is preferred, so the exclusion list and GetProperty see the code
            // name rather than a renamed JSON name.
            var name = property.UnderlyingName ?? property.PropertyName;
            if (name == null)
                return false;

            if (_excludePropertyNames.Contains(name, StringComparer.InvariantCultureIgnoreCase))
                return false;

            // Without an attribute provider no marker attribute can be found, so the property is
            // excluded.
            if (property.AttributeProvider == null)
                return false;

            var dataMember = FindAttribute<DataMemberAttribute>(property.AttributeProvider);
            var similar = FindAttribute<SimilarAttribute>(property.AttributeProvider);
            if (similar == null && dataMember == null)
                return false;

            var obsolete = FindAttribute<ObsoleteAttribute>(property.AttributeProvider);
            if (obsolete != null)
                return false;

            var jsonIgnore = FindAttribute<JsonIgnoreAttribute>(property.AttributeProvider);
            if (jsonIgnore != null)
                return false;

            var editable = FindAttribute<EditableAttribute>(property.AttributeProvider);
            if (editable is { AllowEdit: false })
                return false;

            var declaringType = property.DeclaringType;
            // GetProperty finds only public properties and is case-sensitive, so fields marked
            // DataMember are dropped here.
            if (declaringType == null || declaringType.GetProperty(name) == null)
                return false;

            return true;
        }

        /// <summary>
        /// Inherited attributes count, because inherit is true.
        /// </summary>
        private static T? FindAttribute<T>(IAttributeProvider attributeProvider) where T : Attribute
            => attributeProvider.GetAttributes(typeof(T), true).Cast<T>().FirstOrDefault();

        /// <summary>
        /// Matched ignoring case and regardless of declaring type, so any type's property with one
        /// of these names is excluded.
        /// </summary>
        private static readonly string[] _excludePropertyNames =
        [
            // Step base properties
            "Exits",
            "Notes",
            "Title",
            "Description",
            "ToolboxOrder",
            "X",
            "Y",
            "HasInput",
            "StepGroupNotes",
            "StepGroupName",
            "Shape",
            "NameOfBlock",
            "Id",
            "HasProperties",
            "GroupName",
            // Condition base properties
            "ForcedResult",
            // ConditionsStep base properties
            "UseActionEnd",
            "ActionEnd",
            "UseOptionElements",
            "InvertExits",
        ];
    }
}

/*
 * Restricts the object contracts used by the schema generator to editable data properties. It
 * drops listed service names and any property that lacks both DataMember and Similar, or that is
 * marked Obsolete, JsonIgnore or Editable(false). It also drops any contract member that has no
 * public property of that name on its declaring type.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using BelbeRix.Similar;

namespace EVDEFEN.Web.Services.Neuromediator.ObjectScheme.Providers;

public class CustomContractResolver : DefaultContractResolver
{
    private static readonly string[] _excludePropertyNames = new[]
    {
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
        "ForcedResult",
        "UseActionEnd",
        "ActionEnd",
        "UseOptionElements",
        "InvertExits"
    };

    protected override JsonObjectContract CreateObjectContract(Type objectType)
    {
        var objectContract = base.CreateObjectContract(objectType);

        // Remove irrelevant properties
        for (var i = objectContract.Properties.Count - 1; i >= 0; i--)
        {
            var property = objectContract.Properties[i];
            if (!IsEditable(property))
                objectContract.Properties.RemoveAt(i);
        }
        return objectContract;
    }

    private static bool IsEditable(JsonProperty property)
    {
        // UnderlyingName is the CLR member name, and the JSON name is used only when it is
        // missing, so the checks see "Days" even if the serialized name differs.
        var propertyName = property.UnderlyingName ?? property.PropertyName;

        if (propertyName is null)
            return false;
        if (_excludePropertyNames.Contains(propertyName, StringComparer.InvariantCultureIgnoreCase))
            return false;
        if (property.AttributeProvider is null) return false;

        var dataMemberAttribute = FindAttribute<DataMemberAttribute>(property.AttributeProvider);
        var similarAttribute = FindAttribute<SimilarAttribute>(property.AttributeProvider);
        if (similarAttribute == null && dataMemberAttribute == null)
            return false;

        var obsoleteAttribute = FindAttribute<ObsoleteAttribute>(property.AttributeProvider);
        if (obsoleteAttribute != null) return false;

        var jsonIgnoreAttribute = FindAttribute<JsonIgnoreAttribute>(property.AttributeProvider);
        if (jsonIgnoreAttribute != null) return false;

        var editableAttribute = FindAttribute<EditableAttribute>(property.AttributeProvider);
        if (editableAttribute is { AllowEdit: false }) return false;

        // Type.GetProperty is case-sensitive and finds only public members, so data-member fields
        // and non-public members are excluded here.
        return property.DeclaringType?.GetProperty(propertyName) != null;
    }

    private static T? FindAttribute<T>(IAttributeProvider attributeProvider) where T : Attribute
    {
        // Inherited attributes count, so an attribute on an overridden base property also applies.
        var attributeList = attributeProvider.GetAttributes(typeof(T), true);
        return attributeList.Cast<T>().FirstOrDefault();
    }
}

using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace BelbeRix;

/// <summary>
/// Leaves out of the JSON every property or field marked [JsonCustomExclude] (the attribute stands
/// in EVDEFEN.Processor, so it is found by its name), for the custom exports such as the scheme list.
/// </summary>
public class JsonCustomExcludeContractResolver : DefaultContractResolver
{
	public static readonly JsonCustomExcludeContractResolver Instance = new();

	protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
	{
		var property = base.CreateProperty(member, memberSerialization);
		if (member.GetCustomAttributes(true).Any(n => n.GetType().Name == "JsonCustomExcludeAttribute"))
			property.ShouldSerialize = _ => false;
		return property;
	}
}

using System;
using Newtonsoft.Json.Serialization;

namespace BelbeRix.Converters
{
	/// <summary>
	/// Binds $type names written on .NET Framework (core types in "mscorlib") and on .NET (core
	/// types in "System.Private.CoreLib") to the types of the running platform, and writes core
	/// types under the portable name "mscorlib".
	/// </summary>
	public class CrossPlatformTypeBinder : DefaultSerializationBinder
	{
		private const string FrameworkCoreAssembly = "mscorlib";
		private const string NetCoreAssembly = "System.Private.CoreLib";

		public override Type BindToType(string? assemblyName, string typeName)
		{
			if (assemblyName == FrameworkCoreAssembly) assemblyName = NetCoreAssembly;
			typeName = typeName.Replace(", " + FrameworkCoreAssembly + "]", ", " + NetCoreAssembly + "]", StringComparison.Ordinal);
			return base.BindToType(assemblyName, typeName);
		}

		public override void BindToName(Type serializedType, out string? assemblyName, out string? typeName)
		{
			base.BindToName(serializedType, out assemblyName, out typeName);
			if (assemblyName == NetCoreAssembly) assemblyName = FrameworkCoreAssembly;
			typeName = typeName?.Replace(", " + NetCoreAssembly + "]", ", " + FrameworkCoreAssembly + "]", StringComparison.Ordinal);
		}
	}
}

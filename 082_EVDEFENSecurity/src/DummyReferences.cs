using System;
using System.Runtime.CompilerServices; // reference to System.Runtime.CompilerServices.Unsafe
using Microsoft.Extensions.Logging.Abstractions; // reference to Microsoft.Extensions.Logging.Abstractions

namespace EVDEFEN.Security
{
	/// <summary>
	/// This class intent is to provide proper reference for all .NET dll that might be involved in different process
	/// </summary>
	public class DummyReferences
	{
		// to be used in functions where a reference is required by Visual Studio project dependency check
		// those functions will never be executed
		private void DummyReferenceToMicrosoftExtensionsLoggingAbstractions()
		{
			// The call only keeps a compile-time reference to NullLoggerFactory in the build.
			System.Console.WriteLine(NullLoggerFactory.Instance.ToString());
		}

		private void DummyReferenceToSystemRuntimeCompilerServicesUnsafe()
		{
			int i = 0;
			// A zero offset leaves i unchanged. The call only ties the build to the Unsafe type.
			Unsafe.Add(ref i, 0);
		}
	}
}

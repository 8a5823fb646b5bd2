using System.Runtime.CompilerServices;

namespace BelbeRix;
// ReSharper disable once UnusedType.Global
public class DummyReferences
{
	private void DummyReferenceToSystemRuntimeCompilerServicesUnsafe()
	{
		// This hehe hack below should force to copy SystemRuntimeCompilerServicesUnsafePackage dll into output folder
		// despite ReSharper which is trying to clean the code.
		int	dummy = 0;
		// An offset of 0 returns the same reference, and the result is discarded.
		Unsafe.Add(ref dummy, 0);
	}
}

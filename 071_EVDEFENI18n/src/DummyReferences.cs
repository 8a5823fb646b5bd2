/*
 * Calls Unsafe.Add on a local int with offset zero, discarding the returned reference.
 */
using System.Runtime.CompilerServices;

namespace EVDEFEN.I18n;

public class DummyReferences
{
    void DummyReferenceToSystemRuntimeCompilerServicesUnsafe()
    {
        int value = 0;
        Unsafe.Add(ref value, 0);
    }
}

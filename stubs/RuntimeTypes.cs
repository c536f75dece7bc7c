// Stand-in for the native engine: the C++ runtime support types that
// Module1.ModuleInitialization.cs and CrtImplementationDetails/ModuleUninitializer.cs name. They
// are opaque blocks; a handle slot holds one 64-bit GCHandle.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct HandleSlot { }

namespace CrtImplementationDetails
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct LanguageSupport { }

    /// <summary>Marks this module, so its handle can be found.</summary>
    internal class ThisModule { }
}

// The C++/CLI runtime's start-up details (<CrtImplementationDetails>) that Module1 uses.
using System;
using System.Runtime.InteropServices;

namespace NativeSupport
{
    internal class Progress
    {
        internal enum State : int { NotStarted, Started, Completed }
    }

    /// <summary>Holds the load-failure message in a gcroot slot (PackedValue) at offset 0.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct LanguageSupport { }

    internal class ThisModule { }

    internal class ModuleLoadException : Exception
    {
        internal ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
    }
}

/// <summary>A gcroot: one 8-byte GCHandle slot (see Module1.AllocateHandleSlot).</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PackedValue { }

internal enum __enative_startup_state : int { __uninitialized, __initializing, __initialized }

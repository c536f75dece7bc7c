// Stand-in for the native engine: the C++ runtime functions that the Module1 files import, declared
// once here with working bodies.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using GSC;

internal partial class Module1
{
    /// <summary>operator new: a block of zeroed unmanaged memory.</summary>
    internal static unsafe void* @new(ulong size)
    {
        return NativeObjects.Allocate(size);
    }

    /// <summary>operator delete: frees a block that @new gave.</summary>
    internal static unsafe void delete(void* p0)
    {
        NativeObjects.Free(p0);
    }

    /// <summary>Placement delete: the memory belongs to its owner, so nothing is freed.</summary>
    internal static unsafe void delete(void* p0, void* p1)
    {
    }

    /// <summary>The allocation failure report; the allocators return null after it.</summary>
    internal static void zit()
    {
    }

    /// <summary>Destroys an engine string in place.</summary>
    internal static unsafe void zja(GSString* p0)
    {
        NativeObjects.Get<EngineText>(p0).Free();
        NativeObjects.Drop(p0);
    }

    internal static unsafe void DestroyString(GSString* p0)
    {
        NativeObjects.Get<EngineText>(p0).Free();
        NativeObjects.Drop(p0);
    }

    internal static unsafe void DestroyDownloadItem(GSHttpDownloadItem* p0)
    {
        NativeObjects.Drop(p0);
    }

    /// <summary>The stand-in keeps pointers as they are.</summary>
    public static unsafe void* EncodePointer(void* Ptr)
    {
        return Ptr;
    }

    /// <summary>The count of initialized module scopes.</summary>
    internal static int olb;

    /// <summary>The process's exit list: its size, begin and end.</summary>
    internal static ulong oni;
    internal static unsafe delegate*<void>* onj;
    internal static unsafe delegate*<void>* onk;

    /// <summary>Initializes the module: the process's and the app domain's exit lists.</summary>
    internal static unsafe void zho(CrtImplementationDetails.LanguageSupport* a)
    {
        _initatexit_m();
        _initatexit_app_domain();
    }

    /// <summary>Runs the app domain's exit list.</summary>
    internal static unsafe void zhp()
    {
        RunExitList(__onexitbegin_app_domain, __onexitend_app_domain);
    }

    /// <summary>Runs the process's exit list.</summary>
    internal static unsafe void zhr()
    {
        RunExitList(onj, onk);
    }

    private static unsafe void RunExitList(delegate*<void>* begin, delegate*<void>* end)
    {
        for (delegate*<void>* p = end; p > begin; )
        {
            p--;
            if (*p != null)
            {
                (*p)();
            }
        }
    }

    /// <summary>Reports a failure during the module's exit together with the one that caused it.</summary>
    internal static void zgp(Exception innerException, Exception nestedException)
    {
        throw new AggregateException(new[] { innerException, nestedException }.Where(e => e != null));
    }

    /// <summary>Reports that the module failed to load.</summary>
    internal static void zgq(string message, Exception innerException)
    {
        throw new InvalidOperationException(message, innerException);
    }

    /// <summary>Keeps the initialization lock object behind a GCHandle.</summary>
    internal static unsafe void zie(object value)
    {
        ValueTypeHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
    }

    internal static unsafe object zif()
    {
        return ValueTypeHandle == null ? null : GCHandle.FromIntPtr((IntPtr)ValueTypeHandle).Target;
    }

    internal static unsafe void zig()
    {
        if (ValueTypeHandle != null)
        {
            GCHandle.FromIntPtr((IntPtr)ValueTypeHandle).Free();
            ValueTypeHandle = null;
        }
    }
}

/*
 * Runs module start-up and shut-down bookkeeping for code that mixes native and managed parts.
 * InitializeModule stores a failure message in a GCHandle kept in a native slot, raises the shared
 * counter olb and then calls zho, while ExitInitializedScope lowers the counter and calls zhr only
 * when it reaches zero. A separate nesting depth and lock object carry nested initialization, and
 * the two _initatexit methods use them before allocating encoded arrays of function pointers.
 * Handles are stored as raw 64-bit values, so a slot must be allocated before it is read,
 * retargeted or freed.
 */
#pragma warning disable CS1591

using Microsoft.VisualC;
using Microsoft;
using System;
using System.Diagnostics;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;

internal partial class Module1
{
    /// <summary>
    /// Each [FixedAddressValueType] static here keeps one address for the field's lifetime. This
    /// one holds the capacity of the app-domain array, set to 32 by _initatexit_app_domain.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;
    /// <summary>
    /// Begin and end of the app-domain array both hold the value returned by EncodePointer, not the
    /// raw address.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Nesting count for EnterInitialization and ExitInitialization; it is reset to 0 only when a
    /// new lock object is made.
    /// </summary>
    [FixedAddressValueType]
    internal static int InitializationDepth;
    [FixedAddressValueType]
    internal unsafe static void* ValueTypeHandle;

    /// <summary>
    /// Calls zhp on every exit, but calls zhr only when this exit brought olb to zero. With two
    /// scopes open, the first call leaves 1 and skips zhr, and the second leaves 0 and calls it.
    /// Failures go to zgp along with innerException.
    /// </summary>
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal unsafe static void ExitInitializedScope(CrtImplementationDetails.LanguageSupport* a, Exception innerException)
    {
        try
        {
            // Interlocked.Decrement returns this call's own new value, so the zero test refers to
            // this decrement even while other threads exit.
            bool flag = Interlocked.Decrement(ref olb) == 0;
            zhp();
            if (flag)
            {
                zhr();
            }
        }
        catch (Exception ex)
        {
            zgp(innerException, ex);
        }
        catch
        {
            // Catches throws that are not System.Exception, passing null in place of the
            // exception.
            zgp(innerException, null);
        }
    }

    /// <summary>
    /// Reinterprets the LanguageSupport pointer as a handle slot, so the handle occupies its first
    /// eight bytes; returns the same pointer.
    /// </summary>
    [SecurityCritical]
    internal unsafe static CrtImplementationDetails.LanguageSupport* AllocateHandleSlot(CrtImplementationDetails.LanguageSupport* a)
    {
        AllocateGCHandle((HandleSlot*)a);
        return a;
    }

    [SecurityCritical]
    internal unsafe static void FreeHandleSlot(CrtImplementationDetails.LanguageSupport* a)
    {
        FreeGCHandle((HandleSlot*)a);
    }

    /// <summary>
    /// Stores the failure text before any work, so the catch blocks can read it back through
    /// GetHandleTarget and pass it to zgq with the exception. The slot must already hold a handle
    /// from AllocateHandleSlot.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void InitializeModule(CrtImplementationDetails.LanguageSupport* a)
    {
        bool flag = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetHandleTarget((HandleSlot*)a, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            // The increment and the flag sit in a finally inside a constrained region, which a
            // thread abort does not interrupt, so flag is true exactly when olb was raised.
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref olb);
                flag = true;
            }

            zho(a);
        }
        catch (Exception ex)
        {
            // Only a raised count is undone: if SetHandleTarget threw, flag is still false and olb
            // is left alone.
            if (flag)
            {
                ExitInitializedScope(a, ex);
            }
            zgq(GetHandleTarget((HandleSlot*)a), ex);
        }
        catch
        {
            if (flag)
            {
                ExitInitializedScope(a, null);
            }
            zgq(GetHandleTarget((HandleSlot*)a), null);
        }
    }

    /// <summary>
    /// GCHandle.Alloc(null) makes a Normal handle with no target; its value is written as a 64-bit
    /// integer into the slot.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static HandleSlot* AllocateGCHandle(HandleSlot* a)
    {
        nint num = (nint)GCHandle.Alloc(null);
        *(long*)a = (long)num;
        return a;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot, so the slot then reads as 0.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeGCHandle(HandleSlot* a)
    {
        nint num = new IntPtr(*(long*)a);
        GCHandle gCHandle = (GCHandle)num;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static HandleSlot* SetHandleTarget(HandleSlot* a, string t)
    {
        nint num = new IntPtr(*(long*)a);
        GCHandle gCHandle = (GCHandle)num;
        gCHandle.Target = t;
        return a;
    }

    /// <summary>
    /// Casts the target to string, so a target stored by SetHandleTarget comes back as is, and a
    /// handle with no target gives null.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static string GetHandleTarget(HandleSlot* a)
    {
        nint num = new IntPtr(*(long*)a);
        GCHandle gCHandle = (GCHandle)num;
        return (string)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static ValueType GetValueTypeHandle()
    {
        if (ValueTypeHandle != null)
        {
            nint num = new IntPtr(ValueTypeHandle);
            return GCHandle.FromIntPtr(num);
        }
        return null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void SetValueTypeHandle(object value)
    {
        ValueTypeHandle = null;
        zie(value);
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasLockObject()
    {
        return zif() != null;
    }

    /// <summary>
    /// With no lock object, the first call makes one and restarts the depth at 0 before counting,
    /// so it leaves depth 1. A nested call leaves 2, and two matching exits return it to 0.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void EnterInitialization()
    {
        if (!HasLockObject())
        {
            SetValueTypeHandle(new object());
            InitializationDepth = 0;
        }
        InitializationDepth++;
    }

    /// <summary>
    /// Reaching depth 0 calls zig; each call must pair with an earlier EnterInitialization.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ExitInitialization()
    {
        InitializationDepth--;
        if (InitializationDepth == 0)
        {
            zig();
        }
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void EnterLock()
    {
        Monitor.Enter(zif());
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ExitLock()
    {
        Monitor.Exit(zif());
    }

    /// <summary>
    /// Enters only when a lock object exists and reports whether it did, so the caller should exit
    /// only after true.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool result = false;
        if (HasLockObject())
        {
            EnterLock();
            result = true;
        }
        return result;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool result = false;
        if (HasLockObject())
        {
            ExitLock();
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Always raises the depth, even when no lock object results, so EndInitialization is still
    /// owed.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool BeginInitialization()
    {
        EnterInitialization();
        return HasLockObject();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void EndInitialization()
    {
        ExitInitialization();
    }

    /// <summary>
    /// Allocates 256 bytes, room for 32 eight-byte function pointers in a 64-bit process, and
    /// stores the encoded address as both begin and end, with the capacity in oni. It returns 1
    /// only when BeginInitialization reported a lock object; otherwise it returns 0 without
    /// allocating.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_m()
    {
        int result = 0;
        if (BeginInitialization())
        {
            IntPtr intPtr = Marshal.AllocHGlobal(256);
            delegate*<void>* value = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
            onj = value;
            onk = value;
            oni = 32uL;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same allocation for the app-domain array, but it returns 1 even when nothing was allocated.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain()
    {
        if (BeginInitialization())
        {
            IntPtr intPtr = Marshal.AllocHGlobal(256);
            delegate*<void>* value = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
            __onexitbegin_app_domain = value;
            __onexitend_app_domain = value;
            __exit_list_size_app_domain = 32uL;
        }
        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the incoming pointer's numeric value as a metadata method token, resolves it in this
    /// module and returns that method's native entry point.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        return (delegate*<void*>)GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer()
            .ToPointer();
    }
}

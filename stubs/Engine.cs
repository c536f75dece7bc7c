// Stand-in for the native engine: the one place where engine objects are allocated, registered,
// looked up and freed. An object is a block of zeroed unmanaged memory; its state is a managed
// object kept in one table keyed by the block's address, not written into the memory.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace GSC
{
    internal static unsafe class NativeObjects
    {
        private static readonly Dictionary<IntPtr, object> states = new Dictionary<IntPtr, object>();

        internal static void* Allocate(ulong size)
        {
            IntPtr block = Marshal.AllocHGlobal(new IntPtr((long)Math.Max(size, 1ul)));
            byte* bytes = (byte*)block;
            for (ulong i = 0; i < size; i++)
            {
                bytes[i] = 0;
            }
            return (void*)block;
        }

        internal static void Free(void* p)
        {
            if (p != null)
            {
                Marshal.FreeHGlobal((IntPtr)p);
            }
        }

        /// <summary>Registers the state of the object at p, replacing any state it had.</summary>
        internal static T Register<T>(void* p, T state) where T : class
        {
            lock (states)
            {
                states[(IntPtr)p] = state;
            }
            return state;
        }

        /// <summary>Allocates an object of the engine type T and registers its state.</summary>
        internal static T* Create<T>(object state) where T : unmanaged
        {
            T* p = (T*)Allocate((ulong)sizeof(T));
            Register((void*)p, state);
            return p;
        }

        /// <summary>An in-place constructor's work: registers the state of the new object at p and returns p.</summary>
        internal static T* Construct<T>(T* p, object state) where T : unmanaged
        {
            Register((void*)p, state);
            return p;
        }

        /// <summary>The state of the object at p; a pointer that is not registered throws.</summary>
        internal static T Get<T>(void* p) where T : class
        {
            lock (states)
            {
                object state;
                if (!states.TryGetValue((IntPtr)p, out state))
                {
                    throw new InvalidOperationException("No engine object at 0x" + ((long)p).ToString("x"));
                }
                return (T)state;
            }
        }

        /// <summary>Gives the object at to a copy of the state of the object at from; the objects
        /// that its old state kept of its own are freed.</summary>
        internal static void CopyState(void* to, void* from)
        {
            object state = Get<object>(from);
            ICloneable cloneable = state as ICloneable;
            object old;
            lock (states)
            {
                states.TryGetValue((IntPtr)to, out old);
            }
            Register(to, cloneable != null ? cloneable.Clone() : state);
            if (old != state)
            {
                (old as IDisposable)?.Dispose();
            }
        }

        /// <summary>The state of the engine object that a struct's instance method is called on.</summary>
        internal static T Of<T, S>(ref S self) where T : class where S : unmanaged
        {
            fixed (S* p = &self)
            {
                return Get<T>(p);
            }
        }

        /// <summary>Drops the state of the object at p and frees its memory.</summary>
        internal static void Destroy(void* p)
        {
            Drop(p);
            Free(p);
        }

        /// <summary>Drops the state of the object at p; a state that keeps objects of its own
        /// (IDisposable) frees them.</summary>
        internal static void Drop(void* p)
        {
            object state;
            lock (states)
            {
                states.TryGetValue((IntPtr)p, out state);
                states.Remove((IntPtr)p);
            }
            (state as IDisposable)?.Dispose();
        }
    }

    /// <summary>
    /// A kind of engine object that a container keeps a copy of its own of, when a caller hands
    /// one in: how the kind is copied and destroyed. The container frees its copy when it replaces
    /// or removes it, and with itself; the kinds are declared in the files of their areas.
    /// </summary>
    internal sealed unsafe partial class Held
    {
        private readonly Func<IntPtr, IntPtr> copy;
        private readonly Action<IntPtr> destroy;

        private Held(Func<IntPtr, IntPtr> copy, Action<IntPtr> destroy)
        {
            this.copy = copy;
            this.destroy = destroy;
        }

        /// <summary>A copy of the object at p, made with the kind's copy function; null for null.</summary>
        internal IntPtr Copy(IntPtr p)
        {
            return p == IntPtr.Zero ? IntPtr.Zero : copy(p);
        }

        /// <summary>A copy of the given object, to keep in place of the held one, which is freed.</summary>
        internal IntPtr Replace(IntPtr held, void* given)
        {
            IntPtr kept = Copy((IntPtr)given);
            Free(held);
            return kept;
        }

        internal void Free(IntPtr held)
        {
            if (held != IntPtr.Zero)
            {
                destroy(held);
            }
        }
    }
}

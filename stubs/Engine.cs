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

        /// <summary>Gives the object at to a copy of the state of the object at from.</summary>
        internal static void CopyState(void* to, void* from)
        {
            object state = Get<object>(from);
            ICloneable cloneable = state as ICloneable;
            Register(to, cloneable != null ? cloneable.Clone() : state);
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

        internal static void Drop(void* p)
        {
            lock (states)
            {
                states.Remove((IntPtr)p);
            }
        }
    }
}

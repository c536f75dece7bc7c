/*
 * Provides per-type element hooks that work on raw pointers: equality tests, a fixed size limit,
 * relocation, in-place construction from a source value, and destruction. Equality reads only the
 * first 8 bytes of each block. Relocation and destruction do nothing. Construction copies the
 * source into the target slot when the slot pointer is non-null. The ConstructGuarded and
 * ConstructGuarded2 forms wrap that copy so that, if it throws, the slot is passed to delete
 * before the exception leaves the method. Overloads are chosen by pointer type. No method reads
 * its allocator argument, so the only state involved is the memory the pointers reach.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Compares the two blocks by reading the first 8 bytes of each as one 64-bit integer. No byte
    /// beyond the eighth is examined, so two blocks that match in bytes 0–7 and differ at byte 8 or
    /// later still compare equal. The U1 attribute marshals the bool result as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes18* _Left, NativeLayouts.Block8Bytes18* _Right)
    {
        // Both pointers are dereferenced with no null check, so each must reach at least 8
        // readable bytes. A null argument faults; it does not yield false.
        return *(long*)_Left == *(long*)_Right;
    }

    /// <summary>
    /// This overload and every AreEqual overload below it repeat the same 8-byte test for another
    /// block type. Only the pointer type changes, which lets overload resolution pick the method
    /// from the argument types.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes50* _Left, NativeLayouts.Block8Bytes50* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes172* _Left, NativeLayouts.Block8Bytes172* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes16* _Left, NativeLayouts.Block8Bytes16* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes432* _Left, NativeLayouts.Block8Bytes432* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes322* _Left, NativeLayouts.Block8Bytes322* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes25* _Left, NativeLayouts.Block8Bytes25* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes402* _Left, NativeLayouts.Block8Bytes402* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes412* _Left, NativeLayouts.Block8Bytes412* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes212* _Left, NativeLayouts.Block8Bytes212* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes242* _Left, NativeLayouts.Block8Bytes242* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes232* _Left, NativeLayouts.Block8Bytes232* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes462* _Left, NativeLayouts.Block8Bytes462* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes282* _Left, NativeLayouts.Block8Bytes282* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes392* _Left, NativeLayouts.Block8Bytes392* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    /// <summary>
    /// As with the other overloads, a difference that lies only past the first 8 bytes goes
    /// undetected. For example, equal first words of 0x10 on both sides return true whatever
    /// follows.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes27* _Left, NativeLayouts.Block8Bytes27* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes332* _Left, NativeLayouts.Block8Bytes332* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes52* _Left, NativeLayouts.Block8Bytes52* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes12* _Left, NativeLayouts.Block8Bytes12* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes112* _Left, NativeLayouts.Block8Bytes112* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes132* _Left, NativeLayouts.Block8Bytes132* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes422* _Left, NativeLayouts.Block8Bytes422* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes152* _Left, NativeLayouts.Block8Bytes152* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes142* _Left, NativeLayouts.Block8Bytes142* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes36* _Left, NativeLayouts.Block8Bytes36* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes292* _Left, NativeLayouts.Block8Bytes292* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes312* _Left, NativeLayouts.Block8Bytes312* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes302* _Left, NativeLayouts.Block8Bytes302* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes202* _Left, NativeLayouts.Block8Bytes202* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes452* _Left, NativeLayouts.Block8Bytes452* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    /// <summary>
    /// This is the last of the 31 equality overloads. Each of these 31 block types also has an
    /// empty Relocate overload further down, listed in the same order.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(NativeLayouts.Block8Bytes382* _Left, NativeLayouts.Block8Bytes382* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    /// <summary>
    /// Returns one fixed constant and never reads _Al, so the result does not depend on allocator
    /// state. A null _Al is accepted because it is never dereferenced. The number is returned as is
    /// and nothing here derives or checks it.
    /// </summary>
    internal static unsafe ulong MaxSize(NativeLayouts.SlotAllocatorFifteen* _Al)
    {
        return 230584300921369395UL;
    }

    /// <summary>
    /// The body is empty, so neither block is read or written. After the call, the target holds
    /// exactly the bytes it held before. Null pointers are accepted because nothing is
    /// dereferenced. This overload and the five after it cover types that have no AreEqual
    /// overload.
    /// </summary>
    internal static unsafe void Relocate(NativeLayouts.Block8Bytes51* _Target, NativeLayouts.Block8Bytes51* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes53* _Target, NativeLayouts.Block8Bytes53* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes262* _Target, NativeLayouts.Block8Bytes262* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes442* _Target, NativeLayouts.Block8Bytes442* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes48* _Target, NativeLayouts.Block8Bytes48* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes37* _Target, NativeLayouts.Block8Bytes37* _Source)
    {
    }

    /// <summary>
    /// From here on, the Relocate overloads follow the same type order as the AreEqual overloads
    /// above. Each one is also empty, so calling any of them changes no memory.
    /// </summary>
    internal static unsafe void Relocate(NativeLayouts.Block8Bytes18* _Target, NativeLayouts.Block8Bytes18* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes50* _Target, NativeLayouts.Block8Bytes50* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes172* _Target, NativeLayouts.Block8Bytes172* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes16* _Target, NativeLayouts.Block8Bytes16* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes432* _Target, NativeLayouts.Block8Bytes432* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes322* _Target, NativeLayouts.Block8Bytes322* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes25* _Target, NativeLayouts.Block8Bytes25* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes402* _Target, NativeLayouts.Block8Bytes402* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes412* _Target, NativeLayouts.Block8Bytes412* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes212* _Target, NativeLayouts.Block8Bytes212* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes242* _Target, NativeLayouts.Block8Bytes242* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes232* _Target, NativeLayouts.Block8Bytes232* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes462* _Target, NativeLayouts.Block8Bytes462* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes282* _Target, NativeLayouts.Block8Bytes282* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes392* _Target, NativeLayouts.Block8Bytes392* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes27* _Target, NativeLayouts.Block8Bytes27* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes332* _Target, NativeLayouts.Block8Bytes332* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes52* _Target, NativeLayouts.Block8Bytes52* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes12* _Target, NativeLayouts.Block8Bytes12* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes112* _Target, NativeLayouts.Block8Bytes112* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes132* _Target, NativeLayouts.Block8Bytes132* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes422* _Target, NativeLayouts.Block8Bytes422* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes152* _Target, NativeLayouts.Block8Bytes152* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes142* _Target, NativeLayouts.Block8Bytes142* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes36* _Target, NativeLayouts.Block8Bytes36* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes292* _Target, NativeLayouts.Block8Bytes292* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes312* _Target, NativeLayouts.Block8Bytes312* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes302* _Target, NativeLayouts.Block8Bytes302* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes202* _Target, NativeLayouts.Block8Bytes202* _Source)
    {
    }

    internal static unsafe void Relocate(NativeLayouts.Block8Bytes452* _Target, NativeLayouts.Block8Bytes452* _Source)
    {
    }

    /// <summary>
    /// This is the last of the 37 Relocate overloads. Like every one before it, it takes no action
    /// on either pointer.
    /// </summary>
    internal static unsafe void Relocate(NativeLayouts.Block8Bytes382* _Target, NativeLayouts.Block8Bytes382* _Source)
    {
    }

    /// <summary>
    /// Returns the same constant as MaxSize and also ignores _Al, so either method gives an
    /// identical result for any allocator pointer, including null.
    /// </summary>
    internal static unsafe ulong MaxSize2(NativeLayouts.SlotAllocatorFifteen* _Al)
    {
        return 230584300921369395UL;
    }

    /// <summary>
    /// Builds one byte in place by copying the byte at _V0 into the slot at _Ptr. The allocator
    /// pointer is accepted for signature shape but never read.
    /// </summary>
    internal static unsafe void Construct(
      NativeLayouts.ByteAllocator2* _Al,
      byte* _Ptr,
      byte* _V0)
    {
        // A null slot turns the call into a no-op before _V0 is read. A null _V0 is therefore
        // harmless only when _Ptr is also null; with a non-null _Ptr, _V0 must point to a readable
        // byte.
        if (_Ptr == null)
            return;
        *_Ptr = *_V0;
    }

    /// <summary>
    /// Tearing down a byte needs no work. The slot's contents stay as they were, and the storage is
    /// not released by this method.
    /// </summary>
    internal static unsafe void Destroy(NativeLayouts.ByteAllocator2* _Al, byte* _Ptr)
    {
    }

    /// <summary>
    /// Same pattern as the byte version, but it copies two bytes: a null _Ptr returns at once, and
    /// otherwise the ushort at _V0 is written into _Ptr.
    /// </summary>
    internal static unsafe void Construct(NativeLayouts.UShortAllocator2* _Al, ushort* _Ptr, ushort* _V0)
    {
        if (_Ptr == null)
            return;
        *_Ptr = *_V0;
    }

    /// <summary>
    /// Empty, like the other Destroy overloads: the ushort and its storage are left unchanged.
    /// </summary>
    internal static unsafe void Destroy(NativeLayouts.UShortAllocator2* _Al, ushort* _Ptr)
    {
    }

    /// <summary>
    /// Stores a copy of the pointer held at _V0 into the slot at _Ptr, guarded by try/finally. If
    /// the copy completes, or is skipped because _Ptr is null, the flag ends true and the finally
    /// block does nothing. If an exception escapes before the flag is set, delete runs and then the
    /// exception continues to the caller.
    /// </summary>
    internal static unsafe void ConstructGuarded(
      NativeLayouts.GridLevelInfoAllocator2* _Al,
      GSC.GSGridLevelInfo** _Ptr,
      GSC.GSGridLevelInfo** _V0)
    {
        // place is taken from _Ptr, and neither variable is reassigned afterwards. delete
        // therefore receives the same address in both arguments.
        GSC.GSGridLevelInfo** place = _Ptr;
        bool constructed = false;
        try
        {
            // Copies the 8-byte pointer value stored at _V0. The GSGridLevelInfo object it points
            // at is not copied, so afterwards both slots refer to the same object.
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            // The flag is set only after the copy returns, so it records success. When _Ptr is
            // null, this line is still reached with no copy done, and no cleanup follows.
            constructed = true;
        }
        finally
        {
            // Runs only when the try block left by an exception. On a normal exit the flag is true
            // and delete is never called. The finally block does not swallow the exception, so it
            // still propagates after delete returns.
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Guarded construction of a GSString slot. It hands the actual copy to ziv(_Ptr, _V0) instead
    /// of a raw memory write. If ziv throws, the flag stays false and the slot address is passed to
    /// delete before the exception propagates.
    /// </summary>
    internal static unsafe void ConstructGuarded(
      NativeLayouts.StringAllocator2* _Al,
      GSC.GSString* _Ptr,
      GSC.GSString* _V0)
    {
        GSC.GSString* place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                ziv(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Its body is identical to the ConstructGuarded overload for the same allocator and element
    /// types, so calling either gives the same effect and the same cleanup on failure.
    /// </summary>
    internal static unsafe void ConstructGuarded2(
      NativeLayouts.StringAllocator2* _Al,
      GSC.GSString* _Ptr,
      GSC.GSString* _V0)
    {
        GSC.GSString* place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                ziv(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Guarded construction of a GSVec4f slot, where the copy is performed by abrs(_Ptr, _V0). A
    /// null _Ptr skips abrs entirely, and _V0 is not read.
    /// </summary>
    internal static unsafe void ConstructGuarded(
      NativeLayouts.ValueH* _Al,
      GSC.GSVec4f* _Ptr,
      GSC.GSVec4f* _V0)
    {
        GSC.GSVec4f* place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                abrs(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Has the same body as the GSVec4f ConstructGuarded above. The two can be swapped without
    /// changing behaviour.
    /// </summary>
    internal static unsafe void ConstructGuarded2(
      NativeLayouts.ValueH* _Al,
      GSC.GSVec4f* _Ptr,
      GSC.GSVec4f* _V0)
    {
        GSC.GSVec4f* place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                abrs(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Copies a particle pointer value into the slot. Only the 8-byte address is written, and the
    /// particle object itself is not touched or duplicated.
    /// </summary>
    internal static unsafe void ConstructGuarded(
      NativeLayouts.ParticleAllocator* _Al,
      GSC.GSParticle** _Ptr,
      GSC.GSParticle** _V0)
    {
        GSC.GSParticle** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Follows the same guarded pointer-copy pattern for effector pointers. Because a plain 8-byte
    /// store is all the try block does, the cleanup path only runs if that store itself raises an
    /// exception.
    /// </summary>
    internal static unsafe void ConstructGuarded(
      NativeLayouts.ParticleEffectorAllocator* _Al,
      GSC.GSParticleEffector** _Ptr,
      GSC.GSParticleEffector** _V0)
    {
        GSC.GSParticleEffector** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Unlike the guarded forms, this has no try/finally. If the copy raises an exception, the slot
    /// is not handed to delete; the exception simply propagates.
    /// </summary>
    internal static unsafe void Construct(
      NativeLayouts.RawDataCacheAllocator2* _Al,
      GSC.GSRawDataCache** _Ptr,
      GSC.GSRawDataCache** _V0)
    {
        if (_Ptr == null)
            return;
        *(long*)_Ptr = *(long*)_V0;
    }

    /// <summary>
    /// Leaves both the slot and the GSRawDataCache it points to untouched. Releasing the referenced
    /// object is not done here, so it remains with whatever code holds it.
    /// </summary>
    internal static unsafe void Destroy(NativeLayouts.RawDataCacheAllocator2* _Al, GSC.GSRawDataCache** _Ptr)
    {
    }

    /// <summary>
    /// The element type here does not match the allocator name, but the allocator is never read.
    /// Only the pair of parameter types matters, and it selects this overload.
    /// </summary>
    internal static unsafe void ConstructGuarded(
      NativeLayouts.BytePointerRef* _Al,
      GSC.GSSMeshUVMoveParam** _Ptr,
      GSC.GSSMeshUVMoveParam** _V0)
    {
        GSC.GSSMeshUVMoveParam** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Copies a byte pointer value into the slot. The bytes it addresses are not copied, so both
    /// slots end up referring to the same buffer.
    /// </summary>
    internal static unsafe void Construct(
      NativeLayouts.BytePointerAllocator* _Al,
      byte** _Ptr,
      byte** _V0)
    {
        if (_Ptr == null)
            return;
        *(long*)_Ptr = *(long*)_V0;
    }

    internal static unsafe void Destroy(NativeLayouts.BytePointerAllocator* _Al, byte** _Ptr)
    {
    }

    /// <summary>
    /// Guarded construction of a GSFieldDef in place, where zzo(_Ptr, _V0) does the copying. If zzo
    /// throws partway, delete receives the slot address before the exception continues outward.
    /// </summary>
    internal static unsafe void ConstructGuarded(
      NativeLayouts.FieldDefAllocator* _Al,
      GSC.GSFieldAttr.GSFieldDef* _Ptr,
      GSC.GSFieldAttr.GSFieldDef* _V0)
    {
        GSC.GSFieldAttr.GSFieldDef* place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                zzo(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Has the same body as the GSFieldDef ConstructGuarded above: the same zzo call, the same flag
    /// and the same cleanup.
    /// </summary>
    internal static unsafe void ConstructGuarded2(
      NativeLayouts.FieldDefAllocator* _Al,
      GSC.GSFieldAttr.GSFieldDef* _Ptr,
      GSC.GSFieldAttr.GSFieldDef* _V0)
    {
        GSC.GSFieldAttr.GSFieldDef* place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                zzo(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Unguarded construction for GSFeature pointers. A null _Ptr returns immediately; otherwise
    /// the 8-byte pointer value is copied.
    /// </summary>
    internal static unsafe void Construct(
      NativeLayouts.FeaturePointerAllocator* _Al,
      GSC.GSFeature** _Ptr,
      GSC.GSFeature** _V0)
    {
        if (_Ptr == null)
            return;
        *(long*)_Ptr = *(long*)_V0;
    }

    internal static unsafe void Destroy(NativeLayouts.FeaturePointerAllocator* _Al, GSC.GSFeature** _Ptr)
    {
    }

    /// <summary>
    /// Uses the same element type as the FeaturePointerAllocator Construct above, but this form is
    /// guarded. Which behaviour a caller gets depends only on the allocator pointer type passed,
    /// since overload resolution picks by that type.
    /// </summary>
    internal static unsafe void ConstructGuarded(
      NativeLayouts.RefPoint3d* _Al,
      GSC.GSFeature** _Ptr,
      GSC.GSFeature** _V0)
    {
        GSC.GSFeature** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Copies four bytes from _V0 into _Ptr, with the usual null-slot early return.
    /// </summary>
    internal static unsafe void Construct(NativeLayouts.IntAllocator* _Al, int* _Ptr, int* _V0)
    {
        if (_Ptr == null)
            return;
        *_Ptr = *_V0;
    }

    internal static unsafe void Destroy(NativeLayouts.IntAllocator* _Al, int* _Ptr)
    {
    }

    /// <summary>
    /// This overload and the two that follow, for material and geometry pointers, share one
    /// pattern: a null slot returns early, and otherwise the pointer value is copied with no guard
    /// and no cleanup path.
    /// </summary>
    internal static unsafe void Construct(
      NativeLayouts.SimpleMeshAllocator* _Al,
      GSC.GSSimpleMesh** _Ptr,
      GSC.GSSimpleMesh** _V0)
    {
        if (_Ptr == null)
            return;
        *(long*)_Ptr = *(long*)_V0;
    }

    internal static unsafe void Destroy(NativeLayouts.SimpleMeshAllocator* _Al, GSC.GSSimpleMesh** _Ptr)
    {
    }

    internal static unsafe void Construct(
      NativeLayouts.MaterialAllocator* _Al,
      GSC.GSMaterial** _Ptr,
      GSC.GSMaterial** _V0)
    {
        if (_Ptr == null)
            return;
        *(long*)_Ptr = *(long*)_V0;
    }

    internal static unsafe void Destroy(NativeLayouts.MaterialAllocator* _Al, GSC.GSMaterial** _Ptr)
    {
    }

    internal static unsafe void Construct(
      NativeLayouts.GeometryAllocator* _Al,
      GSC.GSGeometry** _Ptr,
      GSC.GSGeometry** _V0)
    {
        if (_Ptr == null)
            return;
        *(long*)_Ptr = *(long*)_V0;
    }

    /// <summary>
    /// Empty, so the GSGeometry pointer in the slot and the object it references both survive the
    /// call unchanged.
    /// </summary>
    internal static unsafe void Destroy(NativeLayouts.GeometryAllocator* _Al, GSC.GSGeometry** _Ptr)
    {
    }

    /// <summary>
    /// Guarded copy for GSGeoEntity pointers. The GeoEntityAllocator Construct below handles the
    /// same element type with no guard, so the two differ only in whether delete runs on failure.
    /// </summary>
    internal static unsafe void ConstructGuarded(
      NativeLayouts.RefPsi* _Al,
      GSC.GSGeoEntity** _Ptr,
      GSC.GSGeoEntity** _V0)
    {
        GSC.GSGeoEntity** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Unguarded pointer copy for frame animation fragments; the fragment object itself is not
    /// duplicated.
    /// </summary>
    internal static unsafe void Construct(
      NativeLayouts.FrameAnimationAllocator* _Al,
      GSC.GSSFrameAnimationFrag** _Ptr,
      GSC.GSSFrameAnimationFrag** _V0)
    {
        if (_Ptr == null)
            return;
        *(long*)_Ptr = *(long*)_V0;
    }

    internal static unsafe void Destroy(NativeLayouts.FrameAnimationAllocator* _Al, GSC.GSSFrameAnimationFrag** _Ptr)
    {
    }

    /// <summary>
    /// For GeoEntityAllocator, this is the unguarded counterpart of the RefPsi ConstructGuarded
    /// above. It has the same null check and the same 8-byte copy.
    /// </summary>
    internal static unsafe void Construct(
      NativeLayouts.GeoEntityAllocator* _Al,
      GSC.GSGeoEntity** _Ptr,
      GSC.GSGeoEntity** _V0)
    {
        if (_Ptr == null)
            return;
        *(long*)_Ptr = *(long*)_V0;
    }

    internal static unsafe void Destroy(NativeLayouts.GeoEntityAllocator* _Al, GSC.GSGeoEntity** _Ptr)
    {
    }

    /// <summary>
    /// This overload and the power line link overload after it store the node or link address from
    /// _V0 into _Ptr, with no exception handling.
    /// </summary>
    internal static unsafe void Construct(
      NativeLayouts.GeoPowerLineNodeAllocator* _Al,
      GSC.GSGeoPowerLineNode** _Ptr,
      GSC.GSGeoPowerLineNode** _V0)
    {
        if (_Ptr == null)
            return;
        *(long*)_Ptr = *(long*)_V0;
    }

    internal static unsafe void Destroy(NativeLayouts.GeoPowerLineNodeAllocator* _Al, GSC.GSGeoPowerLineNode** _Ptr)
    {
    }

    internal static unsafe void Construct(
      NativeLayouts.GeoPowerLineLinkAllocator* _Al,
      GSC.GSGeoPowerLineLink** _Ptr,
      GSC.GSGeoPowerLineLink** _V0)
    {
        if (_Ptr == null)
            return;
        *(long*)_Ptr = *(long*)_V0;
    }

    /// <summary>
    /// Leaves the link pointer in place. Neither the slot nor the linked object is cleared or
    /// freed.
    /// </summary>
    internal static unsafe void Destroy(NativeLayouts.GeoPowerLineLinkAllocator* _Al, GSC.GSGeoPowerLineLink** _Ptr)
    {
    }

    /// <summary>
    /// Guarded copy of a particle emitter pointer value. On success only the address is written,
    /// and nothing is deleted.
    /// </summary>
    internal static unsafe void ConstructGuarded(
      NativeLayouts.RefBetaTwo* _Al,
      GSC.GSParticleEmitter** _Ptr,
      GSC.GSParticleEmitter** _V0)
    {
        GSC.GSParticleEmitter** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Guarded construction of a GSVec3d, where zjz(_Ptr, _V0) performs the copy. A null _Ptr skips
    /// zjz and sets the flag, so no cleanup runs in that case.
    /// </summary>
    internal static unsafe void ConstructGuarded(NativeLayouts.Vec3dAllocator* _Al, GSC.GSVec3d* _Ptr, GSC.GSVec3d* _V0)
    {
        GSC.GSVec3d* place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                zjz(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Has the same body as the GSVec3d ConstructGuarded above, so both give identical results for
    /// the same arguments.
    /// </summary>
    internal static unsafe void ConstructGuarded2(NativeLayouts.Vec3dAllocator* _Al, GSC.GSVec3d* _Ptr, GSC.GSVec3d* _V0)
    {
        GSC.GSVec3d* place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                zjz(_Ptr, _V0);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Unguarded copy of a texture manager pointer. The manager object is shared, not duplicated.
    /// </summary>
    internal static unsafe void Construct(
      NativeLayouts.TextureManagerAllocator* _Al,
      GSC.GSTextureManager** _Ptr,
      GSC.GSTextureManager** _V0)
    {
        if (_Ptr == null)
            return;
        *(long*)_Ptr = *(long*)_V0;
    }

    internal static unsafe void Destroy(NativeLayouts.TextureManagerAllocator* _Al, GSC.GSTextureManager** _Ptr)
    {
    }

    /// <summary>
    /// Guarded copy of a viewport pointer value. If the store succeeds, the finally block skips
    /// delete.
    /// </summary>
    internal static unsafe void ConstructGuarded(
      NativeLayouts.RefGammaTwo* _Al,
      GSC.GSViewport** _Ptr,
      GSC.GSViewport** _V0)
    {
        GSC.GSViewport** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// The index package, render element, image data and mipmap image data overloads from here on
    /// all do the same thing: they return on a null slot, otherwise copy the 8-byte pointer, and
    /// have no cleanup path.
    /// </summary>
    internal static unsafe void Construct(
      NativeLayouts.IndexPackageAllocator* _Al,
      GSC.GSIndexPackage** _Ptr,
      GSC.GSIndexPackage** _V0)
    {
        if (_Ptr == null)
            return;
        *(long*)_Ptr = *(long*)_V0;
    }

    internal static unsafe void Destroy(NativeLayouts.IndexPackageAllocator* _Al, GSC.GSIndexPackage** _Ptr)
    {
    }

    internal static unsafe void Construct(
      NativeLayouts.RenderElementAllocator* _Al,
      GSC.GSRenderElement** _Ptr,
      GSC.GSRenderElement** _V0)
    {
        if (_Ptr == null)
            return;
        *(long*)_Ptr = *(long*)_V0;
    }

    internal static unsafe void Destroy(NativeLayouts.RenderElementAllocator* _Al, GSC.GSRenderElement** _Ptr)
    {
    }

    internal static unsafe void Construct(
      NativeLayouts.ImageDataAllocator* _Al,
      GSC.GSImageData** _Ptr,
      GSC.GSImageData** _V0)
    {
        if (_Ptr == null)
            return;
        *(long*)_Ptr = *(long*)_V0;
    }

    /// <summary>
    /// Empty, so the image data pointer and the object it references are both left intact.
    /// </summary>
    internal static unsafe void Destroy(NativeLayouts.ImageDataAllocator* _Al, GSC.GSImageData** _Ptr)
    {
    }

    internal static unsafe void Construct(
      NativeLayouts.MipmapImageDataAllocator* _Al,
      GSC.GSMipmapImageData** _Ptr,
      GSC.GSMipmapImageData** _V0)
    {
        if (_Ptr == null)
            return;
        *(long*)_Ptr = *(long*)_V0;
    }

    internal static unsafe void Destroy(NativeLayouts.MipmapImageDataAllocator* _Al, GSC.GSMipmapImageData** _Ptr)
    {
    }

    /// <summary>
    /// Copies four bytes as a uint, using the same null-slot early return as the int version.
    /// </summary>
    internal static unsafe void Construct(NativeLayouts.UIntAllocator* _Al, uint* _Ptr, uint* _V0)
    {
        if (_Ptr == null)
            return;
        *_Ptr = *_V0;
    }

    internal static unsafe void Destroy(NativeLayouts.UIntAllocator* _Al, uint* _Ptr)
    {
    }

    /// <summary>
    /// Unguarded copy of a font item pointer; only the address is stored.
    /// </summary>
    internal static unsafe void Construct(
      NativeLayouts.FontItemAllocator* _Al,
      GSC.GSFontItem** _Ptr,
      GSC.GSFontItem** _V0)
    {
        if (_Ptr == null)
            return;
        *(long*)_Ptr = *(long*)_V0;
    }

    internal static unsafe void Destroy(NativeLayouts.FontItemAllocator* _Al, GSC.GSFontItem** _Ptr)
    {
    }

    /// <summary>
    /// From here to the end of the class, every overload is a guarded 8-byte pointer copy. Each one
    /// differs only in its allocator and element pointer types.
    /// </summary>
    internal static unsafe void ConstructGuarded(
      NativeLayouts.RefEpsilonTwo* _Al,
      GSC.GSFontTextureItem** _Ptr,
      GSC.GSFontTextureItem** _V0)
    {
        GSC.GSFontTextureItem** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    internal static unsafe void ConstructGuarded(NativeLayouts.RefZetaTwo* _Al, GSC.GSFont** _Ptr, GSC.GSFont** _V0)
    {
        GSC.GSFont** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Guarded copy of a renderer pointer. When _Ptr is null, the flag becomes true with no write,
    /// and delete is skipped.
    /// </summary>
    internal static unsafe void ConstructGuarded(NativeLayouts.RefEtaTwo* _Al, GSC.GSRenderer** _Ptr, GSC.GSRenderer** _V0)
    {
        GSC.GSRenderer** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    internal static unsafe void ConstructGuarded(
      NativeLayouts.RefThetaTwo* _Al,
      GSC.GSEditRenderer** _Ptr,
      GSC.GSEditRenderer** _V0)
    {
        GSC.GSEditRenderer** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Guarded copy of a texture pointer. The texture object is not cloned, so both slots name the
    /// same texture.
    /// </summary>
    internal static unsafe void ConstructGuarded(NativeLayouts.RefIotaTwo* _Al, GSC.GSTexture** _Ptr, GSC.GSTexture** _V0)
    {
        GSC.GSTexture** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    internal static unsafe void ConstructGuarded(
      NativeLayouts.RefKappaTwo* _Al,
      GSC.GSFeatureRenderer** _Ptr,
      GSC.GSFeatureRenderer** _V0)
    {
        GSC.GSFeatureRenderer** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// This overload and the area and height ruler overloads that follow copy the element pointer
    /// from _V0 into _Ptr under the same flag and finally cleanup.
    /// </summary>
    internal static unsafe void ConstructGuarded(
      NativeLayouts.RefLambdaTwo* _Al,
      GSC.GSRulerDistanceElem** _Ptr,
      GSC.GSRulerDistanceElem** _V0)
    {
        GSC.GSRulerDistanceElem** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    internal static unsafe void ConstructGuarded(
      NativeLayouts.RefMuTwo* _Al,
      GSC.GSRulerAreaElem** _Ptr,
      GSC.GSRulerAreaElem** _V0)
    {
        GSC.GSRulerAreaElem** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    internal static unsafe void ConstructGuarded(
      NativeLayouts.RefNuTwo* _Al,
      GSC.GSRulerHeightElem** _Ptr,
      GSC.GSRulerHeightElem** _V0)
    {
        GSC.GSRulerHeightElem** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Guarded copy of an analysis points pointer. _V0 must be readable whenever _Ptr is non-null,
    /// because it is dereferenced without a check.
    /// </summary>
    internal static unsafe void ConstructGuarded(NativeLayouts.RefXiTwo* _Al, GSC.GSSAnalysisPoints** _Ptr, GSC.GSSAnalysisPoints** _V0)
    {
        GSC.GSSAnalysisPoints** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Last guarded overload. If the pointer copy completes, the flag is true and the method
    /// returns with nothing deleted. If the copy raises an exception, delete gets the unchanged
    /// slot address twice before the exception continues.
    /// </summary>
    internal static unsafe void ConstructGuarded(
      NativeLayouts.RefOmicronTwo* _Al,
      GSC.GSTrackRectToolElem** _Ptr,
      GSC.GSTrackRectToolElem** _V0)
    {
        GSC.GSTrackRectToolElem** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(long*)_Ptr = *(long*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)place, (void*)_Ptr);
        }
    }
}

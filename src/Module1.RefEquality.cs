internal partial class Module1
{
    /// <summary>
    /// Copies the first 8 bytes at a into the first 8 bytes at b, reading and writing them as one
    /// long, and returns b. No size, alignment or null check is made, so both pointers must address
    /// at least 8 readable or writable bytes. Any bytes past the first 8 in either layout are left
    /// untouched.
    /// </summary>
    internal unsafe static global::NativeLayouts.NativeKeyCopy* CopyKeyTo(global::NativeLayouts.NativeKey* a, global::NativeLayouts.NativeKeyCopy* b)
    {
        *(long*)b = *(long*)a;
        // Returning the destination lets a caller use the copy as an expression, for example
        // passing the filled buffer straight into another call, without naming the target twice.
        return b;
    }

    /// <summary>
    /// Same 8-byte copy as CopyKeyTo, with a NativeCursor as the source. The destination is the
    /// Block8Bytes47 layout that GetShedElems later reads as an address.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes47* CopyToBlock8Bytes47(global::NativeLayouts.NativeCursor* a, global::NativeLayouts.Block8Bytes47* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Takes the same source type as CopyToBlock8Bytes47 and performs the same 8-byte copy. The two
    /// differ only in the pointer type handed back, which decides which helpers the caller can use
    /// on the result.
    /// </summary>
    internal unsafe static global::NativeLayouts.bcu* CopyCursorTo(global::NativeLayouts.NativeCursor* a, global::NativeLayouts.bcu* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Copies the leading long of a NativeCursorSource into a Block8Bytes05, the layout that
    /// GetWindow3DItems treats as a stored address.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes05* CopyToBlock8Bytes05(global::NativeLayouts.NativeCursorSource* a, global::NativeLayouts.Block8Bytes05* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same bytes as CopyToBlock8Bytes05 from the same source type, returned as a bcv pointer
    /// instead.
    /// </summary>
    internal unsafe static global::NativeLayouts.bcv* CopyCursorSourceTo(global::NativeLayouts.NativeCursorSource* a, global::NativeLayouts.bcv* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Copies the leading long of a NativeCursorPair into a Block8Bytes162 and returns the
    /// destination.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes162* CopyToBlock8Bytes162(global::NativeLayouts.NativeCursorPair* a, global::NativeLayouts.Block8Bytes162* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Identical copy from a NativeCursorPair, typed for a bcw destination. After the call, the
    /// first 8 bytes of both buffers are equal.
    /// </summary>
    internal unsafe static global::NativeLayouts.bcw* CopyCursorPairTo(global::NativeLayouts.NativeCursorPair* a, global::NativeLayouts.bcw* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Copies the leading long of a NativeCursorRef into a Block8Bytes24.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes24* CopyToBlock8Bytes24(global::NativeLayouts.NativeCursorRef* a, global::NativeLayouts.Block8Bytes24* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same copy from a NativeCursorRef, typed as bcx. Nothing is dereferenced through the copied
    /// value, so this is safe to call whether or not the value is a valid address.
    /// </summary>
    internal unsafe static global::NativeLayouts.bcx* CopyCursorRefTo(global::NativeLayouts.NativeCursorRef* a, global::NativeLayouts.bcx* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Copies the leading long of a NativeCursorValue into a Block8Bytes20.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes20* CopyToBlock8Bytes20(global::NativeLayouts.NativeCursorValue* a, global::NativeLayouts.Block8Bytes20* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same copy from a NativeCursorValue, typed as bcy.
    /// </summary>
    internal unsafe static global::NativeLayouts.bcy* CopyCursorValueTo(global::NativeLayouts.NativeCursorValue* a, global::NativeLayouts.bcy* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit02 into a Block8Bytes92. Unit02RefNotEquals compares
    /// values of this same source layout.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes92* CopyToBlock8Bytes92(global::NativeLayouts.Block8Unit02* a, global::NativeLayouts.Block8Bytes92* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Reports whether the first 8 bytes at a and at _Right differ. Only the stored bits are
    /// compared, so two handles whose values point at different blocks count as unequal even when
    /// those blocks hold identical data. The attribute makes the bool marshal as a single byte (1
    /// or 0) wherever the method crosses an interop boundary.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool Unit02RefNotEquals(global::NativeLayouts.Block8Unit02* a, global::NativeLayouts.Block8Unit02* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Copies the leading long of a NativeBlockSource into a Block8Bytes07.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes07* CopyToBlock8Bytes07(global::NativeLayouts.NativeBlockSource* a, global::NativeLayouts.Block8Bytes07* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same copy from a NativeBlockSource, typed as bcz.
    /// </summary>
    internal unsafe static global::NativeLayouts.bcz* CopyBlockSourceTo(global::NativeLayouts.NativeBlockSource* a, global::NativeLayouts.bcz* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Copies the leading long of a NativeBlockSink into a Block8Bytes39.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes39* CopyToBlock8Bytes39(global::NativeLayouts.NativeBlockSink* a, global::NativeLayouts.Block8Bytes39* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same copy from a NativeBlockSink, typed as bda. For example, if the sink begins with 0x5000,
    /// b begins with 0x5000 afterwards.
    /// </summary>
    internal unsafe static global::NativeLayouts.bda* CopyBlockSinkTo(global::NativeLayouts.NativeBlockSink* a, global::NativeLayouts.bda* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Copies the leading long of a NativeBlockPair into a Block8Bytes19.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes19* CopyToBlock8Bytes19(global::NativeLayouts.NativeBlockPair* a, global::NativeLayouts.Block8Bytes19* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same copy from a NativeBlockPair, typed as bdb.
    /// </summary>
    internal unsafe static global::NativeLayouts.bdb* CopyBlockPairTo(global::NativeLayouts.NativeBlockPair* a, global::NativeLayouts.bdb* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Copies the leading long of a NativeBlockWriter into a Block8Bytes08.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes08* CopyToBlock8Bytes08(global::NativeLayouts.NativeBlockWriter* a, global::NativeLayouts.Block8Bytes08* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same copy from a NativeBlockWriter, typed as bdc.
    /// </summary>
    internal unsafe static global::NativeLayouts.bdc* CopyBlockWriterTo(global::NativeLayouts.NativeBlockWriter* a, global::NativeLayouts.bdc* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Copies the leading long of a NativeBlockView into a Block8Bytes40.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes40* CopyToBlock8Bytes40(global::NativeLayouts.NativeBlockView* a, global::NativeLayouts.Block8Bytes40* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same copy from a NativeBlockView, typed as bdd.
    /// </summary>
    internal unsafe static global::NativeLayouts.bdd* CopyBlockViewTo(global::NativeLayouts.NativeBlockView* a, global::NativeLayouts.bdd* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Copies the leading long of a NativeBlockList into a Block8Bytes26.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes26* CopyToBlock8Bytes26(global::NativeLayouts.NativeBlockList* a, global::NativeLayouts.Block8Bytes26* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same copy from a NativeBlockList, typed as bde.
    /// </summary>
    internal unsafe static global::NativeLayouts.bde* CopyBlockListTo(global::NativeLayouts.NativeBlockList* a, global::NativeLayouts.bde* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Copies the leading long of a NativeBlockMap into a Block8Bytes33.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes33* CopyToBlock8Bytes33(global::NativeLayouts.NativeBlockMap* a, global::NativeLayouts.Block8Bytes33* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same copy from a NativeBlockMap, typed as bdf.
    /// </summary>
    internal unsafe static global::NativeLayouts.bdf* CopyBlockMapTo(global::NativeLayouts.NativeBlockMap* a, global::NativeLayouts.bdf* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Copies the leading long of a NativeBlockSet into a Block8Bytes372.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes372* CopyToBlock8Bytes372(global::NativeLayouts.NativeBlockSet* a, global::NativeLayouts.Block8Bytes372* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same copy from a NativeBlockSet, typed as bdg.
    /// </summary>
    internal unsafe static global::NativeLayouts.bdg* CopyBlockSetTo(global::NativeLayouts.NativeBlockSet* a, global::NativeLayouts.bdg* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Copies the leading long of a NativeBlockCursor into a Block8Bytes09. That result can go
    /// straight into GetBlockItems, which reads the same 8 bytes as an address.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes09* CopyToBlock8Bytes09(global::NativeLayouts.NativeBlockCursor* a, global::NativeLayouts.Block8Bytes09* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same copy from a NativeBlockCursor, typed as bdh.
    /// </summary>
    internal unsafe static global::NativeLayouts.bdh* CopyBlockCursorTo(global::NativeLayouts.NativeBlockCursor* a, global::NativeLayouts.bdh* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Reads the 8 bytes at a as an address and returns that address plus 16 bytes, typed as an
    /// array of element pointers. Example: if a holds 0x2000, the result is 0x2010, and on a 64-bit
    /// process result[2] reads the pointer stored at 0x2020. The method never dereferences the
    /// result or checks a count, so the caller must keep indexes within the block's elements. A
    /// zero stored value yields address 16.
    /// </summary>
    internal unsafe static global::GSC.GSEditHistoryElem** GetBlockItems(global::NativeLayouts.Block8Bytes09* a) => (global::GSC.GSEditHistoryElem**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit05 into a Block8Bytes95.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes95* CopyToBlock8Bytes95(global::NativeLayouts.Block8Unit05* a, global::NativeLayouts.Block8Bytes95* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same address arithmetic as GetBlockItems, applied to a Block8Unit05. The leading long is
    /// taken as a block address, and the element pointers start 16 bytes past it.
    /// </summary>
    internal unsafe static global::GSC.GSEditHistoryElem** GetElemItems(global::NativeLayouts.Block8Unit05* a) => (global::GSC.GSEditHistoryElem**)(*(long*)a + 16);

    /// <summary>
    /// True exactly when both handles hold the same 8-byte value. For the same inputs it is always
    /// the complement of ElemRefNotEquals; both holding 0x3000 gives true here and false there.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ElemRefEquals(global::NativeLayouts.Block8Unit05* a, global::NativeLayouts.Block8Unit05* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Negation of ElemRefEquals, computed directly with != on the two leading longs.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ElemRefNotEquals(global::NativeLayouts.Block8Unit05* a, global::NativeLayouts.Block8Unit05* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Copies the leading long of a NativeElemSource into a Block8Bytes38.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes38* CopyToBlock8Bytes38(global::NativeLayouts.NativeElemSource* a, global::NativeLayouts.Block8Bytes38* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same copy from a NativeElemSource, typed as bdi.
    /// </summary>
    internal unsafe static global::NativeLayouts.bdi* CopyElemSourceTo(global::NativeLayouts.NativeElemSource* a, global::NativeLayouts.bdi* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Returns the address stored in a plus 16, typed as inline GSSRelativeDirItem values rather
    /// than pointers. Indexing therefore steps by the struct's own size, not by pointer size.
    /// </summary>
    internal unsafe static global::GSC.GSSRelativeDirItem* GetRelDirItems(global::NativeLayouts.Block8Bytes362* a) => (global::GSC.GSSRelativeDirItem*)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit32 into a Block8Bytes122.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes122* CopyToBlock8Bytes122(global::NativeLayouts.Block8Unit32* a, global::NativeLayouts.Block8Bytes122* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same inline-element arithmetic as GetRelDirItems, reading the address from a Block8Unit32
    /// instead.
    /// </summary>
    internal unsafe static global::GSC.GSSRelativeDirItem* GetRelDirRefItems(global::NativeLayouts.Block8Unit32* a) => (global::GSC.GSSRelativeDirItem*)(*(long*)a + 16);

    /// <summary>
    /// Identity test on the leading longs of two Block8Unit32 handles. It does not compare the
    /// GSSRelativeDirItem data they point at.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool RelDirRefEquals(global::NativeLayouts.Block8Unit32* a, global::NativeLayouts.Block8Unit32* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Complement of RelDirRefEquals for the same pair of handles.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool RelDirRefNotEquals(global::NativeLayouts.Block8Unit32* a, global::NativeLayouts.Block8Unit32* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as inline GSProjectItem values. If a holds 0x4000, element 0
    /// starts at 0x4010.
    /// </summary>
    internal unsafe static global::GSC.GSProjectItem* GetProjectItems(global::NativeLayouts.Block8Bytes252* a) => (global::GSC.GSProjectItem*)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit21 into a Block8Bytes111.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes111* CopyToBlock8Bytes111(global::NativeLayouts.Block8Unit21* a, global::NativeLayouts.Block8Bytes111* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same offset-16 arithmetic as GetProjectItems, with a Block8Unit21 as the source of the
    /// address.
    /// </summary>
    internal unsafe static global::GSC.GSProjectItem* GetProjectRefItems(global::NativeLayouts.Block8Unit21* a) => (global::GSC.GSProjectItem*)(*(long*)a + 16);

    /// <summary>
    /// True when two Block8Unit21 handles store the same 8-byte value.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ProjectRefEquals(global::NativeLayouts.Block8Unit21* a, global::NativeLayouts.Block8Unit21* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// True when the two stored values differ; the exact opposite of ProjectRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ProjectRefNotEquals(global::NativeLayouts.Block8Unit21* a, global::NativeLayouts.Block8Unit21* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSGridLevelInfo pointers.
    /// </summary>
    internal unsafe static global::GSC.GSGridLevelInfo** GetGridLevels(global::NativeLayouts.Block8Bytes182* a) => (global::GSC.GSGridLevelInfo**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit14 into a Block8Bytes104.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes104* CopyToBlock8Bytes104(global::NativeLayouts.Block8Unit14* a, global::NativeLayouts.Block8Bytes104* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same pointer-array arithmetic as GetGridLevels, reading the address from a Block8Unit14.
    /// </summary>
    internal unsafe static global::GSC.GSGridLevelInfo** GetGridRefLevels(global::NativeLayouts.Block8Unit14* a) => (global::GSC.GSGridLevelInfo**)(*(long*)a + 16);

    /// <summary>
    /// Compares only the stored values of two Block8Unit14 handles, not the grid level data behind
    /// them.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool GridRefEquals(global::NativeLayouts.Block8Unit14* a, global::NativeLayouts.Block8Unit14* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Negation of GridRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool GridRefNotEquals(global::NativeLayouts.Block8Unit14* a, global::NativeLayouts.Block8Unit14* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSParticle pointers. The element count is
    /// neither read nor checked.
    /// </summary>
    internal unsafe static global::GSC.GSParticle** GetParticles(global::NativeLayouts.Block8Bytes21* a) => (global::GSC.GSParticle**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit17 into a Block8Bytes107.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes107* CopyToBlock8Bytes107(global::NativeLayouts.Block8Unit17* a, global::NativeLayouts.Block8Bytes107* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetParticles, with a Block8Unit17 as the handle.
    /// </summary>
    internal unsafe static global::GSC.GSParticle** GetParticleRefItems(global::NativeLayouts.Block8Unit17* a) => (global::GSC.GSParticle**)(*(long*)a + 16);

    /// <summary>
    /// Identity test on two Block8Unit17 handles through their leading longs.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ParticleRefEquals(global::NativeLayouts.Block8Unit17* a, global::NativeLayouts.Block8Unit17* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Complement of ParticleRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ParticleRefNotEquals(global::NativeLayouts.Block8Unit17* a, global::NativeLayouts.Block8Unit17* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSParticleEffector pointers.
    /// </summary>
    internal unsafe static global::GSC.GSParticleEffector** GetEffectors(global::NativeLayouts.Block8Bytes22* a) => (global::GSC.GSParticleEffector**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit18 into a Block8Bytes108.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes108* CopyToBlock8Bytes108(global::NativeLayouts.Block8Unit18* a, global::NativeLayouts.Block8Bytes108* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetEffectors, reading the address from a Block8Unit18.
    /// </summary>
    internal unsafe static global::GSC.GSParticleEffector** GetEffectorRefItems(global::NativeLayouts.Block8Unit18* a) => (global::GSC.GSParticleEffector**)(*(long*)a + 16);

    /// <summary>
    /// True when two Block8Unit18 handles store the same value.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool EffectorRefEquals(global::NativeLayouts.Block8Unit18* a, global::NativeLayouts.Block8Unit18* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Opposite of EffectorRefEquals for the same inputs.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool EffectorRefNotEquals(global::NativeLayouts.Block8Unit18* a, global::NativeLayouts.Block8Unit18* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSSMeshUVMoveParam pointers.
    /// </summary>
    internal unsafe static global::GSC.GSSMeshUVMoveParam** GetMeshMoveParams(global::NativeLayouts.Block8Bytes34* a) => (global::GSC.GSSMeshUVMoveParam**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit30 into a Block8Bytes120.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes120* CopyToBlock8Bytes120(global::NativeLayouts.Block8Unit30* a, global::NativeLayouts.Block8Bytes120* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetMeshMoveParams, with a Block8Unit30 handle.
    /// </summary>
    internal unsafe static global::GSC.GSSMeshUVMoveParam** GetMeshMoveRefParams(global::NativeLayouts.Block8Unit30* a) => (global::GSC.GSSMeshUVMoveParam**)(*(long*)a + 16);

    /// <summary>
    /// Identity test on two Block8Unit30 handles.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool MeshMoveRefEquals(global::NativeLayouts.Block8Unit30* a, global::NativeLayouts.Block8Unit30* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Complement of MeshMoveRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool MeshMoveRefNotEquals(global::NativeLayouts.Block8Unit30* a, global::NativeLayouts.Block8Unit30* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSFeature pointers. If a holds 0x6000,
    /// result[0] is the pointer at 0x6010.
    /// </summary>
    internal unsafe static global::GSC.GSFeature** GetFeatures(global::NativeLayouts.Block8Bytes11* a) => (global::GSC.GSFeature**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit07 into a Block8Bytes97.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes97* CopyToBlock8Bytes97(global::NativeLayouts.Block8Unit07* a, global::NativeLayouts.Block8Bytes97* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetFeatures, reading from a Block8Unit07.
    /// </summary>
    internal unsafe static global::GSC.GSFeature** GetFeatureRefItems(global::NativeLayouts.Block8Unit07* a) => (global::GSC.GSFeature**)(*(long*)a + 16);

    /// <summary>
    /// True when two Block8Unit07 handles store the same value.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool FeatureRefEquals(global::NativeLayouts.Block8Unit07* a, global::NativeLayouts.Block8Unit07* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Negation of FeatureRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool FeatureRefNotEquals(global::NativeLayouts.Block8Unit07* a, global::NativeLayouts.Block8Unit07* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSGeoEntity pointers.
    /// </summary>
    internal unsafe static global::GSC.GSGeoEntity** GetGeoEntities(global::NativeLayouts.Block8Bytes17* a) => (global::GSC.GSGeoEntity**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit13 into a Block8Bytes103.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes103* CopyToBlock8Bytes103(global::NativeLayouts.Block8Unit13* a, global::NativeLayouts.Block8Bytes103* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetGeoEntities, with a Block8Unit13 handle.
    /// </summary>
    internal unsafe static global::GSC.GSGeoEntity** GetGeoRefEntities(global::NativeLayouts.Block8Unit13* a) => (global::GSC.GSGeoEntity**)(*(long*)a + 16);

    /// <summary>
    /// Identity test on two Block8Unit13 handles.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool GeoRefEquals(global::NativeLayouts.Block8Unit13* a, global::NativeLayouts.Block8Unit13* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Complement of GeoRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool GeoRefNotEquals(global::NativeLayouts.Block8Unit13* a, global::NativeLayouts.Block8Unit13* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as inline GSSPowerLineAnchor values. Indexing steps by the
    /// struct size, as in GetRelDirItems.
    /// </summary>
    internal unsafe static global::GSC.GSSPowerLineAnchor* GetPowerLineAnchors(global::NativeLayouts.Block8Bytes35* a) => (global::GSC.GSSPowerLineAnchor*)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit31 into a Block8Bytes121.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes121* CopyToBlock8Bytes121(global::NativeLayouts.Block8Unit31* a, global::NativeLayouts.Block8Bytes121* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same inline-element arithmetic as GetPowerLineAnchors, reading from a Block8Unit31.
    /// </summary>
    internal unsafe static global::GSC.GSSPowerLineAnchor* GetAnchorRefItems(global::NativeLayouts.Block8Unit31* a) => (global::GSC.GSSPowerLineAnchor*)(*(long*)a + 16);

    /// <summary>
    /// True when two Block8Unit31 handles store the same value.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool AnchorRefEquals(global::NativeLayouts.Block8Unit31* a, global::NativeLayouts.Block8Unit31* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Opposite of AnchorRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool AnchorRefNotEquals(global::NativeLayouts.Block8Unit31* a, global::NativeLayouts.Block8Unit31* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as inline GSSElecLinkRelation values rather than pointers.
    /// </summary>
    internal unsafe static global::GSC.GSSElecLinkRelation* GetElecLinkRelations(global::NativeLayouts.Block8Bytes32* a) => (global::GSC.GSSElecLinkRelation*)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit28 into a Block8Bytes118.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes118* CopyToBlock8Bytes118(global::NativeLayouts.Block8Unit28* a, global::NativeLayouts.Block8Bytes118* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetElecLinkRelations, with a Block8Unit28 handle.
    /// </summary>
    internal unsafe static global::GSC.GSSElecLinkRelation* GetElecLinkRefItems(global::NativeLayouts.Block8Unit28* a) => (global::GSC.GSSElecLinkRelation*)(*(long*)a + 16);

    /// <summary>
    /// Identity test on two Block8Unit28 handles.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ElecLinkRefEquals(global::NativeLayouts.Block8Unit28* a, global::NativeLayouts.Block8Unit28* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Complement of ElecLinkRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ElecLinkRefNotEquals(global::NativeLayouts.Block8Unit28* a, global::NativeLayouts.Block8Unit28* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSParticleEmitter pointers.
    /// </summary>
    internal unsafe static global::GSC.GSParticleEmitter** GetEmitters(global::NativeLayouts.Block8Bytes23* a) => (global::GSC.GSParticleEmitter**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit19 into a Block8Bytes109.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes109* CopyToBlock8Bytes109(global::NativeLayouts.Block8Unit19* a, global::NativeLayouts.Block8Bytes109* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetEmitters, reading from a Block8Unit19.
    /// </summary>
    internal unsafe static global::GSC.GSParticleEmitter** GetEmitterRefItems(global::NativeLayouts.Block8Unit19* a) => (global::GSC.GSParticleEmitter**)(*(long*)a + 16);

    /// <summary>
    /// True when two Block8Unit19 handles store the same value.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool EmitterRefEquals(global::NativeLayouts.Block8Unit19* a, global::NativeLayouts.Block8Unit19* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Negation of EmitterRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool EmitterRefNotEquals(global::NativeLayouts.Block8Unit19* a, global::NativeLayouts.Block8Unit19* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSViewport pointers.
    /// </summary>
    internal unsafe static global::GSC.GSViewport** GetViewports(global::NativeLayouts.Block8Bytes46* a) => (global::GSC.GSViewport**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Bytes03 into a Block8Bytes1322. The same Block8Bytes03 type
    /// also serves as the handle for the viewport helpers below.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes1322* CopyToBlock8Bytes1322(global::NativeLayouts.Block8Bytes03* a, global::NativeLayouts.Block8Bytes1322* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetViewports, with a Block8Bytes03 handle.
    /// </summary>
    internal unsafe static global::GSC.GSViewport** GetViewportRefItems(global::NativeLayouts.Block8Bytes03* a) => (global::GSC.GSViewport**)(*(long*)a + 16);

    /// <summary>
    /// Identity test on two Block8Bytes03 handles.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ViewportRefEquals(global::NativeLayouts.Block8Bytes03* a, global::NativeLayouts.Block8Bytes03* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Complement of ViewportRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ViewportRefNotEquals(global::NativeLayouts.Block8Bytes03* a, global::NativeLayouts.Block8Bytes03* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as inline GSTileLRCInfo values.
    /// </summary>
    internal unsafe static global::GSC.GSTileLRCInfo* GetTileLrcInfos(global::NativeLayouts.Block8Bytes42* a) => (global::GSC.GSTileLRCInfo*)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit38 into a Block8Bytes128.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes128* CopyToBlock8Bytes128(global::NativeLayouts.Block8Unit38* a, global::NativeLayouts.Block8Bytes128* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same inline-element arithmetic as GetTileLrcInfos, reading from a Block8Unit38.
    /// </summary>
    internal unsafe static global::GSC.GSTileLRCInfo* GetTileLrcRefItems(global::NativeLayouts.Block8Unit38* a) => (global::GSC.GSTileLRCInfo*)(*(long*)a + 16);

    /// <summary>
    /// True when two Block8Unit38 handles store the same value.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool TileLrcRefEquals(global::NativeLayouts.Block8Unit38* a, global::NativeLayouts.Block8Unit38* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Opposite of TileLrcRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool TileLrcRefNotEquals(global::NativeLayouts.Block8Unit38* a, global::NativeLayouts.Block8Unit38* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSFontTextureItem pointers.
    /// </summary>
    internal unsafe static global::GSC.GSFontTextureItem** GetFontTextureItems(global::NativeLayouts.Block8Bytes15* a) => (global::GSC.GSFontTextureItem**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit11 into a Block8Bytes101.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes101* CopyToBlock8Bytes101(global::NativeLayouts.Block8Unit11* a, global::NativeLayouts.Block8Bytes101* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetFontTextureItems, with a Block8Unit11 handle.
    /// </summary>
    internal unsafe static global::GSC.GSFontTextureItem** GetFontTextureRefItems(global::NativeLayouts.Block8Unit11* a) => (global::GSC.GSFontTextureItem**)(*(long*)a + 16);

    /// <summary>
    /// Identity test on two Block8Unit11 handles.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool FontTextureRefEquals(global::NativeLayouts.Block8Unit11* a, global::NativeLayouts.Block8Unit11* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Complement of FontTextureRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool FontTextureRefNotEquals(global::NativeLayouts.Block8Unit11* a, global::NativeLayouts.Block8Unit11* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSFont pointers.
    /// </summary>
    internal unsafe static global::GSC.GSFont** GetFonts(global::NativeLayouts.Block8Bytes14* a) => (global::GSC.GSFont**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit10 into a Block8Bytes100.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes100* CopyToBlock8Bytes100(global::NativeLayouts.Block8Unit10* a, global::NativeLayouts.Block8Bytes100* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetFonts, reading from a Block8Unit10.
    /// </summary>
    internal unsafe static global::GSC.GSFont** GetFontRefItems(global::NativeLayouts.Block8Unit10* a) => (global::GSC.GSFont**)(*(long*)a + 16);

    /// <summary>
    /// True when two Block8Unit10 handles store the same value.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool FontRefEquals(global::NativeLayouts.Block8Unit10* a, global::NativeLayouts.Block8Unit10* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Negation of FontRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool FontRefNotEquals(global::NativeLayouts.Block8Unit10* a, global::NativeLayouts.Block8Unit10* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit23 into a Block8Bytes113.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes113* CopyToBlock8Bytes113(global::NativeLayouts.Block8Unit23* a, global::NativeLayouts.Block8Bytes113* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// True when two Block8Unit23 handles hold different 8-byte values, compared as longs. Like the
    /// other comparisons, it returns a one-byte bool when marshaled.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool FontCursorNotEquals(global::NativeLayouts.Block8Unit23* a, global::NativeLayouts.Block8Unit23* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSEditRenderer pointers.
    /// </summary>
    internal unsafe static global::GSC.GSEditRenderer** GetEditRenderers(global::NativeLayouts.Block8Bytes10* a) => (global::GSC.GSEditRenderer**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit06 into a Block8Bytes96.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes96* CopyToBlock8Bytes96(global::NativeLayouts.Block8Unit06* a, global::NativeLayouts.Block8Bytes96* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetEditRenderers, with a Block8Unit06 handle.
    /// </summary>
    internal unsafe static global::GSC.GSEditRenderer** GetEditRendererItems(global::NativeLayouts.Block8Unit06* a) => (global::GSC.GSEditRenderer**)(*(long*)a + 16);

    /// <summary>
    /// Identity test on two Block8Unit06 handles.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool EditRendererEquals(global::NativeLayouts.Block8Unit06* a, global::NativeLayouts.Block8Unit06* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Complement of EditRendererEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool EditRendererNotEquals(global::NativeLayouts.Block8Unit06* a, global::NativeLayouts.Block8Unit06* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSTexture pointers.
    /// </summary>
    internal unsafe static global::GSC.GSTexture** GetTextures(global::NativeLayouts.Block8Bytes41* a) => (global::GSC.GSTexture**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit37 into a Block8Bytes127.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes127* CopyToBlock8Bytes127(global::NativeLayouts.Block8Unit37* a, global::NativeLayouts.Block8Bytes127* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetTextures, reading from a Block8Unit37.
    /// </summary>
    internal unsafe static global::GSC.GSTexture** GetTextureRefItems(global::NativeLayouts.Block8Unit37* a) => (global::GSC.GSTexture**)(*(long*)a + 16);

    /// <summary>
    /// True when two Block8Unit37 handles store the same value.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool TextureRefEquals(global::NativeLayouts.Block8Unit37* a, global::NativeLayouts.Block8Unit37* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Opposite of TextureRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool TextureRefNotEquals(global::NativeLayouts.Block8Unit37* a, global::NativeLayouts.Block8Unit37* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSFeatureRenderer pointers.
    /// </summary>
    internal unsafe static global::GSC.GSFeatureRenderer** GetFeatureRenderers(global::NativeLayouts.Block8Bytes13* a) => (global::GSC.GSFeatureRenderer**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit09 into a Block8Bytes99.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes99* CopyToBlock8Bytes99(global::NativeLayouts.Block8Unit09* a, global::NativeLayouts.Block8Bytes99* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetFeatureRenderers, with a Block8Unit09 handle.
    /// </summary>
    internal unsafe static global::GSC.GSFeatureRenderer** GetFeatureRendererItems(global::NativeLayouts.Block8Unit09* a) => (global::GSC.GSFeatureRenderer**)(*(long*)a + 16);

    /// <summary>
    /// Identity test on two Block8Unit09 handles.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool FeatureRendererEquals(global::NativeLayouts.Block8Unit09* a, global::NativeLayouts.Block8Unit09* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Complement of FeatureRendererEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool FeatureRendererNotEquals(global::NativeLayouts.Block8Unit09* a, global::NativeLayouts.Block8Unit09* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSRulerDistanceElem pointers.
    /// </summary>
    internal unsafe static global::GSC.GSRulerDistanceElem** GetRulerDistanceElems(global::NativeLayouts.Block8Bytes29* a) => (global::GSC.GSRulerDistanceElem**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit25 into a Block8Bytes115.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes115* CopyToBlock8Bytes115(global::NativeLayouts.Block8Unit25* a, global::NativeLayouts.Block8Bytes115* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetRulerDistanceElems, reading from a Block8Unit25.
    /// </summary>
    internal unsafe static global::GSC.GSRulerDistanceElem** GetRulerDistanceRefItems(global::NativeLayouts.Block8Unit25* a) => (global::GSC.GSRulerDistanceElem**)(*(long*)a + 16);

    /// <summary>
    /// True when two Block8Unit25 handles store the same value.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool RulerDistanceRefEquals(global::NativeLayouts.Block8Unit25* a, global::NativeLayouts.Block8Unit25* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Negation of RulerDistanceRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool RulerDistanceRefNotEquals(global::NativeLayouts.Block8Unit25* a, global::NativeLayouts.Block8Unit25* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSRulerAreaElem pointers.
    /// </summary>
    internal unsafe static global::GSC.GSRulerAreaElem** GetRulerAreaElems(global::NativeLayouts.Block8Bytes28* a) => (global::GSC.GSRulerAreaElem**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit24 into a Block8Bytes114.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes114* CopyToBlock8Bytes114(global::NativeLayouts.Block8Unit24* a, global::NativeLayouts.Block8Bytes114* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetRulerAreaElems, with a Block8Unit24 handle.
    /// </summary>
    internal unsafe static global::GSC.GSRulerAreaElem** GetRulerAreaRefItems(global::NativeLayouts.Block8Unit24* a) => (global::GSC.GSRulerAreaElem**)(*(long*)a + 16);

    /// <summary>
    /// Identity test on two Block8Unit24 handles.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool RulerAreaRefEquals(global::NativeLayouts.Block8Unit24* a, global::NativeLayouts.Block8Unit24* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Complement of RulerAreaRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool RulerAreaRefNotEquals(global::NativeLayouts.Block8Unit24* a, global::NativeLayouts.Block8Unit24* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSRulerHeightElem pointers.
    /// </summary>
    internal unsafe static global::GSC.GSRulerHeightElem** GetRulerHeightElems(global::NativeLayouts.Block8Bytes30* a) => (global::GSC.GSRulerHeightElem**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit26 into a Block8Bytes116.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes116* CopyToBlock8Bytes116(global::NativeLayouts.Block8Unit26* a, global::NativeLayouts.Block8Bytes116* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetRulerHeightElems, reading from a Block8Unit26.
    /// </summary>
    internal unsafe static global::GSC.GSRulerHeightElem** GetRulerHeightRefItems(global::NativeLayouts.Block8Unit26* a) => (global::GSC.GSRulerHeightElem**)(*(long*)a + 16);

    /// <summary>
    /// True when two Block8Unit26 handles store the same value.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool RulerHeightRefEquals(global::NativeLayouts.Block8Unit26* a, global::NativeLayouts.Block8Unit26* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Opposite of RulerHeightRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool RulerHeightRefNotEquals(global::NativeLayouts.Block8Unit26* a, global::NativeLayouts.Block8Unit26* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSTrackRectToolElem pointers.
    /// </summary>
    internal unsafe static global::GSC.GSTrackRectToolElem** GetTrackRectElems(global::NativeLayouts.Block8Bytes44* a) => (global::GSC.GSTrackRectToolElem**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Bytes012 into a Block8Bytes130. The same Block8Bytes012 type
    /// is the handle for the rectangle-tool helpers that follow.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes130* CopyToBlock8Bytes130(global::NativeLayouts.Block8Bytes012* a, global::NativeLayouts.Block8Bytes130* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetTrackRectElems, with a Block8Bytes012 handle.
    /// </summary>
    internal unsafe static global::GSC.GSTrackRectToolElem** GetTrackRectRefItems(global::NativeLayouts.Block8Bytes012* a) => (global::GSC.GSTrackRectToolElem**)(*(long*)a + 16);

    /// <summary>
    /// Identity test on two Block8Bytes012 handles.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool TrackRectRefEquals(global::NativeLayouts.Block8Bytes012* a, global::NativeLayouts.Block8Bytes012* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Complement of TrackRectRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool TrackRectRefNotEquals(global::NativeLayouts.Block8Bytes012* a, global::NativeLayouts.Block8Bytes012* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSTrackPolylineToolElem pointers.
    /// </summary>
    internal unsafe static global::GSC.GSTrackPolylineToolElem** GetTrackPolylineElems(global::NativeLayouts.Block8Bytes43* a) => (global::GSC.GSTrackPolylineToolElem**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit39 into a Block8Bytes129.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes129* CopyToBlock8Bytes129(global::NativeLayouts.Block8Unit39* a, global::NativeLayouts.Block8Bytes129* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetTrackPolylineElems, reading from a Block8Unit39.
    /// </summary>
    internal unsafe static global::GSC.GSTrackPolylineToolElem** GetTrackPolylineRefItems(global::NativeLayouts.Block8Unit39* a) => (global::GSC.GSTrackPolylineToolElem**)(*(long*)a + 16);

    /// <summary>
    /// True when two Block8Unit39 handles store the same value.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool TrackPolylineRefEquals(global::NativeLayouts.Block8Unit39* a, global::NativeLayouts.Block8Unit39* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Negation of TrackPolylineRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool TrackPolylineRefNotEquals(global::NativeLayouts.Block8Unit39* a, global::NativeLayouts.Block8Unit39* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSViewEnvelopeAnalysisElem pointers.
    /// </summary>
    internal unsafe static global::GSC.GSViewEnvelopeAnalysisElem** GetEnvelopeElems(global::NativeLayouts.Block8Bytes45* a) => (global::GSC.GSViewEnvelopeAnalysisElem**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Bytes022 into a Block8Bytes131.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes131* CopyToBlock8Bytes131(global::NativeLayouts.Block8Bytes022* a, global::NativeLayouts.Block8Bytes131* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetEnvelopeElems, with a Block8Bytes022 handle.
    /// </summary>
    internal unsafe static global::GSC.GSViewEnvelopeAnalysisElem** GetEnvelopeRefItems(global::NativeLayouts.Block8Bytes022* a) => (global::GSC.GSViewEnvelopeAnalysisElem**)(*(long*)a + 16);

    /// <summary>
    /// Identity test on two Block8Bytes022 handles.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool EnvelopeRefEquals(global::NativeLayouts.Block8Bytes022* a, global::NativeLayouts.Block8Bytes022* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Complement of EnvelopeRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool EnvelopeRefNotEquals(global::NativeLayouts.Block8Bytes022* a, global::NativeLayouts.Block8Bytes022* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GSViewshedAnalysisElem pointers. Its
    /// Block8Bytes47 input is the destination layout that CopyToBlock8Bytes47 fills from a
    /// NativeCursor.
    /// </summary>
    internal unsafe static global::GSC.GSViewshedAnalysisElem** GetShedElems(global::NativeLayouts.Block8Bytes47* a) => (global::GSC.GSViewshedAnalysisElem**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Bytes042 into a Block8Bytes133.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes133* CopyToBlock8Bytes133(global::NativeLayouts.Block8Bytes042* a, global::NativeLayouts.Block8Bytes133* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetShedElems, reading from a Block8Bytes042.
    /// </summary>
    internal unsafe static global::GSC.GSViewshedAnalysisElem** GetShedRefItems(global::NativeLayouts.Block8Bytes042* a) => (global::GSC.GSViewshedAnalysisElem**)(*(long*)a + 16);

    /// <summary>
    /// True when two Block8Bytes042 handles store the same value.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ShedRefEquals(global::NativeLayouts.Block8Bytes042* a, global::NativeLayouts.Block8Bytes042* _Right) => *(long*)a == *(long*)_Right;

    /// <summary>
    /// Opposite of ShedRefEquals.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ShedRefNotEquals(global::NativeLayouts.Block8Bytes042* a, global::NativeLayouts.Block8Bytes042* _Right) => *(long*)a != *(long*)_Right;

    /// <summary>
    /// Stored address plus 16, typed as an array of GS3DWindow pointers. Its Block8Bytes05 input is
    /// what CopyToBlock8Bytes05 produces from a NativeCursorSource.
    /// </summary>
    internal unsafe static global::GSC.GS3DWindow** GetWindow3DItems(global::NativeLayouts.Block8Bytes05* a) => (global::GSC.GS3DWindow**)(*(long*)a + 16);

    /// <summary>
    /// Copies the 8 bytes of a Block8Unit01 into a Block8Bytes91.
    /// </summary>
    internal unsafe static global::NativeLayouts.Block8Bytes91* CopyToBlock8Bytes91(global::NativeLayouts.Block8Unit01* a, global::NativeLayouts.Block8Bytes91* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same arithmetic as GetWindow3DItems, taking the address from a Block8Unit01. For example, if
    /// the handle holds 0x7000, result[1] on a 64-bit process reads the GS3DWindow pointer at
    /// 0x7018.
    /// </summary>
    internal unsafe static global::GSC.GS3DWindow** GetWindowRefItems(global::NativeLayouts.Block8Unit01* a) => (global::GSC.GS3DWindow**)(*(long*)a + 16);
}

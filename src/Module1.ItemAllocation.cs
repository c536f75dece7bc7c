/*
 * Provides typed native memory helpers. AllocateItems methods turn an element count into a byte
 * request to @new, return null for a zero count, and call zit when a bounded count is too large or
 * @new yields null. ReleaseBlock methods pass a block to delete, and many of them take exactly the
 * block type that one AllocateItems method returns, so the two form allocate/release pairs.
 * MaxCount methods return fixed capacity constants. Iterator cells are pointer-sized: Init methods
 * store a node pointer in the first 8 bytes, Read methods load it back, and Reset methods hand the
 * cell to a helper. No method keeps state of its own; each acts only through the pointers it
 * receives.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NativeLayouts;

internal partial class Module1
{


    /// <summary>
    /// Frees the blocks that AllocateItems30 returns, since both use Block24Bytes592. Neither
    /// allocator nor count is read, so the whole block goes to delete whatever count the caller
    /// passes.
    /// </summary>
    internal static unsafe void ReleaseBlock01(ElementSource24P* allocator, Block24Bytes592* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Counterpart of AllocateItems31 for Block32Bytes67 blocks. Like every ReleaseBlock method
    /// here, it ignores allocator and count.
    /// </summary>
    internal static unsafe void ReleaseBlock02(ElementSource32A* allocator, Block32Bytes67* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Counterpart of AllocateItems32, which shares the Block24Bytes632 type.
    /// </summary>
    internal static unsafe void ReleaseBlock03(LayerAllocator* allocator, Block24Bytes632* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Counterpart of AllocateItems33, which shares the Block24Bytes492 type.
    /// </summary>
    internal static unsafe void ReleaseBlock04(DownloadDataOwnerAllocator* allocator, Block24Bytes492* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Writes a zero long over all 8 bytes of the cell and returns the same pointer, so a caller
    /// can clear the cell and use it in one expression.
    /// </summary>
    internal static unsafe Block8Bytes92* ResetPointer(Block8Bytes92* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Passes a Block80Bytes01 block straight to delete. Allocator and count are not read.
    /// </summary>
    internal static unsafe void ReleaseBlock05(SlotAllocatorFifteen* allocator, Block80Bytes01* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Counterpart of AllocateItems34, which shares the Block24Bytes502 type.
    /// </summary>
    internal static unsafe void ReleaseBlock06(SlotAllocatorOne* allocator, Block24Bytes502* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Counterpart of AllocateItems35, which sizes these blocks at 56 bytes per element.
    /// </summary>
    internal static unsafe void ReleaseBlock07(SlotAllocatorTwo* allocator, Block56BytesUnsafe82* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Counterpart of AllocateItems36, whose blocks take 368 bytes per element.
    /// </summary>
    internal static unsafe void ReleaseBlock08(SlotAllocatorThree* allocator, Block368BytesUnsafe62* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Counterpart of AllocateItems37, which shares the Block24Bytes512 type.
    /// </summary>
    internal static unsafe void ReleaseBlock09(SlotAllocatorFour* allocator, Block24Bytes512* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Counterpart of AllocateItems38, which shares the Block24Bytes83 type.
    /// </summary>
    internal static unsafe void ReleaseBlock10(SlotAllocatorFive* allocator, Block24Bytes83* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Counterpart of AllocateItems39, which shares the Block24Bytes69 type.
    /// </summary>
    internal static unsafe void ReleaseBlock11(SlotAllocatorSix* allocator, Block24Bytes69* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Counterpart of AllocateItems40, which shares the Block24Bytes76 type.
    /// </summary>
    internal static unsafe void ReleaseBlock12(SlotAllocatorSeven* allocator, Block24Bytes76* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Counterpart of AllocateItems41, which shares the Block24Bytes80 type.
    /// </summary>
    internal static unsafe void ReleaseBlock13(SlotAllocatorEight* allocator, Block24Bytes80* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Frees Block112Bytes01 blocks, the same node type that the Bal iterator cells point at. Count
    /// is ignored.
    /// </summary>
    internal static unsafe void ReleaseBlock14(SlotAllocatorSixteen* allocator, Block112Bytes01* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Counterpart of AllocateItems42, which shares the Block24Bytes522 type.
    /// </summary>
    internal static unsafe void ReleaseBlock15(SlotAllocatorNine* allocator, Block24Bytes522* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Counterpart of AllocateItems43, which shares the Block24Bytes81 type.
    /// </summary>
    internal static unsafe void ReleaseBlock16(SlotAllocatorTen* allocator, Block24Bytes81* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Treats the cell as a raw address and moves it by _Off elements of 8 bytes each. For example,
    /// _Off = 3 adds 24 and _Off = -2 subtracts 16, because the multiply is signed. Returns the
    /// same cell so calls can be chained.
    /// </summary>
    internal static unsafe Block8Bytes192* AdvanceIterator(Block8Bytes192* iterator, long _Off)
    {
        *(long*)iterator += _Off * 8L;
        return iterator;
    }

    /// <summary>
    /// The body is empty: neither cell is read or written. After the call, iterator still holds its
    /// previous address, not the one stored in other.
    /// </summary>
    internal static unsafe void AssignIteratorNoOp(Block8Bytes192* iterator, Block8Bytes192* other)
    {
    }

    /// <summary>
    /// Stores _Pnode in the first 8 bytes of the iterator. _Plist is accepted but never stored, so
    /// only the node pointer survives. ReadNodePointer reads this same slot back.
    /// </summary>
    internal static unsafe NodeIterator* InitNodeIterator(NodeIterator* iterator, Block80Bytes03* _Pnode, Block16Bytes05* _Plist)
    {
        *(Block80Bytes03**)iterator = _Pnode;
        return iterator;
    }

    /// <summary>
    /// Reinterprets the iterator as the 8-byte cell type that uex takes, so uex works on the stored
    /// node pointer. The original iterator pointer is returned.
    /// </summary>
    internal static unsafe NodeIterator* ResetNodeIterator(NodeIterator* iterator)
    {
        uex((Block8Bytes092*)iterator);
        return iterator;
    }

    /// <summary>
    /// Loads the first 8 bytes as a node pointer, which is the slot that InitNodeIterator and
    /// InitNodeIteratorAt write.
    /// </summary>
    internal static unsafe Block80Bytes03* ReadNodePointer(Block8Bytes092* iterator)
    {
        return *(Block80Bytes03**)iterator;
    }

    /// <summary>
    /// Follows the same pattern for Arz cells: it keeps _Pnode and drops _Plist. ReadArzPointer
    /// reads the pointer back.
    /// </summary>
    internal static unsafe ArzIterator* InitArzIterator(ArzIterator* iterator, Block80Bytes02* _Pnode, Block16Bytes02* _Plist)
    {
        *(Block80Bytes02**)iterator = _Pnode;
        return iterator;
    }

    /// <summary>
    /// Passes the cell to uez through its 8-byte view, then returns the iterator pointer unchanged.
    /// </summary>
    internal static unsafe ArzIterator* ResetArzIterator(ArzIterator* iterator)
    {
        uez((Block8Bytes06*)iterator);
        return iterator;
    }

    /// <summary>
    /// Returns the node pointer that InitArzIterator or InitArzIteratorAt stored in the first 8
    /// bytes.
    /// </summary>
    internal static unsafe Block80Bytes02* ReadArzPointer(Block8Bytes06* iterator)
    {
        return *(Block80Bytes02**)iterator;
    }

    /// <summary>
    /// Ase variant with 48-byte nodes. Only _Pnode is stored; _Plist is unused.
    /// </summary>
    internal static unsafe AseIterator* InitAseIterator(AseIterator* iterator, Block48Bytes02* _Pnode, Block16Bytes06* _Plist)
    {
        *(Block48Bytes02**)iterator = _Pnode;
        return iterator;
    }

    /// <summary>
    /// Passes the cell to ufb through its 8-byte view, then returns the same pointer.
    /// </summary>
    internal static unsafe AseIterator* ResetAseIterator(AseIterator* iterator)
    {
        ufb((Block8Bytes102*)iterator);
        return iterator;
    }

    /// <summary>
    /// Reads back the Ase node pointer written by InitAseIterator or InitAseIteratorAt.
    /// </summary>
    internal static unsafe Block48Bytes02* ReadAsePointer(Block8Bytes102* iterator)
    {
        return *(Block48Bytes02**)iterator;
    }

    /// <summary>
    /// Aty variant with 48-byte nodes of a different type. _Plist is dropped.
    /// </summary>
    internal static unsafe AtyIterator* InitAtyIterator(AtyIterator* iterator, Block48Bytes01* _Pnode, Block16Bytes04* _Plist)
    {
        *(Block48Bytes01**)iterator = _Pnode;
        return iterator;
    }

    /// <summary>
    /// Passes the cell to ufd through its 8-byte view and returns the same pointer.
    /// </summary>
    internal static unsafe AtyIterator* ResetAtyIterator(AtyIterator* iterator)
    {
        ufd((Block8Bytes082*)iterator);
        return iterator;
    }

    /// <summary>
    /// Loads the Aty node pointer from the first 8 bytes of the cell.
    /// </summary>
    internal static unsafe Block48Bytes01* ReadAtyPointer(Block8Bytes082* iterator)
    {
        return *(Block48Bytes01**)iterator;
    }

    /// <summary>
    /// Follows one level of indirection: the handle's first 8 bytes hold a base address, and the
    /// result is that address plus 32 bytes. A handle holding base b therefore yields b + 32. The
    /// stored address is not checked for null before the offset is added.
    /// </summary>
    internal static unsafe StringStorage* GetValueAddress(ResettableHandle* handle)
    {
        return (StringStorage*)(*(byte**)handle + 32);
    }

    /// <summary>
    /// Bal variant, whose nodes are 112-byte Block112Bytes01 values. _Plist is not kept.
    /// </summary>
    internal static unsafe BalIterator* InitBalIterator(BalIterator* iterator, Block112Bytes01* _Pnode, Block16Bytes03* _Plist)
    {
        *(Block112Bytes01**)iterator = _Pnode;
        return iterator;
    }

    /// <summary>
    /// Passes the cell to uff through its 8-byte view and returns the same pointer.
    /// </summary>
    internal static unsafe BalIterator* ResetBalIterator(BalIterator* iterator)
    {
        uff((Block8Bytes072*)iterator);
        return iterator;
    }

    /// <summary>
    /// Loads the Bal node pointer that InitBalIterator or InitBalIteratorAt wrote.
    /// </summary>
    internal static unsafe Block112Bytes01* ReadBalPointer(Block8Bytes072* iterator)
    {
        return *(Block112Bytes01**)iterator;
    }

    /// <summary>
    /// Returns its argument as is.
    /// </summary>
    internal static unsafe StringStorage* IdentityPointer(StringStorage* _Val)
    {
        return _Val;
    }

    internal static unsafe sbyte* AllocateItems01(ItemAllocator* allocator, ulong _Count)
    {
        // A zero count returns null without calling @new, so callers must accept null for empty
        // requests.
        if (_Count == 0ul)
            return null;
        void* block = @new(_Count);
        // A null result from @new leads to zit. If zit returns, the null pointer is still handed
        // back.
        if (block == null)
            zit();
        return (sbyte*)block;
    }

    /// <summary>
    /// Reports the full ulong range as capacity. The allocator argument is not read.
    /// </summary>
    internal static unsafe ulong MaxCount01(ItemAllocator* allocator)
    {
        return ulong.MaxValue;
    }

    /// <summary>
    /// Returns the handle unchanged.
    /// </summary>
    internal static unsafe SlotAllocatorEleven* IdentityHandle(SlotAllocatorEleven* allocator)
    {
        return allocator;
    }

    internal static unsafe Block96BytesUnsafe79* AllocateItems02(AllocatorY* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 192153584101141162ul ? @new(_Count * 96ul) : null;
        if (block == null)
            zit();
        return (Block96BytesUnsafe79*)block;
    }

    internal static unsafe ulong MaxCount02(ByteAllocator* allocator)
    {
        return ulong.MaxValue;
    }

    /// <summary>
    /// Returns long.MaxValue, which is 9223372036854775807.
    /// </summary>
    internal static unsafe ulong MaxCount03(UShortAllocator* allocator)
    {
        return 9223372036854775807ul;
    }

    /// <summary>
    /// Elements are 32 bytes: 576460752303423487 × 32 = 18446744073709551584, so any larger count
    /// would wrap the multiply. AllocateItems46 shares this logic and block type.
    /// </summary>
    internal static unsafe Block32Bytes68* AllocateItems03(AllocatorZJ* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 576460752303423487ul ? @new(_Count * 32ul) : null;
        if (block == null)
            zit();
        return (Block32Bytes68*)block;
    }

    /// <summary>
    /// Same constant that AllocateItems35 checks before multiplying by 56.
    /// </summary>
    internal static unsafe ulong MaxCount04(GridLevelInfoAllocator* allocator)
    {
        return 329406144173384850ul;
    }

    /// <summary>
    /// Elements are 24 bytes: 768614336404564650 × 24 = 18446744073709551600, the largest multiple
    /// of 24 below 2^64. AllocateItems47 has identical logic and returns the same Block24Bytes61
    /// type.
    /// </summary>
    internal static unsafe Block24Bytes61* AllocateItems04(GridLevelInfoAllocator2* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes61*)block;
    }

    /// <summary>
    /// Fixed constant; MaxCount35 returns the same value. The allocator argument is not read.
    /// </summary>
    internal static unsafe ulong MaxCount05(StringAllocator* allocator)
    {
        return 461168601842738790ul;
    }

    internal static unsafe ulong MaxCount06(Vec4fAllocator* allocator)
    {
        return 1152921504606846975ul;
    }

    /// <summary>
    /// Mirrors AllocateItems48 and returns the same Block24Bytes64 type.
    /// </summary>
    internal static unsafe Block24Bytes64* AllocateItems05(ParticleAllocator* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes64*)block;
    }

    /// <summary>
    /// Mirrors AllocateItems49 and returns the same Block24Bytes65 type.
    /// </summary>
    internal static unsafe Block24Bytes65* AllocateItems06(ParticleEffectorAllocator* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes65*)block;
    }

    /// <summary>
    /// One of many MaxCount methods that return 2305843009213693951. None of them reads its
    /// allocator.
    /// </summary>
    internal static unsafe ulong MaxCount07(RawDataCacheAllocator* allocator)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// Mirrors AllocateItems50 and returns the same Block24Bytes77 type.
    /// </summary>
    internal static unsafe Block24Bytes77* AllocateItems07(BytePointerRef* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes77*)block;
    }

    internal static unsafe ulong MaxCount08(BytePointerAllocator2* allocator)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// Same constant as MaxCount04 and MaxCount32.
    /// </summary>
    internal static unsafe ulong MaxCount09(FieldDefAllocator2* allocator)
    {
        return 329406144173384850ul;
    }

    internal static unsafe ulong MaxCount10(FeatureAllocator* allocator)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// Mirrors AllocateItems51 and returns the same Block24Bytes54 type.
    /// </summary>
    internal static unsafe Block24Bytes54* AllocateItems08(RefPoint3d* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes54*)block;
    }

    internal static unsafe ulong MaxCount11(SimpleMeshAllocator2* allocator)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe ulong MaxCount12(MaterialAllocator2* allocator)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe ulong MaxCount13(GeometryAllocator2* allocator)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// Same value that AllocateItems10 and AllocateItems57 use as their 48-byte bound.
    /// </summary>
    internal static unsafe ulong MaxCount14(RoutePointAllocator2* allocator)
    {
        return 384307168202282325ul;
    }

    internal static unsafe ulong MaxCount15(GeoEntityAllocator2* allocator)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// Mirrors AllocateItems52 and returns the same Block24Bytes602 type.
    /// </summary>
    internal static unsafe Block24Bytes602* AllocateItems09(RefPsi* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes602*)block;
    }

    internal static unsafe ulong MaxCount16(FrameAnimationFragAllocator* allocator)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// Elements are 48 bytes: 384307168202282325 × 48 = 18446744073709551600. AllocateItems53
    /// returns the same type with the same bound.
    /// </summary>
    internal static unsafe Block48Bytes78* AllocateItems10(RefOmega* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 384307168202282325ul ? @new(_Count * 48ul) : null;
        if (block == null)
            zit();
        return (Block48Bytes78*)block;
    }

    /// <summary>
    /// Elements are 72 bytes: 256204778801521550 × 72 = 18446744073709551600. AllocateItems54
    /// matches this.
    /// </summary>
    internal static unsafe Block72BytesUnsafe75* AllocateItems11(RefAlphaTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 256204778801521550ul ? @new(_Count * 72ul) : null;
        if (block == null)
            zit();
        return (Block72BytesUnsafe75*)block;
    }

    internal static unsafe ulong MaxCount17(GeoPowerLineNodePointerAllocator* allocator)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe ulong MaxCount18(GeoPowerLineLinkPointerAllocator* allocator)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// Mirrors AllocateItems55 and returns the same Block24Bytes66 type.
    /// </summary>
    internal static unsafe Block24Bytes66* AllocateItems12(RefBetaTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes66*)block;
    }

    /// <summary>
    /// Returns the same bound that the 24-byte AllocateItems methods check.
    /// </summary>
    internal static unsafe ulong MaxCount19(Vec3dAllocator2* allocator)
    {
        return 768614336404564650ul;
    }

    internal static unsafe ulong MaxCount20(TextureManagerAllocator2* allocator)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// Mirrors AllocateItems58 and returns the same Block24Bytes89 type.
    /// </summary>
    internal static unsafe Block24Bytes89* AllocateItems13(RefGammaTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes89*)block;
    }

    internal static unsafe ulong MaxCount21(IndexPackageAllocator2* allocator)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe ulong MaxCount22(RenderElementAllocator2* allocator)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// Mirrors AllocateItems59 and uses the 32-byte bound.
    /// </summary>
    internal static unsafe Block32Bytes85* AllocateItems14(RefDeltaTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 576460752303423487ul ? @new(_Count * 32ul) : null;
        if (block == null)
            zit();
        return (Block32Bytes85*)block;
    }

    internal static unsafe ulong MaxCount23(ImageDataAllocator2* allocator)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe ulong MaxCount24(MipmapImageDataAllocator2* allocator)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// Fixed constant; the allocator argument is unused.
    /// </summary>
    internal static unsafe ulong MaxCount25(UIntAllocator2* allocator)
    {
        return 4611686018427387903ul;
    }

    internal static unsafe ulong MaxCount26(FontItemAllocator2* allocator)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe Block24Bytes582* AllocateItems15(RefEpsilonTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes582*)block;
    }

    /// <summary>
    /// Same 24-byte pattern. A zero count still returns null before the bound is tested.
    /// </summary>
    internal static unsafe Block24Bytes572* AllocateItems16(RefZetaTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes572*)block;
    }

    internal static unsafe Block24Bytes70* AllocateItems17(RefEtaTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes70*)block;
    }

    internal static unsafe Block24Bytes532* AllocateItems18(RefThetaTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes532*)block;
    }

    /// <summary>
    /// Same value that AllocateItems03 uses as its 32-byte bound.
    /// </summary>
    internal static unsafe ulong MaxCount27(Rect2dAllocator2* allocator)
    {
        return 576460752303423487ul;
    }

    internal static unsafe ulong MaxCount28(TextureAllocator* allocator)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// A 24-byte allocator with the shared bound and failure path.
    /// </summary>
    internal static unsafe Block24Bytes84* AllocateItems19(RefIotaTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes84*)block;
    }

    internal static unsafe Block24Bytes56* AllocateItems20(RefKappaTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes56*)block;
    }

    internal static unsafe Block24Bytes72* AllocateItems21(RefLambdaTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes72*)block;
    }

    internal static unsafe Block24Bytes71* AllocateItems22(RefMuTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes71*)block;
    }

    internal static unsafe Block24Bytes73* AllocateItems23(RefNuTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes73*)block;
    }

    internal static unsafe Block24Bytes74* AllocateItems24(RefXiTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes74*)block;
    }

    internal static unsafe Block24Bytes87* AllocateItems25(RefOmicronTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes87*)block;
    }

    /// <summary>
    /// A 24-byte allocator with the shared bound and failure path.
    /// </summary>
    internal static unsafe Block24Bytes86* AllocateItems26(RefPiTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes86*)block;
    }

    internal static unsafe ulong MaxCount29(AniKeyFrameAllocator2* allocator)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe ulong MaxCount30(AniBreakPointAllocator2* allocator)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe ulong MaxCount31(AnimationPageAllocator3* allocator)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// A 24-byte allocator with the shared bound and failure path.
    /// </summary>
    internal static unsafe Block24Bytes88* AllocateItems27(RefRhoTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes88*)block;
    }

    internal static unsafe Block24Bytes90* AllocateItems28(RefSigmaTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes90*)block;
    }

    internal static unsafe ulong MaxCount32(PluginElemAllocator2* allocator)
    {
        return 329406144173384850ul;
    }

    internal static unsafe ulong MaxCount33(DatasetAllocator2* allocator)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe ulong MaxCount34(DataSourceAllocator2* allocator)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// A 24-byte allocator with the shared bound and failure path.
    /// </summary>
    internal static unsafe Block24Bytes482* AllocateItems29(RefTauTwo* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes482*)block;
    }

    /// <summary>
    /// Returns the same constant as MaxCount05.
    /// </summary>
    internal static unsafe ulong MaxCount35(ajw* allocator)
    {
        return 461168601842738790ul;
    }

    internal static unsafe ulong MaxCount36(KeyFrameAllocator2* allocator)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe ulong MaxCount37(LayerTileTextureAllocator2* allocator)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe ulong MaxCount38(LayerTileTerrainAllocator* allocator)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe ulong MaxCount39(GridTileAllocator* allocator)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// Produces the blocks that ReleaseBlock01 frees.
    /// </summary>
    internal static unsafe Block24Bytes592* AllocateItems30(TerrainTileEqualityAllocator* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes592*)block;
    }

    /// <summary>
    /// Produces the 32-byte blocks that ReleaseBlock02 frees.
    /// </summary>
    internal static unsafe Block32Bytes67* AllocateItems31(Rect2dEqualityAllocator* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 576460752303423487ul ? @new(_Count * 32ul) : null;
        if (block == null)
            zit();
        return (Block32Bytes67*)block;
    }

    /// <summary>
    /// Produces the blocks that ReleaseBlock03 frees.
    /// </summary>
    internal static unsafe Block24Bytes632* AllocateItems32(GridTileEqualityAllocator* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes632*)block;
    }

    /// <summary>
    /// Produces the blocks that ReleaseBlock04 frees.
    /// </summary>
    internal static unsafe Block24Bytes492* AllocateItems33(TextureEqualityAllocator* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes492*)block;
    }

    /// <summary>
    /// Produces the blocks that ReleaseBlock06 frees.
    /// </summary>
    internal static unsafe Block24Bytes502* AllocateItems34(ScalarTagAllocator* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes502*)block;
    }

    /// <summary>
    /// Elements are 56 bytes: 329406144173384850 × 56 = 18446744073709551600. ReleaseBlock07 frees
    /// the result.
    /// </summary>
    internal static unsafe Block56BytesUnsafe82* AllocateItems35(FeatureAllocator2* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 329406144173384850ul ? @new(_Count * 56ul) : null;
        if (block == null)
            zit();
        return (Block56BytesUnsafe82*)block;
    }

    /// <summary>
    /// Elements are 368 bytes: 50127021939428129 × 368 = 18446744073709551472, which is 144 below
    /// 2^64, so one more element would overflow. ReleaseBlock08 frees the result.
    /// </summary>
    internal static unsafe Block368BytesUnsafe62* AllocateItems36(AllocatorHandle* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 50127021939428129ul ? @new(_Count * 368ul) : null;
        if (block == null)
            zit();
        return (Block368BytesUnsafe62*)block;
    }

    /// <summary>
    /// Produces the blocks that ReleaseBlock09 frees.
    /// </summary>
    internal static unsafe Block24Bytes512* AllocateItems37(ListCursor* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes512*)block;
    }

    /// <summary>
    /// Produces the blocks that ReleaseBlock10 frees.
    /// </summary>
    internal static unsafe Block24Bytes83* AllocateItems38(GeometryAllocator3* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes83*)block;
    }

    /// <summary>
    /// Produces the blocks that ReleaseBlock11 frees.
    /// </summary>
    internal static unsafe Block24Bytes69* AllocateItems39(FrameAnimationAllocator2* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes69*)block;
    }

    /// <summary>
    /// Produces the blocks that ReleaseBlock12 frees.
    /// </summary>
    internal static unsafe Block24Bytes76* AllocateItems40(GeoEntityAllocator3* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes76*)block;
    }

    /// <summary>
    /// Produces the blocks that ReleaseBlock13 frees.
    /// </summary>
    internal static unsafe Block24Bytes80* AllocateItems41(PowerLineNodeAllocator* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes80*)block;
    }

    /// <summary>
    /// Produces the blocks that ReleaseBlock15 frees.
    /// </summary>
    internal static unsafe Block24Bytes522* AllocateItems42(PowerLineLinkAllocator* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes522*)block;
    }

    /// <summary>
    /// Produces the blocks that ReleaseBlock16 frees.
    /// </summary>
    internal static unsafe Block24Bytes81* AllocateItems43(DequeCursor* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes81*)block;
    }

    /// <summary>
    /// Writes _Pnode into a bare 8-byte cell rather than a typed iterator. The layout matches
    /// InitNodeIterator, so ReadNodePointer can read either one. _Plist is ignored.
    /// </summary>
    internal static unsafe Block8Bytes092* InitNodeIteratorAt(Block8Bytes092* iterator, Block80Bytes03* _Pnode, Block16Bytes05* _Plist)
    {
        *(Block80Bytes03**)iterator = _Pnode;
        return iterator;
    }

    /// <summary>
    /// Bare-cell form of InitArzIterator; ReadArzPointer reads its result.
    /// </summary>
    internal static unsafe Block8Bytes06* InitArzIteratorAt(Block8Bytes06* iterator, Block80Bytes02* _Pnode, Block16Bytes02* _Plist)
    {
        *(Block80Bytes02**)iterator = _Pnode;
        return iterator;
    }

    /// <summary>
    /// Bare-cell form of InitAseIterator; ReadAsePointer reads its result.
    /// </summary>
    internal static unsafe Block8Bytes102* InitAseIteratorAt(Block8Bytes102* iterator, Block48Bytes02* _Pnode, Block16Bytes06* _Plist)
    {
        *(Block48Bytes02**)iterator = _Pnode;
        return iterator;
    }

    /// <summary>
    /// Bare-cell form of InitAtyIterator; ReadAtyPointer reads its result.
    /// </summary>
    internal static unsafe Block8Bytes082* InitAtyIteratorAt(Block8Bytes082* iterator, Block48Bytes01* _Pnode, Block16Bytes04* _Plist)
    {
        *(Block48Bytes01**)iterator = _Pnode;
        return iterator;
    }

    /// <summary>
    /// Bare-cell form of InitBalIterator; ReadBalPointer reads its result.
    /// </summary>
    internal static unsafe Block8Bytes072* InitBalIteratorAt(Block8Bytes072* iterator, Block112Bytes01* _Pnode, Block16Bytes03* _Plist)
    {
        *(Block112Bytes01**)iterator = _Pnode;
        return iterator;
    }

    /// <summary>
    /// Reports the full ulong range. _Al is not read.
    /// </summary>
    internal static unsafe ulong MaxCount40(NodeAllocator* _Al)
    {
        return ulong.MaxValue;
    }

    /// <summary>
    /// Elements are 80 bytes: 230584300921369395 × 80 = 18446744073709551600. The result is
    /// Block80Bytes03, the node type that Node iterator cells hold.
    /// </summary>
    internal static unsafe Block80Bytes03* AllocateItems44(MetaHandle* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 230584300921369395ul ? @new(_Count * 80ul) : null;
        if (block == null)
            zit();
        return (Block80Bytes03*)block;
    }

    /// <summary>
    /// Same 96-byte logic as AllocateItems02.
    /// </summary>
    internal static unsafe Block96BytesUnsafe79* AllocateItems45(HandleSourceA* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 192153584101141162ul ? @new(_Count * 96ul) : null;
        if (block == null)
            zit();
        return (Block96BytesUnsafe79*)block;
    }

    /// <summary>
    /// Same 32-byte logic as AllocateItems03.
    /// </summary>
    internal static unsafe Block32Bytes68* AllocateItems46(HandleSourceB* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 576460752303423487ul ? @new(_Count * 32ul) : null;
        if (block == null)
            zit();
        return (Block32Bytes68*)block;
    }

    /// <summary>
    /// Same as AllocateItems04.
    /// </summary>
    internal static unsafe Block24Bytes61* AllocateItems47(GridLevelAllocator* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes61*)block;
    }

    internal static unsafe Block24Bytes64* AllocateItems48(ParticleAllocator2* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes64*)block;
    }

    internal static unsafe Block24Bytes65* AllocateItems49(ParticleEffectorAllocator2* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes65*)block;
    }

    /// <summary>
    /// Same as AllocateItems07.
    /// </summary>
    internal static unsafe Block24Bytes77* AllocateItems50(HandleSourceF* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes77*)block;
    }

    internal static unsafe Block24Bytes54* AllocateItems51(FeaturePtrAllocator* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes54*)block;
    }

    internal static unsafe Block24Bytes602* AllocateItems52(GeoEntityPtrAllocator* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes602*)block;
    }

    /// <summary>
    /// Same 48-byte bound as AllocateItems10.
    /// </summary>
    internal static unsafe Block48Bytes78* AllocateItems53(HandleSourceI* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 384307168202282325ul ? @new(_Count * 48ul) : null;
        if (block == null)
            zit();
        return (Block48Bytes78*)block;
    }

    /// <summary>
    /// Same 72-byte bound as AllocateItems11.
    /// </summary>
    internal static unsafe Block72BytesUnsafe75* AllocateItems54(HandleSourceJ* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 256204778801521550ul ? @new(_Count * 72ul) : null;
        if (block == null)
            zit();
        return (Block72BytesUnsafe75*)block;
    }

    internal static unsafe Block24Bytes66* AllocateItems55(HandleSourceK* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes66*)block;
    }

    /// <summary>
    /// Allocates Block80Bytes02 nodes, the type that Arz cells hold, using the same 80-byte bound
    /// as AllocateItems44.
    /// </summary>
    internal static unsafe Block80Bytes02* AllocateItems56(BlockVectorIterator* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 230584300921369395ul ? @new(_Count * 80ul) : null;
        if (block == null)
            zit();
        return (Block80Bytes02*)block;
    }

    /// <summary>
    /// Allocates Block48Bytes02 nodes, the type that Ase cells hold, using the 48-byte bound.
    /// </summary>
    internal static unsafe Block48Bytes02* AllocateItems57(BlockVector2Iterator* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 384307168202282325ul ? @new(_Count * 48ul) : null;
        if (block == null)
            zit();
        return (Block48Bytes02*)block;
    }

    /// <summary>
    /// Same as AllocateItems13.
    /// </summary>
    internal static unsafe Block24Bytes89* AllocateItems58(HandleSourceN* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 768614336404564650ul ? @new(_Count * 24ul) : null;
        if (block == null)
            zit();
        return (Block24Bytes89*)block;
    }

    /// <summary>
    /// Same 32-byte logic as AllocateItems14.
    /// </summary>
    internal static unsafe Block32Bytes85* AllocateItems59(FontTextureAllocator* allocator, ulong _Count)
    {
        if (_Count == 0ul)
            return null;
        void* block = _Count <= 576460752303423487ul ? @new(_Count * 32ul) : null;
        if (block == null)
            zit();
        return (Block32Bytes85*)block;
    }
}

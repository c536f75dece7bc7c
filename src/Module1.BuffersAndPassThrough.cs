/*
 * Provides static native-memory helpers for the partial class, working on raw pointers only, with
 * no fields or shared state in this part. The Allocate methods turn an element count into a byte
 * size and get memory from @new. They return null for a zero count, and call zit then return null
 * when the size check or the allocation fails. Each MaxSize method returns the same kind of count
 * ceiling that those checks use. The Free methods hand a pointer to delete. The Create*Buffer
 * methods forward to another routine with two zero arguments. The remaining methods either return
 * one of their pointer arguments unchanged or read and write the first 8-byte word of a structure,
 * so callers get results only through return values or those words.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{


    /// <summary>
    /// Hands back the pointer it receives, with nothing read or written, so the caller gets the
    /// same address it passed in.
    /// </summary>
    internal unsafe static NativeLayouts.GeoPowerLineLinkPointerAllocator* PassThroughAdl(NativeLayouts.GeoPowerLineLinkPointerAllocator* a)
    {
        return a;
    }

    /// <summary>
    /// Returns the first argument, a, and leaves A_0 out of the result. The two-argument Assign
    /// methods without this attribute return their second argument instead, so the two forms are
    /// not interchangeable.
    /// </summary>
    [SpecialName]
    internal unsafe static NativeLayouts.GeoPowerLineLinkPointerAllocator* AssignAdl(NativeLayouts.GeoPowerLineLinkPointerAllocator* a, NativeLayouts.GeoPowerLineLinkPointerAllocator* A_0)
    {
        return a;
    }

    internal unsafe static GSC.GSGeoPowerLineLink** AllocateGeoPowerLineLinks(NativeLayouts.GeoPowerLineLinkPointerAllocator* a, ulong _Count)
    {
        void* result;
        // A zero count returns null without calling @new or zit. If zit returns normally on
        // failure, a null result cannot tell an empty request apart from a failed one.
        if (_Count == 0uL)
        {
            return null;
        }
        // The limit 2305843009213693951 is 2^61−1, the largest count whose times-8 product fits in
        // 64 bits: it gives 18446744073709551608. A count of 2^61 would give 2^64, which wraps to
        // 0, so larger counts go to the failure path.
        if (_Count <= 2305843009213693951uL)
        {
            // For example, a count of 3 asks @new for 24 bytes.
            result = @new(_Count * 8uL);
            // A null from @new falls through to the same zit-then-null path as an oversized count.
            if (result != null)
            {
                return (GSC.GSGeoPowerLineLink**)result;
            }
        }
        // Reached when the count exceeds the ceiling or @new returned null. The null return below
        // only takes effect if zit comes back.
        zit();
        return null;
    }

    /// <summary>
    /// Returns the same ceiling that AllocateGeoPowerLineLinks checks, 2^61−1, whatever pointer is
    /// passed, so it can be called with a null allocator.
    /// </summary>
    internal unsafe static ulong MaxSizeAdm(NativeLayouts.GeoPowerLineLinkAllocator* a)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Returns whatever tvt yields for a with both extra arguments set to zero. This method adds no
    /// checks of its own.
    /// </summary>
    internal unsafe static NativeLayouts.Block24Bytes66* CreateAdrBuffer(NativeLayouts.Block16Unit18* a)
    {
        return tvt(a, 0uL, 0uL);
    }

    /// <summary>
    /// Releases the block at _Ptr through delete. There is no null test here, so what happens for a
    /// null _Ptr is up to delete.
    /// </summary>
    internal unsafe static void FreeAro(NativeLayouts.RefBetaTwo* a, NativeLayouts.Block24Bytes66* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns b, the second argument, and writes nothing through a. A caller wanting a to change
    /// must store the result itself.
    /// </summary>
    internal unsafe static NativeLayouts.HandleSourceK* AssignArp(NativeLayouts.HandleSourceK* a, NativeLayouts.HandleSourceK* b)
    {
        return b;
    }

    /// <summary>
    /// Hands back a unchanged.
    /// </summary>
    internal unsafe static NativeLayouts.HandleSourceK* PassThroughArp(NativeLayouts.HandleSourceK* a)
    {
        return a;
    }

    /// <summary>
    /// Returns a rather than A_0, unlike AssignArp just above, which returns its second argument.
    /// </summary>
    [SpecialName]
    internal unsafe static NativeLayouts.HandleSourceK* AssignArpPointer(NativeLayouts.HandleSourceK* a, NativeLayouts.HandleSourceK* A_0)
    {
        return a;
    }

    /// <summary>
    /// Same pair of Assign forms as above for Vec3dAllocator2: AssignAdu yields b, AssignAduPointer
    /// yields a, and PassThroughAdu yields its single argument.
    /// </summary>
    internal unsafe static NativeLayouts.Vec3dAllocator2* AssignAdu(NativeLayouts.Vec3dAllocator2* a, NativeLayouts.Vec3dAllocator2* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.Vec3dAllocator2* PassThroughAdu(NativeLayouts.Vec3dAllocator2* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.Vec3dAllocator2* AssignAduPointer(NativeLayouts.Vec3dAllocator2* a, NativeLayouts.Vec3dAllocator2* A_0)
    {
        return a;
    }

    internal unsafe static GSC.GSVec3d* AllocateVec3ds(NativeLayouts.Vec3dAllocator2* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        // 768614336404564650 × 24 = 18446744073709551600, the largest multiple of 24 that fits in
        // 64 bits. One more element would wrap the byte count.
        if (_Count <= 768614336404564650uL)
        {
            // For a count of 2 the request is 48 bytes.
            result = @new(_Count * 24uL);
            if (result != null)
            {
                return (GSC.GSVec3d*)result;
            }
        }
        // Oversized counts and a null from @new both end here, as in the pointer-array allocators.
        zit();
        return null;
    }

    /// <summary>
    /// Returns the 24-byte ceiling used by AllocateVec3ds, even though it takes a Vec3dAllocator
    /// rather than the Vec3dAllocator2 that the allocator takes.
    /// </summary>
    internal unsafe static ulong MaxSizeAdv(NativeLayouts.Vec3dAllocator* a)
    {
        return 768614336404564650uL;
    }

    /// <summary>
    /// Treats the first 8 bytes at a as an address and returns that address typed as a pointer to a
    /// Block80Bytes02 slot.
    /// </summary>
    internal unsafe static NativeLayouts.Block80Bytes02** FirstNodeUj(NativeLayouts.uj* a)
    {
        // The long read here means a must point to at least 8 readable bytes that hold an address.
        // A zero word yields a null result.
        return (NativeLayouts.Block80Bytes02**)(*(long*)a);
    }

    /// <summary>
    /// Returns the stored address plus 16. For example, if the first word holds 0x1000, the result
    /// is 0x1010, which is two 8-byte slots in.
    /// </summary>
    internal unsafe static NativeLayouts.Block80Bytes02** SentinelNodeUj(NativeLayouts.uj* a)
    {
        return (NativeLayouts.Block80Bytes02**)(*(long*)a + 16L);
    }

    /// <summary>
    /// Returns the stored address plus 8, the slot between the ones FirstNodeUj and SentinelNodeUj
    /// return. With 0x1000 stored, this gives 0x1008.
    /// </summary>
    internal unsafe static NativeLayouts.Block80Bytes02** SizeNodeUj(NativeLayouts.uj* a)
    {
        return (NativeLayouts.Block80Bytes02**)(*(long*)a + 8L);
    }

    /// <summary>
    /// Passes _Ptr to delete. The pointer type and count here do not change how the block is
    /// released.
    /// </summary>
    internal unsafe static void FreeArz(NativeLayouts.BlockVectorIterator* a, NativeLayouts.Block80Bytes02* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns b and does not touch a. The next two methods return their first argument instead.
    /// </summary>
    internal unsafe static NativeLayouts.SlotAllocatorTwelve* AssignAsa(NativeLayouts.SlotAllocatorTwelve* a, NativeLayouts.SlotAllocatorTwelve* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.SlotAllocatorTwelve* PassThroughAsa(NativeLayouts.SlotAllocatorTwelve* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.SlotAllocatorTwelve* AssignAsaPointer(NativeLayouts.SlotAllocatorTwelve* a, NativeLayouts.SlotAllocatorTwelve* A_0)
    {
        return a;
    }

    /// <summary>
    /// Reinterprets a node pointer as a pointer to its first 8-byte field. The address is
    /// unchanged, so reading through the result reads the node's leading pointer.
    /// </summary>
    internal unsafe static NativeLayouts.Block80Bytes02** NodeToPointerArz(NativeLayouts.Block80Bytes02* _Pnode)
    {
        return (NativeLayouts.Block80Bytes02**)_Pnode;
    }

    /// <summary>
    /// Same layout access as FirstNodeUj, but typed for Block48Bytes02 slots: it returns the
    /// address held in the first word of a.
    /// </summary>
    internal unsafe static NativeLayouts.Block48Bytes02** FirstNodeUk(NativeLayouts.uk* a)
    {
        return (NativeLayouts.Block48Bytes02**)(*(long*)a);
    }

    /// <summary>
    /// Stored address plus 16, so with 0x2000 stored the result is 0x2010.
    /// </summary>
    internal unsafe static NativeLayouts.Block48Bytes02** SentinelNodeUk(NativeLayouts.uk* a)
    {
        return (NativeLayouts.Block48Bytes02**)(*(long*)a + 16L);
    }

    /// <summary>
    /// Stored address plus 8.
    /// </summary>
    internal unsafe static NativeLayouts.Block48Bytes02** SizeNodeUk(NativeLayouts.uk* a)
    {
        return (NativeLayouts.Block48Bytes02**)(*(long*)a + 8L);
    }

    /// <summary>
    /// Hands _Ptr to delete, with no check on it beforehand.
    /// </summary>
    internal unsafe static void FreeAse(NativeLayouts.BlockVector2Iterator* a, NativeLayouts.Block48Bytes02* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns b, the second argument.
    /// </summary>
    internal unsafe static NativeLayouts.SlotAllocatorThirteen* AssignAsf(NativeLayouts.SlotAllocatorThirteen* a, NativeLayouts.SlotAllocatorThirteen* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.SlotAllocatorThirteen* PassThroughAsf(NativeLayouts.SlotAllocatorThirteen* a)
    {
        return a;
    }

    /// <summary>
    /// Returns a, not A_0.
    /// </summary>
    [SpecialName]
    internal unsafe static NativeLayouts.SlotAllocatorThirteen* AssignAsfPointer(NativeLayouts.SlotAllocatorThirteen* a, NativeLayouts.SlotAllocatorThirteen* A_0)
    {
        return a;
    }

    /// <summary>
    /// Same address as _Pnode, typed so that the node's first pointer-sized field can be read or
    /// written.
    /// </summary>
    internal unsafe static NativeLayouts.Block48Bytes02** NodeToPointerAse(NativeLayouts.Block48Bytes02* _Pnode)
    {
        return (NativeLayouts.Block48Bytes02**)_Pnode;
    }

    /// <summary>
    /// Returns b. The Pointer form below returns a, and the PassThrough form returns its single
    /// argument.
    /// </summary>
    internal unsafe static NativeLayouts.TextureManagerAllocator2* AssignAef(NativeLayouts.TextureManagerAllocator2* a, NativeLayouts.TextureManagerAllocator2* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.TextureManagerAllocator2* PassThroughAef(NativeLayouts.TextureManagerAllocator2* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.TextureManagerAllocator2* AssignAefPointer(NativeLayouts.TextureManagerAllocator2* a, NativeLayouts.TextureManagerAllocator2* A_0)
    {
        return a;
    }

    /// <summary>
    /// Allocates room for _Count GSTextureManager pointers at 8 bytes each. This follows the same
    /// zero, ceiling and null rules as the other pointer-array allocators.
    /// </summary>
    internal unsafe static GSC.GSTextureManager** AllocateTextureManagers(NativeLayouts.TextureManagerAllocator2* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        if (_Count <= 2305843009213693951uL)
        {
            // For example, 4 texture-manager slots ask for 32 bytes.
            result = @new(_Count * 8uL);
            if (result != null)
            {
                return (GSC.GSTextureManager**)result;
            }
        }
        // An oversized count or a null result from @new leads to zit, then null.
        zit();
        return null;
    }

    /// <summary>
    /// Returns 2^61−1, the count ceiling used by AllocateTextureManagers.
    /// </summary>
    internal unsafe static ulong MaxSizeAeg(NativeLayouts.TextureManagerAllocator* a)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Forwards to twp with two zero arguments and returns its result unchanged.
    /// </summary>
    internal unsafe static NativeLayouts.Block24Bytes89* CreateAslBuffer(NativeLayouts.Block16Unit41* a)
    {
        return twp(a, 0uL, 0uL);
    }

    /// <summary>
    /// Releases _Ptr through delete.
    /// </summary>
    internal unsafe static void FreeAsl(NativeLayouts.RefGammaTwo* a, NativeLayouts.Block24Bytes89* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Yields the second pointer, b.
    /// </summary>
    internal unsafe static NativeLayouts.HandleSourceN* AssignAsm(NativeLayouts.HandleSourceN* a, NativeLayouts.HandleSourceN* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.HandleSourceN* PassThroughAsm(NativeLayouts.HandleSourceN* a)
    {
        return a;
    }

    /// <summary>
    /// Yields the first pointer, a.
    /// </summary>
    [SpecialName]
    internal unsafe static NativeLayouts.HandleSourceN* AssignAsmPointer(NativeLayouts.HandleSourceN* a, NativeLayouts.HandleSourceN* A_0)
    {
        return a;
    }

    /// <summary>
    /// Returns b. The next two methods return a.
    /// </summary>
    internal unsafe static NativeLayouts.IndexPackageAllocator2* AssignAeo(NativeLayouts.IndexPackageAllocator2* a, NativeLayouts.IndexPackageAllocator2* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.IndexPackageAllocator2* PassThroughAeo(NativeLayouts.IndexPackageAllocator2* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.IndexPackageAllocator2* AssignAeoPointer(NativeLayouts.IndexPackageAllocator2* a, NativeLayouts.IndexPackageAllocator2* A_0)
    {
        return a;
    }

    internal unsafe static GSC.GSIndexPackage** AllocateIndexPackages(NativeLayouts.IndexPackageAllocator2* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        // The count ceiling 2305843009213693951 keeps _Count × 8 at or below 18446744073709551608.
        if (_Count <= 2305843009213693951uL)
        {
            result = @new(_Count * 8uL);
            if (result != null)
            {
                return (GSC.GSIndexPackage**)result;
            }
        }
        // Failure path shared with the other allocators: call zit, then return null.
        zit();
        return null;
    }

    /// <summary>
    /// Returns the 8-byte-slot ceiling, independent of a.
    /// </summary>
    internal unsafe static ulong MaxSizeAep(NativeLayouts.IndexPackageAllocator* a)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.RenderElementAllocator2* AssignAet(NativeLayouts.RenderElementAllocator2* a, NativeLayouts.RenderElementAllocator2* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.RenderElementAllocator2* PassThroughAet(NativeLayouts.RenderElementAllocator2* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.RenderElementAllocator2* AssignAetPointer(NativeLayouts.RenderElementAllocator2* a, NativeLayouts.RenderElementAllocator2* A_0)
    {
        return a;
    }

    /// <summary>
    /// Reserves an array of GSRenderElement pointers. For a count of 10, it requests 80 bytes.
    /// </summary>
    internal unsafe static GSC.GSRenderElement** AllocateRenderElements(NativeLayouts.RenderElementAllocator2* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        if (_Count <= 2305843009213693951uL)
        {
            result = @new(_Count * 8uL);
            if (result != null)
            {
                return (GSC.GSRenderElement**)result;
            }
        }
        zit();
        return null;
    }

    /// <summary>
    /// Returns 2^61−1, matching the check in AllocateRenderElements.
    /// </summary>
    internal unsafe static ulong MaxSizeAeu(NativeLayouts.RenderElementAllocator* a)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Returns what twt gives for a with zeros for the other two arguments.
    /// </summary>
    internal unsafe static NativeLayouts.Block32Bytes85* CreateAsyBuffer(NativeLayouts.Block16Unit37* a)
    {
        return twt(a, 0uL, 0uL);
    }

    /// <summary>
    /// Frees _Ptr with delete.
    /// </summary>
    internal unsafe static void FreeAsy(NativeLayouts.RefDeltaTwo* a, NativeLayouts.Block32Bytes85* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns b, and the Pointer form below returns a.
    /// </summary>
    internal unsafe static NativeLayouts.FontTextureAllocator* AssignAsz(NativeLayouts.FontTextureAllocator* a, NativeLayouts.FontTextureAllocator* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.FontTextureAllocator* PassThroughAsz(NativeLayouts.FontTextureAllocator* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.FontTextureAllocator* AssignAszPointer(NativeLayouts.FontTextureAllocator* a, NativeLayouts.FontTextureAllocator* A_0)
    {
        return a;
    }

    /// <summary>
    /// Returns the second argument, b.
    /// </summary>
    internal unsafe static NativeLayouts.ImageDataAllocator2* AssignAfd(NativeLayouts.ImageDataAllocator2* a, NativeLayouts.ImageDataAllocator2* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.ImageDataAllocator2* PassThroughAfd(NativeLayouts.ImageDataAllocator2* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.ImageDataAllocator2* AssignAfdPointer(NativeLayouts.ImageDataAllocator2* a, NativeLayouts.ImageDataAllocator2* A_0)
    {
        return a;
    }

    /// <summary>
    /// Reserves an array of GSImageData pointers, 8 bytes each. A zero count gives null before any
    /// allocation is attempted.
    /// </summary>
    internal unsafe static GSC.GSImageData** AllocateImageData(NativeLayouts.ImageDataAllocator2* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        if (_Count <= 2305843009213693951uL)
        {
            result = @new(_Count * 8uL);
            if (result != null)
            {
                return (GSC.GSImageData**)result;
            }
        }
        zit();
        return null;
    }

    /// <summary>
    /// Returns the same pointer-array ceiling checked in AllocateImageData.
    /// </summary>
    internal unsafe static ulong MaxSizeAfe(NativeLayouts.ImageDataAllocator* a)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.MipmapImageDataAllocator2* AssignAfi(NativeLayouts.MipmapImageDataAllocator2* a, NativeLayouts.MipmapImageDataAllocator2* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.MipmapImageDataAllocator2* PassThroughAfi(NativeLayouts.MipmapImageDataAllocator2* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.MipmapImageDataAllocator2* AssignAfiPointer(NativeLayouts.MipmapImageDataAllocator2* a, NativeLayouts.MipmapImageDataAllocator2* A_0)
    {
        return a;
    }

    /// <summary>
    /// Reserves an array of GSMipmapImageData pointers. For example, a count of 6 requests 48
    /// bytes.
    /// </summary>
    internal unsafe static GSC.GSMipmapImageData** AllocateMipmapImageData(NativeLayouts.MipmapImageDataAllocator2* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        if (_Count <= 2305843009213693951uL)
        {
            result = @new(_Count * 8uL);
            if (result != null)
            {
                return (GSC.GSMipmapImageData**)result;
            }
        }
        zit();
        return null;
    }

    /// <summary>
    /// Returns 2^61−1, the ceiling that AllocateMipmapImageData enforces.
    /// </summary>
    internal unsafe static ulong MaxSizeAfj(NativeLayouts.MipmapImageDataAllocator* a)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.UIntAllocator2* AssignAfn(NativeLayouts.UIntAllocator2* a, NativeLayouts.UIntAllocator2* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.UIntAllocator2* PassThroughAfn(NativeLayouts.UIntAllocator2* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.UIntAllocator2* AssignAfnPointer(NativeLayouts.UIntAllocator2* a, NativeLayouts.UIntAllocator2* A_0)
    {
        return a;
    }

    /// <summary>
    /// Allocates a buffer of _Count uint values, 4 bytes each, so the ceiling is twice that of the
    /// 8-byte-slot allocators.
    /// </summary>
    internal unsafe static uint* AllocateUintBuffer(NativeLayouts.UIntAllocator2* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        // 4611686018427387903 × 4 = 18446744073709551612, just under 2^64. A count of 2^62 would
        // wrap to 0 bytes.
        if (_Count <= 4611686018427387903uL)
        {
            // A count of 10 requests 40 bytes.
            result = @new(_Count * 4uL);
            if (result != null)
            {
                return (uint*)result;
            }
        }
        zit();
        return null;
    }

    /// <summary>
    /// Returns the 4-byte ceiling 4611686018427387903, matching AllocateUintBuffer.
    /// </summary>
    internal unsafe static ulong MaxSizeAfo(NativeLayouts.UIntAllocator* a)
    {
        return 4611686018427387903uL;
    }

    /// <summary>
    /// Copies _Right into a only when they are different objects: rbm runs on a first, then twy
    /// gets a and _Right. The result is always a.
    /// </summary>
    internal unsafe static NativeLayouts.FontItemRange* AssignUtIfDifferent(NativeLayouts.FontItemRange* a, NativeLayouts.FontItemRange* _Right)
    {
        // Compares addresses only. If a and _Right point to the same object, the method returns a
        // with neither rbm nor twy called.
        if (a != _Right)
        {
            // rbm must run on a before twy. Swapping the two calls would change what a holds when
            // twy starts.
            rbm(a);
            twy(a, _Right);
        }
        // Returning a lets calls be chained, whether or not a copy happened.
        return a;
    }

    /// <summary>
    /// Returns b. AssignAfsPointer below returns a.
    /// </summary>
    internal unsafe static NativeLayouts.FontItemAllocator2* AssignAfs(NativeLayouts.FontItemAllocator2* a, NativeLayouts.FontItemAllocator2* b)
    {
        return b;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.FontItemAllocator2* AssignAfsPointer(NativeLayouts.FontItemAllocator2* a, NativeLayouts.FontItemAllocator2* A_0)
    {
        return a;
    }

    /// <summary>
    /// Reserves an array of GSFontItem pointers, 8 bytes per slot, with the usual zero, ceiling and
    /// null rules.
    /// </summary>
    internal unsafe static GSC.GSFontItem** AllocateFontItems(NativeLayouts.FontItemAllocator2* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        if (_Count <= 2305843009213693951uL)
        {
            result = @new(_Count * 8uL);
            if (result != null)
            {
                return (GSC.GSFontItem**)result;
            }
        }
        zit();
        return null;
    }

    /// <summary>
    /// Does nothing with either argument and returns nothing.
    /// </summary>
    internal unsafe static void NoOpAfr(NativeLayouts.Block24Bytes09* a, NativeLayouts.Block24Bytes09* A_0)
    {
    }

    /// <summary>
    /// Returns 2^61−1, the ceiling used by AllocateFontItems.
    /// </summary>
    internal unsafe static ulong MaxSizeAft(NativeLayouts.FontItemAllocator* a)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Forwards to txa with both extra arguments set to zero.
    /// </summary>
    internal unsafe static NativeLayouts.Block24Bytes582* CreateAtsBuffer(NativeLayouts.Block16Unit10* a)
    {
        return txa(a, 0uL, 0uL);
    }

    /// <summary>
    /// Releases _Ptr through delete.
    /// </summary>
    internal unsafe static void FreeAts(NativeLayouts.RefEpsilonTwo* a, NativeLayouts.Block24Bytes582* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns b, and AssignAttPointer returns a.
    /// </summary>
    internal unsafe static NativeLayouts.ElementRecord24A* AssignAtt(NativeLayouts.ElementRecord24A* a, NativeLayouts.ElementRecord24A* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.ElementRecord24A* PassThroughAtt(NativeLayouts.ElementRecord24A* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.ElementRecord24A* AssignAttPointer(NativeLayouts.ElementRecord24A* a, NativeLayouts.ElementRecord24A* A_0)
    {
        return a;
    }

    /// <summary>
    /// Returns the address stored in the first 8 bytes of a, typed as a Block48Bytes01 slot
    /// pointer.
    /// </summary>
    internal unsafe static NativeLayouts.Block48Bytes01** FirstNodeUv(NativeLayouts.uv* a)
    {
        return (NativeLayouts.Block48Bytes01**)(*(long*)a);
    }

    /// <summary>
    /// Stored address plus 16.
    /// </summary>
    internal unsafe static NativeLayouts.Block48Bytes01** SentinelNodeUv(NativeLayouts.uv* a)
    {
        return (NativeLayouts.Block48Bytes01**)(*(long*)a + 16L);
    }

    /// <summary>
    /// Stored address plus 8.
    /// </summary>
    internal unsafe static NativeLayouts.Block48Bytes01** SizeNodeUv(NativeLayouts.uv* a)
    {
        return (NativeLayouts.Block48Bytes01**)(*(long*)a + 8L);
    }

    /// <summary>
    /// Frees _Ptr with delete. The allocator argument and _Count do not change the call.
    /// </summary>
    internal unsafe static void FreeAty(NativeLayouts.AnimationPageAllocator2* a, NativeLayouts.Block48Bytes01* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.SlotAllocatorFourteen* AssignAtz(NativeLayouts.SlotAllocatorFourteen* a, NativeLayouts.SlotAllocatorFourteen* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.SlotAllocatorFourteen* PassThroughAtz(NativeLayouts.SlotAllocatorFourteen* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.SlotAllocatorFourteen* AssignAtzPointer(NativeLayouts.SlotAllocatorFourteen* a, NativeLayouts.SlotAllocatorFourteen* A_0)
    {
        return a;
    }

    /// <summary>
    /// Same address as _Pnode, viewed as a pointer to its leading 8-byte field.
    /// </summary>
    internal unsafe static NativeLayouts.Block48Bytes01** NodeToPointerAty(NativeLayouts.Block48Bytes01* _Pnode)
    {
        return (NativeLayouts.Block48Bytes01**)_Pnode;
    }

    /// <summary>
    /// Forwards to txl with zeros for the last two arguments.
    /// </summary>
    internal unsafe static NativeLayouts.Block24Bytes572* CreateAubBuffer(NativeLayouts.Block16Unit09* a)
    {
        return txl(a, 0uL, 0uL);
    }

    /// <summary>
    /// Releases _Ptr through delete.
    /// </summary>
    internal unsafe static void FreeAub(NativeLayouts.RefZetaTwo* a, NativeLayouts.Block24Bytes572* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns b, and AssignAucPointer returns a.
    /// </summary>
    internal unsafe static NativeLayouts.EditRendererAllocator* AssignAuc(NativeLayouts.EditRendererAllocator* a, NativeLayouts.EditRendererAllocator* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.EditRendererAllocator* PassThroughAuc(NativeLayouts.EditRendererAllocator* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.EditRendererAllocator* AssignAucPointer(NativeLayouts.EditRendererAllocator* a, NativeLayouts.EditRendererAllocator* A_0)
    {
        return a;
    }

    /// <summary>
    /// Returns what txn produces for a, 0 and 0.
    /// </summary>
    internal unsafe static NativeLayouts.Block24Bytes70* CreateLqBuffer(NativeLayouts.Block16Unit22* a)
    {
        return txn(a, 0uL, 0uL);
    }

    /// <summary>
    /// Passes _Ptr to delete.
    /// </summary>
    internal unsafe static void FreeLq(NativeLayouts.RefEtaTwo* a, NativeLayouts.Block24Bytes70* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns the second argument, b.
    /// </summary>
    internal unsafe static NativeLayouts.ElementSource24C* AssignAuf(NativeLayouts.ElementSource24C* a, NativeLayouts.ElementSource24C* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.ElementSource24C* PassThroughAuf(NativeLayouts.ElementSource24C* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.ElementSource24C* AssignAufPointer(NativeLayouts.ElementSource24C* a, NativeLayouts.ElementSource24C* A_0)
    {
        return a;
    }

    /// <summary>
    /// Forwards to txp with two zero arguments.
    /// </summary>
    internal unsafe static NativeLayouts.Block24Bytes532* CreateAuhBuffer(NativeLayouts.Block16Unit06* a)
    {
        return txp(a, 0uL, 0uL);
    }

    /// <summary>
    /// Releases _Ptr with delete.
    /// </summary>
    internal unsafe static void FreeAuh(NativeLayouts.RefThetaTwo* a, NativeLayouts.Block24Bytes532* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.EditRendererAllocator2* AssignAui(NativeLayouts.EditRendererAllocator2* a, NativeLayouts.EditRendererAllocator2* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.EditRendererAllocator2* PassThroughAui(NativeLayouts.EditRendererAllocator2* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.EditRendererAllocator2* AssignAuiPointer(NativeLayouts.EditRendererAllocator2* a, NativeLayouts.EditRendererAllocator2* A_0)
    {
        return a;
    }

    /// <summary>
    /// Returns b, and AssignAldPointer returns a.
    /// </summary>
    internal unsafe static NativeLayouts.Rect2dAllocator2* AssignAld(NativeLayouts.Rect2dAllocator2* a, NativeLayouts.Rect2dAllocator2* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.Rect2dAllocator2* PassThroughAld(NativeLayouts.Rect2dAllocator2* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.Rect2dAllocator2* AssignAldPointer(NativeLayouts.Rect2dAllocator2* a, NativeLayouts.Rect2dAllocator2* A_0)
    {
        return a;
    }

    internal unsafe static GSC.GSRect2d* AllocateRect2ds(NativeLayouts.Rect2dAllocator2* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        // 576460752303423487 × 32 = 18446744073709551584. The next count, 2^59, would give exactly
        // 2^64 and wrap to 0.
        if (_Count <= 576460752303423487uL)
        {
            // For a count of 5 the request is 160 bytes.
            result = @new(_Count * 32uL);
            if (result != null)
            {
                return (GSC.GSRect2d*)result;
            }
        }
        zit();
        return null;
    }

    /// <summary>
    /// Returns the 32-byte ceiling 576460752303423487, matching AllocateRect2ds.
    /// </summary>
    internal unsafe static ulong MaxSizeAgo(NativeLayouts.Rect2dAllocator* a)
    {
        return 576460752303423487uL;
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.TextureAllocator* AssignAgt(NativeLayouts.TextureAllocator* a, NativeLayouts.TextureAllocator* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.TextureAllocator* PassThroughAgt(NativeLayouts.TextureAllocator* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.TextureAllocator* AssignAgtPointer(NativeLayouts.TextureAllocator* a, NativeLayouts.TextureAllocator* A_0)
    {
        return a;
    }

    /// <summary>
    /// Reserves an array of GSTexture pointers at 8 bytes each. A count of 2^61 or more goes to
    /// zit.
    /// </summary>
    internal unsafe static GSC.GSTexture** AllocateTextures(NativeLayouts.TextureAllocator* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        if (_Count <= 2305843009213693951uL)
        {
            result = @new(_Count * 8uL);
            if (result != null)
            {
                return (GSC.GSTexture**)result;
            }
        }
        zit();
        return null;
    }

    /// <summary>
    /// Forwards to txs with two zero arguments.
    /// </summary>
    internal unsafe static NativeLayouts.Block24Bytes84* CreateAupBuffer(NativeLayouts.Block16Unit36* a)
    {
        return txs(a, 0uL, 0uL);
    }

    /// <summary>
    /// Returns 2^61−1, the largest count whose ×8 product fits in 64 bits, whatever a is.
    /// </summary>
    internal unsafe static ulong MaxSizeAgw(NativeLayouts.Rect2dBlockIterator* a)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Releases _Ptr through delete.
    /// </summary>
    internal unsafe static void FreeAup(NativeLayouts.RefIotaTwo* a, NativeLayouts.Block24Bytes84* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.ElementSource24E* AssignAuu(NativeLayouts.ElementSource24E* a, NativeLayouts.ElementSource24E* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.ElementSource24E* PassThroughAuu(NativeLayouts.ElementSource24E* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.ElementSource24E* AssignAuuPointer(NativeLayouts.ElementSource24E* a, NativeLayouts.ElementSource24E* A_0)
    {
        return a;
    }

    /// <summary>
    /// Returns txv's result for a with zeros.
    /// </summary>
    internal unsafe static NativeLayouts.Block24Bytes56* CreateAuxBuffer(NativeLayouts.Block16Unit08* a)
    {
        return txv(a, 0uL, 0uL);
    }

    /// <summary>
    /// Frees _Ptr with delete.
    /// </summary>
    internal unsafe static void FreeAux(NativeLayouts.RefKappaTwo* a, NativeLayouts.Block24Bytes56* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns b, and AssignAuyPointer returns a.
    /// </summary>
    internal unsafe static NativeLayouts.ElementSource24F* AssignAuy(NativeLayouts.ElementSource24F* a, NativeLayouts.ElementSource24F* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.ElementSource24F* PassThroughAuy(NativeLayouts.ElementSource24F* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.ElementSource24F* AssignAuyPointer(NativeLayouts.ElementSource24F* a, NativeLayouts.ElementSource24F* A_0)
    {
        return a;
    }

    /// <summary>
    /// Forwards to txx with both extra arguments zero.
    /// </summary>
    internal unsafe static NativeLayouts.Block24Bytes72* CreateAvbBuffer(NativeLayouts.Block16Unit24* a)
    {
        return txx(a, 0uL, 0uL);
    }

    /// <summary>
    /// Passes _Ptr to delete.
    /// </summary>
    internal unsafe static void FreeAvb(NativeLayouts.RefLambdaTwo* a, NativeLayouts.Block24Bytes72* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns the second argument.
    /// </summary>
    internal unsafe static NativeLayouts.ElementSource24G* AssignAvc(NativeLayouts.ElementSource24G* a, NativeLayouts.ElementSource24G* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.ElementSource24G* PassThroughAvc(NativeLayouts.ElementSource24G* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.ElementSource24G* AssignAvcPointer(NativeLayouts.ElementSource24G* a, NativeLayouts.ElementSource24G* A_0)
    {
        return a;
    }

    /// <summary>
    /// Returns what txz yields for a, 0 and 0.
    /// </summary>
    internal unsafe static NativeLayouts.Block24Bytes71* CreateAvfBuffer(NativeLayouts.Block16Unit23* a)
    {
        return txz(a, 0uL, 0uL);
    }

    /// <summary>
    /// Releases _Ptr with delete.
    /// </summary>
    internal unsafe static void FreeAvf(NativeLayouts.RefMuTwo* a, NativeLayouts.Block24Bytes71* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns b, and the Pointer form returns a.
    /// </summary>
    internal unsafe static NativeLayouts.AnalysisPointsAllocator* AssignAvg(NativeLayouts.AnalysisPointsAllocator* a, NativeLayouts.AnalysisPointsAllocator* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.AnalysisPointsAllocator* PassThroughAvg(NativeLayouts.AnalysisPointsAllocator* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.AnalysisPointsAllocator* AssignAvgPointer(NativeLayouts.AnalysisPointsAllocator* a, NativeLayouts.AnalysisPointsAllocator* A_0)
    {
        return a;
    }

    /// <summary>
    /// Forwards to tyb with zeros.
    /// </summary>
    internal unsafe static NativeLayouts.Block24Bytes73* CreateAvjBuffer(NativeLayouts.Block16Unit25* a)
    {
        return tyb(a, 0uL, 0uL);
    }

    /// <summary>
    /// Frees _Ptr through delete.
    /// </summary>
    internal unsafe static void FreeAvj(NativeLayouts.RefNuTwo* a, NativeLayouts.Block24Bytes73* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.ElementSource24I* AssignAvk(NativeLayouts.ElementSource24I* a, NativeLayouts.ElementSource24I* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.ElementSource24I* PassThroughAvk(NativeLayouts.ElementSource24I* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.ElementSource24I* AssignAvkPointer(NativeLayouts.ElementSource24I* a, NativeLayouts.ElementSource24I* A_0)
    {
        return a;
    }

    /// <summary>
    /// Returns tyd's result for a with both extra arguments zero.
    /// </summary>
    internal unsafe static NativeLayouts.Block24Bytes74* CreateAvoBuffer(NativeLayouts.Block16Unit26* a)
    {
        return tyd(a, 0uL, 0uL);
    }

    /// <summary>
    /// Releases _Ptr with delete.
    /// </summary>
    internal unsafe static void FreeAvo(NativeLayouts.RefXiTwo* a, NativeLayouts.Block24Bytes74* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.AnalysisPointsAllocator2* AssignAvp(NativeLayouts.AnalysisPointsAllocator2* a, NativeLayouts.AnalysisPointsAllocator2* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.AnalysisPointsAllocator2* PassThroughAvp(NativeLayouts.AnalysisPointsAllocator2* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.AnalysisPointsAllocator2* AssignAvpPointer(NativeLayouts.AnalysisPointsAllocator2* a, NativeLayouts.AnalysisPointsAllocator2* A_0)
    {
        return a;
    }

    /// <summary>
    /// Zeroes the first 8 bytes at a and returns a. Any later read of that word, such as by an
    /// accessor reading the leading address, then sees null.
    /// </summary>
    internal unsafe static NativeLayouts.Block8Unit27* ClearBt(NativeLayouts.Block8Unit27* a)
    {
        *(long*)a = 0L;
        return a;
    }

    /// <summary>
    /// Writes the node address into the first 8 bytes of a and returns a. Only _Pnode is stored, so
    /// _Plist leaves no trace in a.
    /// </summary>
    internal unsafe static NativeLayouts.Block8Bytes117* InitErFromNode(NativeLayouts.Block8Bytes117* a, NativeLayouts.Block24Bytes74* _Pnode, NativeLayouts.avr* _Plist)
    {
        *(long*)a = (long)_Pnode;
        return a;
    }

    /// <summary>
    /// Forwards to tyf with two zero arguments.
    /// </summary>
    internal unsafe static NativeLayouts.Block24Bytes87* CreateAvsBuffer(NativeLayouts.Block16Unit39* a)
    {
        return tyf(a, 0uL, 0uL);
    }

    /// <summary>
    /// Frees _Ptr with delete.
    /// </summary>
    internal unsafe static void FreeAvs(NativeLayouts.RefOmicronTwo* a, NativeLayouts.Block24Bytes87* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.ElementSource24K* AssignAvt(NativeLayouts.ElementSource24K* a, NativeLayouts.ElementSource24K* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.ElementSource24K* PassThroughAvt(NativeLayouts.ElementSource24K* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.ElementSource24K* AssignAvtPointer(NativeLayouts.ElementSource24K* a, NativeLayouts.ElementSource24K* A_0)
    {
        return a;
    }

    /// <summary>
    /// Returns tyh's result for a with zeros.
    /// </summary>
    internal unsafe static NativeLayouts.Block24Bytes86* CreateAvwBuffer(NativeLayouts.Block16Unit38* a)
    {
        return tyh(a, 0uL, 0uL);
    }

    /// <summary>
    /// Releases _Ptr through delete.
    /// </summary>
    internal unsafe static void FreeAvw(NativeLayouts.RefPiTwo* a, NativeLayouts.Block24Bytes86* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns b, and AssignAvxPointer returns a.
    /// </summary>
    internal unsafe static NativeLayouts.ElementSource24L* AssignAvx(NativeLayouts.ElementSource24L* a, NativeLayouts.ElementSource24L* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.ElementSource24L* PassThroughAvx(NativeLayouts.ElementSource24L* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.ElementSource24L* AssignAvxPointer(NativeLayouts.ElementSource24L* a, NativeLayouts.ElementSource24L* A_0)
    {
        return a;
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.AniKeyFrameAllocator2* AssignAig(NativeLayouts.AniKeyFrameAllocator2* a, NativeLayouts.AniKeyFrameAllocator2* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.AniKeyFrameAllocator2* PassThroughAig(NativeLayouts.AniKeyFrameAllocator2* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.AniKeyFrameAllocator2* AssignAigPointer(NativeLayouts.AniKeyFrameAllocator2* a, NativeLayouts.AniKeyFrameAllocator2* A_0)
    {
        return a;
    }

    /// <summary>
    /// Reserves an array of GSAniKeyFrame pointers. For example, 12 frames need 96 bytes.
    /// </summary>
    internal unsafe static GSC.GSAniKeyFrame** AllocateAniKeyFrames(NativeLayouts.AniKeyFrameAllocator2* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        if (_Count <= 2305843009213693951uL)
        {
            result = @new(_Count * 8uL);
            if (result != null)
            {
                return (GSC.GSAniKeyFrame**)result;
            }
        }
        zit();
        return null;
    }

    /// <summary>
    /// Returns 2^61−1, the ceiling checked in AllocateAniKeyFrames.
    /// </summary>
    internal unsafe static ulong MaxSizeAih(NativeLayouts.AniKeyFrameAllocator* a)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.AniBreakPointAllocator2* AssignAil(NativeLayouts.AniBreakPointAllocator2* a, NativeLayouts.AniBreakPointAllocator2* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.AniBreakPointAllocator2* PassThroughAil(NativeLayouts.AniBreakPointAllocator2* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.AniBreakPointAllocator2* AssignAilPointer(NativeLayouts.AniBreakPointAllocator2* a, NativeLayouts.AniBreakPointAllocator2* A_0)
    {
        return a;
    }

    /// <summary>
    /// Reserves an array of GSAniBreakPoint pointers, 8 bytes each, following the same zero and
    /// overflow rules.
    /// </summary>
    internal unsafe static GSC.GSAniBreakPoint** AllocateAniBreakPoints(NativeLayouts.AniBreakPointAllocator2* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        if (_Count <= 2305843009213693951uL)
        {
            result = @new(_Count * 8uL);
            if (result != null)
            {
                return (GSC.GSAniBreakPoint**)result;
            }
        }
        zit();
        return null;
    }

    /// <summary>
    /// Returns the ceiling used by AllocateAniBreakPoints.
    /// </summary>
    internal unsafe static ulong MaxSizeAim(NativeLayouts.AniBreakPointAllocator* a)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.AnimationPageAllocator3* AssignAiq(NativeLayouts.AnimationPageAllocator3* a, NativeLayouts.AnimationPageAllocator3* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.AnimationPageAllocator3* PassThroughAiq(NativeLayouts.AnimationPageAllocator3* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.AnimationPageAllocator3* AssignAiqPointer(NativeLayouts.AnimationPageAllocator3* a, NativeLayouts.AnimationPageAllocator3* A_0)
    {
        return a;
    }

    /// <summary>
    /// Reserves an array of GSAnimationPage pointers. A count of 1 requests 8 bytes.
    /// </summary>
    internal unsafe static GSC.GSAnimationPage** AllocateAnimationPages(NativeLayouts.AnimationPageAllocator3* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        if (_Count <= 2305843009213693951uL)
        {
            result = @new(_Count * 8uL);
            if (result != null)
            {
                return (GSC.GSAnimationPage**)result;
            }
        }
        zit();
        return null;
    }

    /// <summary>
    /// Returns 2^61−1, matching AllocateAnimationPages.
    /// </summary>
    internal unsafe static ulong MaxSizeAir(NativeLayouts.AnimationPageAllocator* a)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Forwards to tym with zeros.
    /// </summary>
    internal unsafe static NativeLayouts.Block24Bytes88* CreateAwmBuffer(NativeLayouts.Block16Unit40* a)
    {
        return tym(a, 0uL, 0uL);
    }

    /// <summary>
    /// Releases _Ptr with delete.
    /// </summary>
    internal unsafe static void FreeAwm(NativeLayouts.RefRhoTwo* a, NativeLayouts.Block24Bytes88* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.ElementSource24M* AssignAwn(NativeLayouts.ElementSource24M* a, NativeLayouts.ElementSource24M* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.ElementSource24M* PassThroughAwn(NativeLayouts.ElementSource24M* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.ElementSource24M* AssignAwnPointer(NativeLayouts.ElementSource24M* a, NativeLayouts.ElementSource24M* A_0)
    {
        return a;
    }

    /// <summary>
    /// Returns tyo's result for a, 0 and 0.
    /// </summary>
    internal unsafe static NativeLayouts.Block24Bytes90* CreateAwqBuffer(NativeLayouts.Block16Unit42* a)
    {
        return tyo(a, 0uL, 0uL);
    }

    /// <summary>
    /// Frees _Ptr through delete.
    /// </summary>
    internal unsafe static void FreeAwq(NativeLayouts.RefSigmaTwo* a, NativeLayouts.Block24Bytes90* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns b, and the Pointer form returns a.
    /// </summary>
    internal unsafe static NativeLayouts.ElementSource24N* AssignAwr(NativeLayouts.ElementSource24N* a, NativeLayouts.ElementSource24N* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.ElementSource24N* PassThroughAwr(NativeLayouts.ElementSource24N* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.ElementSource24N* AssignAwrPointer(NativeLayouts.ElementSource24N* a, NativeLayouts.ElementSource24N* A_0)
    {
        return a;
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.PluginElemAllocator2* AssignAjd(NativeLayouts.PluginElemAllocator2* a, NativeLayouts.PluginElemAllocator2* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.PluginElemAllocator2* PassThroughAjd(NativeLayouts.PluginElemAllocator2* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.PluginElemAllocator2* AssignAjdPointer(NativeLayouts.PluginElemAllocator2* a, NativeLayouts.PluginElemAllocator2* A_0)
    {
        return a;
    }

    /// <summary>
    /// Allocates a contiguous array of GSSPluginElem values at 56 bytes each. This is the largest
    /// element size among these allocators, so it has the smallest ceiling.
    /// </summary>
    internal unsafe static GSC.GSSPluginElem* AllocateSPluginElems(NativeLayouts.PluginElemAllocator2* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        // 329406144173384850 × 56 = 18446744073709551600. Any larger count would wrap the 64-bit
        // product.
        if (_Count <= 329406144173384850uL)
        {
            // A count of 3 requests 168 bytes.
            result = @new(_Count * 56uL);
            if (result != null)
            {
                return (GSC.GSSPluginElem*)result;
            }
        }
        zit();
        return null;
    }

    /// <summary>
    /// Returns the 56-byte ceiling, matching AllocateSPluginElems.
    /// </summary>
    internal unsafe static ulong MaxSizeAje(NativeLayouts.PluginElemAllocator* a)
    {
        return 329406144173384850uL;
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.DatasetAllocator2* AssignAji(NativeLayouts.DatasetAllocator2* a, NativeLayouts.DatasetAllocator2* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.DatasetAllocator2* PassThroughAji(NativeLayouts.DatasetAllocator2* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.DatasetAllocator2* AssignAjiPointer(NativeLayouts.DatasetAllocator2* a, NativeLayouts.DatasetAllocator2* A_0)
    {
        return a;
    }

    /// <summary>
    /// Reserves an array of GSDataset pointers at 8 bytes per slot.
    /// </summary>
    internal unsafe static GSC.GSDataset** AllocateDatasets(NativeLayouts.DatasetAllocator2* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        if (_Count <= 2305843009213693951uL)
        {
            result = @new(_Count * 8uL);
            if (result != null)
            {
                return (GSC.GSDataset**)result;
            }
        }
        zit();
        return null;
    }

    /// <summary>
    /// Returns 2^61−1, the ceiling used by AllocateDatasets.
    /// </summary>
    internal unsafe static ulong MaxSizeAjj(NativeLayouts.DatasetAllocator* a)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.DataSourceAllocator2* AssignAjn(NativeLayouts.DataSourceAllocator2* a, NativeLayouts.DataSourceAllocator2* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.DataSourceAllocator2* PassThroughAjn(NativeLayouts.DataSourceAllocator2* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.DataSourceAllocator2* AssignAjnPointer(NativeLayouts.DataSourceAllocator2* a, NativeLayouts.DataSourceAllocator2* A_0)
    {
        return a;
    }

    /// <summary>
    /// Reserves an array of GSDataSource pointers. Zero yields null, and oversize or allocation
    /// failure leads to zit, then null.
    /// </summary>
    internal unsafe static GSC.GSDataSource** AllocateDataSources(NativeLayouts.DataSourceAllocator2* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        if (_Count <= 2305843009213693951uL)
        {
            result = @new(_Count * 8uL);
            if (result != null)
            {
                return (GSC.GSDataSource**)result;
            }
        }
        zit();
        return null;
    }

    /// <summary>
    /// Returns the ceiling checked in AllocateDataSources.
    /// </summary>
    internal unsafe static ulong MaxSizeAjo(NativeLayouts.DataSourceAllocator* a)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Forwards to tyt with both extra arguments zero.
    /// </summary>
    internal unsafe static NativeLayouts.Block24Bytes482* CreateAxgBuffer(NativeLayouts.Block16Unit01* a)
    {
        return tyt(a, 0uL, 0uL);
    }

    /// <summary>
    /// Releases _Ptr with delete.
    /// </summary>
    internal unsafe static void FreeAxg(NativeLayouts.RefTauTwo* a, NativeLayouts.Block24Bytes482* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.ElementSource24O* AssignAxh(NativeLayouts.ElementSource24O* a, NativeLayouts.ElementSource24O* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.ElementSource24O* PassThroughAxh(NativeLayouts.ElementSource24O* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.ElementSource24O* AssignAxhPointer(NativeLayouts.ElementSource24O* a, NativeLayouts.ElementSource24O* A_0)
    {
        return a;
    }

    /// <summary>
    /// Returns b, and AssignAjwPointer returns a.
    /// </summary>
    internal unsafe static NativeLayouts.ajw* AssignAjw(NativeLayouts.ajw* a, NativeLayouts.ajw* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.ajw* PassThroughAjw(NativeLayouts.ajw* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.ajw* AssignAjwPointer(NativeLayouts.ajw* a, NativeLayouts.ajw* A_0)
    {
        return a;
    }

    /// <summary>
    /// Allocates a contiguous array of GSQua4d values at 40 bytes each, with no initialisation.
    /// </summary>
    internal unsafe static GSC.GSQua4d* AllocateQua4ds(NativeLayouts.ajw* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        // 461168601842738790 × 40 = 18446744073709551600, the largest multiple of 40 within 64
        // bits.
        if (_Count <= 461168601842738790uL)
        {
            // A count of 4 requests 160 bytes.
            result = @new(_Count * 40uL);
            if (result != null)
            {
                return (GSC.GSQua4d*)result;
            }
        }
        zit();
        return null;
    }

    /// <summary>
    /// Returns the 40-byte ceiling, the same value AllocateQua4ds checks.
    /// </summary>
    internal unsafe static ulong MaxSizeAjx(NativeLayouts.Qua4dAllocator* a)
    {
        return 461168601842738790uL;
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.KeyFrameAllocator2* AssignAkb(NativeLayouts.KeyFrameAllocator2* a, NativeLayouts.KeyFrameAllocator2* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.KeyFrameAllocator2* PassThroughAkb(NativeLayouts.KeyFrameAllocator2* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.KeyFrameAllocator2* AssignAkbPointer(NativeLayouts.KeyFrameAllocator2* a, NativeLayouts.KeyFrameAllocator2* A_0)
    {
        return a;
    }

    /// <summary>
    /// Reserves an array of GSKeyFrame pointers, 8 bytes each.
    /// </summary>
    internal unsafe static GSC.GSKeyFrame** AllocateKeyFrames(NativeLayouts.KeyFrameAllocator2* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        if (_Count <= 2305843009213693951uL)
        {
            result = @new(_Count * 8uL);
            if (result != null)
            {
                return (GSC.GSKeyFrame**)result;
            }
        }
        zit();
        return null;
    }

    /// <summary>
    /// Returns 2^61−1, matching AllocateKeyFrames.
    /// </summary>
    internal unsafe static ulong MaxSizeAkc(NativeLayouts.KeyFrameAllocator* a)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.LayerTileTextureAllocator2* AssignAkg(NativeLayouts.LayerTileTextureAllocator2* a, NativeLayouts.LayerTileTextureAllocator2* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.LayerTileTextureAllocator2* PassThroughAkg(NativeLayouts.LayerTileTextureAllocator2* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.LayerTileTextureAllocator2* AssignAkgPointer(NativeLayouts.LayerTileTextureAllocator2* a, NativeLayouts.LayerTileTextureAllocator2* A_0)
    {
        return a;
    }

    /// <summary>
    /// Reserves an array of GSLayerTileTexture pointers. For example, 16 tiles need 128 bytes.
    /// </summary>
    internal unsafe static GSC.GSLayerTileTexture** AllocateLayerTileTextures(NativeLayouts.LayerTileTextureAllocator2* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        if (_Count <= 2305843009213693951uL)
        {
            result = @new(_Count * 8uL);
            if (result != null)
            {
                return (GSC.GSLayerTileTexture**)result;
            }
        }
        zit();
        return null;
    }

    /// <summary>
    /// Returns the ceiling used by AllocateLayerTileTextures.
    /// </summary>
    internal unsafe static ulong MaxSizeAkh(NativeLayouts.LayerTileTextureAllocator* a)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Returns b.
    /// </summary>
    internal unsafe static NativeLayouts.LayerTileTerrainAllocator* AssignAkl(NativeLayouts.LayerTileTerrainAllocator* a, NativeLayouts.LayerTileTerrainAllocator* b)
    {
        return b;
    }

    internal unsafe static NativeLayouts.LayerTileTerrainAllocator* PassThroughAkl(NativeLayouts.LayerTileTerrainAllocator* a)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.LayerTileTerrainAllocator* AssignAklPointer(NativeLayouts.LayerTileTerrainAllocator* a, NativeLayouts.LayerTileTerrainAllocator* A_0)
    {
        return a;
    }

    /// <summary>
    /// Reserves an array of GSLayerTileTerrain pointers, 8 bytes per slot, with the same zero,
    /// ceiling and null rules.
    /// </summary>
    internal unsafe static GSC.GSLayerTileTerrain** AllocateLayerTileTerrains(NativeLayouts.LayerTileTerrainAllocator* a, ulong _Count)
    {
        void* result;
        if (_Count == 0uL)
        {
            return null;
        }
        if (_Count <= 2305843009213693951uL)
        {
            result = @new(_Count * 8uL);
            if (result != null)
            {
                return (GSC.GSLayerTileTerrain**)result;
            }
        }
        zit();
        return null;
    }

    /// <summary>
    /// Returns 2^61−1, the ceiling that AllocateLayerTileTerrains checks.
    /// </summary>
    internal unsafe static ulong MaxSizeAkm(NativeLayouts.TerrainTileAllocator* a)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Returns b, the second argument.
    /// </summary>
    internal unsafe static NativeLayouts.GridTileAllocator* AssignAkq(NativeLayouts.GridTileAllocator* a, NativeLayouts.GridTileAllocator* b)
    {
        return b;
    }

    /// <summary>
    /// Returns a, the first argument, unlike AssignAkq just above.
    /// </summary>
    [SpecialName]
    internal unsafe static NativeLayouts.GridTileAllocator* AssignAkqPointer(NativeLayouts.GridTileAllocator* a, NativeLayouts.GridTileAllocator* A_0)
    {
        return a;
    }
}

/*
 * Static helpers on Module1 that work on raw pointers to NativeLayouts and GSC structures. They
 * cover constant equality tests, identity pass-throughs for iterators and reference slots, and
 * range-destroy and slot-store routines with empty bodies. A few methods hand a pointer to a
 * release routine, two allocators return a fresh block for a count or null, a guarded copy writes
 * one pointer into a slot, and two helpers swap values through pointers. No method here calls
 * another from this document and no field is shared, so they can be called in any order.
 * System.Runtime.InteropServices supplies the MarshalAs attribute that gives every bool result
 * here a one-byte native form.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Reports any two TerrainTileAllocator pointers as unequal. The result is false even when
    /// _Left and _Right hold the same address or are both null, and neither pointer is
    /// dereferenced, so null or dangling arguments cannot fault here. The U1 marshalling sends the
    /// bool to native callers as a single byte, 0 for false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual01(NativeLayouts.TerrainTileAllocator* _Left, NativeLayouts.TerrainTileAllocator* _Right)
    {
        return false;
    }

    /// <summary>
    /// Returns false for every pair of GridTileAllocator2 pointers, so a branch taken on equality
    /// through this helper is never entered. GridTileAllocator2 is also the _Al type of
    /// DestroyGGridTileRange below.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual02(NativeLayouts.GridTileAllocator2* _Left, NativeLayouts.GridTileAllocator2* _Right)
    {
        return false;
    }

    /// <summary>
    /// Returns iterator exactly as passed, with no offset applied. The result equals the first
    /// argument whatever source holds, and a null iterator comes back null.
    /// </summary>
    internal static unsafe NativeLayouts.GridTileAllocator* PassIterator01(NativeLayouts.GridTileAllocator* iterator, NativeLayouts.ElementSource24P* source)
    {
        return iterator;
    }

    /// <summary>
    /// Constant false for TerrainTileEqualityAllocator pointers. The same type is the allocator
    /// parameter of StoreRefSlot61 and StoreRefSlot62 further down.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual03(NativeLayouts.TerrainTileEqualityAllocator* _Left, NativeLayouts.TerrainTileEqualityAllocator* _Right)
    {
        return false;
    }

    /// <summary>
    /// Compares two Rect2dBlockIterator pointers and always yields false. Rect2dBlockIterator is
    /// also the _Al argument that DestroyTextureRange accepts.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual04(NativeLayouts.Rect2dBlockIterator* _Left, NativeLayouts.Rect2dBlockIterator* _Right)
    {
        return false;
    }

    /// <summary>
    /// The result is the first argument as given, so a null iterator in gives null out, and source
    /// is not dereferenced.
    /// </summary>
    internal static unsafe NativeLayouts.hw* PassIterator02(NativeLayouts.hw* iterator, NativeLayouts.ElementSource32A* source)
    {
        return iterator;
    }

    /// <summary>
    /// Rect2dEqualityAllocator pairs always compare unequal here. The same allocator type is passed
    /// to StoreRefSlot63 and ReleasePoint2dSlot.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual23(NativeLayouts.Rect2dEqualityAllocator* _Left, NativeLayouts.Rect2dEqualityAllocator* _Right)
    {
        return false;
    }

    /// <summary>
    /// False for any two Rect2dAllocator pointers, with no memory read through either one.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual05(NativeLayouts.Rect2dAllocator* _Left, NativeLayouts.Rect2dAllocator* _Right)
    {
        return false;
    }

    /// <summary>
    /// Identity on the iterator pointer; the LayerAllocator pointer is never dereferenced, so it
    /// may be null.
    /// </summary>
    internal static unsafe NativeLayouts.alf* PassIterator03(NativeLayouts.alf* iterator, NativeLayouts.LayerAllocator* source)
    {
        return iterator;
    }

    /// <summary>
    /// GridTileEqualityAllocator pointers never compare equal through this test. This type appears
    /// again as the allocator of StoreRefSlot65 and StoreRefSlot66.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual06(NativeLayouts.GridTileEqualityAllocator* _Left, NativeLayouts.GridTileEqualityAllocator* _Right)
    {
        return false;
    }

    /// <summary>
    /// Returns iterator unchanged; a DownloadDataOwnerAllocator pointer of any value gives the same
    /// result.
    /// </summary>
    internal static unsafe NativeLayouts.ali* PassIterator04(NativeLayouts.ali* iterator, NativeLayouts.DownloadDataOwnerAllocator* source)
    {
        return iterator;
    }

    /// <summary>
    /// Constant false for TextureEqualityAllocator, the allocator type used by StoreRefSlot67 and
    /// StoreRefSlot68.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual07(NativeLayouts.TextureEqualityAllocator* _Left, NativeLayouts.TextureEqualityAllocator* _Right)
    {
        return false;
    }

    /// <summary>
    /// Gives back the iterator address untouched; nothing is read from or written through
    /// SlotAllocatorFifteen.
    /// </summary>
    internal static unsafe NativeLayouts.all* PassIterator05(NativeLayouts.all* iterator, NativeLayouts.SlotAllocatorFifteen* source)
    {
        return iterator;
    }

    /// <summary>
    /// Same identity pattern with a SlotAllocatorOne source: the return value is iterator itself.
    /// </summary>
    internal static unsafe NativeLayouts.alq* PassIterator06(NativeLayouts.alq* iterator, NativeLayouts.SlotAllocatorOne* source)
    {
        return iterator;
    }

    /// <summary>
    /// ScalarTagAllocator pointers always test unequal. The same type is the allocator for
    /// StoreRefSlot71 and StoreRefSlot72.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual08(NativeLayouts.ScalarTagAllocator* _Left, NativeLayouts.ScalarTagAllocator* _Right)
    {
        return false;
    }

    /// <summary>
    /// The returned StringAllocator pointer is the iterator argument, not a position derived from
    /// SlotAllocatorTwo.
    /// </summary>
    internal static unsafe NativeLayouts.StringAllocator* PassIterator07(NativeLayouts.StringAllocator* iterator, NativeLayouts.SlotAllocatorTwo* source)
    {
        return iterator;
    }

    /// <summary>
    /// False for every FeatureAllocator2 pair; FeatureAllocator2 is also taken by StoreRefSlot73
    /// and ReleaseGSStringSlot.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual09(NativeLayouts.FeatureAllocator2* _Left, NativeLayouts.FeatureAllocator2* _Right)
    {
        return false;
    }

    /// <summary>
    /// Identity on iterator, with SlotAllocatorThree passed alongside and not dereferenced.
    /// </summary>
    internal static unsafe NativeLayouts.alx* PassIterator08(NativeLayouts.alx* iterator, NativeLayouts.SlotAllocatorThree* source)
    {
        return iterator;
    }

    /// <summary>
    /// Two AllocatorHandle pointers never compare equal here. AllocatorHandle is the allocator type
    /// of StoreRefSlot75 and CloseHttpDownloadSlot.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual10(NativeLayouts.AllocatorHandle* _Left, NativeLayouts.AllocatorHandle* _Right)
    {
        return false;
    }

    /// <summary>
    /// Returns iterator as passed; SlotAllocatorFour does not affect the result.
    /// </summary>
    internal static unsafe NativeLayouts.amb* PassIterator09(NativeLayouts.amb* iterator, NativeLayouts.SlotAllocatorFour* source)
    {
        return iterator;
    }

    /// <summary>
    /// ListCursor pairs always yield false, including a cursor compared with itself. ListCursor is
    /// the allocator of StoreRefSlot77 and StoreRefSlot78.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual11(NativeLayouts.ListCursor* _Left, NativeLayouts.ListCursor* _Right)
    {
        return false;
    }

    /// <summary>
    /// Pass-through of iterator alongside a SlotAllocatorFive pointer.
    /// </summary>
    internal static unsafe NativeLayouts.amf* PassIterator10(NativeLayouts.amf* iterator, NativeLayouts.SlotAllocatorFive* source)
    {
        return iterator;
    }

    /// <summary>
    /// Constant false for GeometryAllocator3, the allocator type of StoreRefSlot79 and
    /// StoreRefSlot80.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual12(NativeLayouts.GeometryAllocator3* _Left, NativeLayouts.GeometryAllocator3* _Right)
    {
        return false;
    }

    /// <summary>
    /// Returns its first argument; the SlotAllocatorSix pointer is never dereferenced.
    /// </summary>
    internal static unsafe NativeLayouts.amj* PassIterator11(NativeLayouts.amj* iterator, NativeLayouts.SlotAllocatorSix* source)
    {
        return iterator;
    }

    /// <summary>
    /// FrameAnimationAllocator2 pointers never compare equal. The same type appears with
    /// StoreRefSlot81 and StoreRefSlot82.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual13(NativeLayouts.FrameAnimationAllocator2* _Left, NativeLayouts.FrameAnimationAllocator2* _Right)
    {
        return false;
    }

    /// <summary>
    /// Identity on the iterator for a SlotAllocatorSeven source.
    /// </summary>
    internal static unsafe NativeLayouts.amn* PassIterator12(NativeLayouts.amn* iterator, NativeLayouts.SlotAllocatorSeven* source)
    {
        return iterator;
    }

    /// <summary>
    /// False for any GeoEntityAllocator3 pair; StoreRefSlot83 and StoreRefSlot84 take this
    /// allocator type.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual14(NativeLayouts.GeoEntityAllocator3* _Left, NativeLayouts.GeoEntityAllocator3* _Right)
    {
        return false;
    }

    /// <summary>
    /// Hands back iterator; SlotAllocatorEight plays no role in the value returned.
    /// </summary>
    internal static unsafe NativeLayouts.amr* PassIterator13(NativeLayouts.amr* iterator, NativeLayouts.SlotAllocatorEight* source)
    {
        return iterator;
    }

    /// <summary>
    /// PowerLineNodeAllocator pointers always test unequal. This type is the allocator of
    /// StoreRefSlot85 and StoreRefSlot86.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual15(NativeLayouts.PowerLineNodeAllocator* _Left, NativeLayouts.PowerLineNodeAllocator* _Right)
    {
        return false;
    }

    /// <summary>
    /// Returns iterator for a SlotAllocatorSixteen source, unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.amu* PassIterator14(NativeLayouts.amu* iterator, NativeLayouts.SlotAllocatorSixteen* source)
    {
        return iterator;
    }

    /// <summary>
    /// Identity pass-through with a SlotAllocatorNine source.
    /// </summary>
    internal static unsafe NativeLayouts.amy* PassIterator15(NativeLayouts.amy* iterator, NativeLayouts.SlotAllocatorNine* source)
    {
        return iterator;
    }

    /// <summary>
    /// Constant false for PowerLineLinkAllocator, the allocator type of StoreRefSlot88 and
    /// StoreRefSlot89.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual16(NativeLayouts.PowerLineLinkAllocator* _Left, NativeLayouts.PowerLineLinkAllocator* _Right)
    {
        return false;
    }

    /// <summary>
    /// Returns the iterator pointer exactly; SlotAllocatorTen is not read.
    /// </summary>
    internal static unsafe NativeLayouts.anc* PassIterator16(NativeLayouts.anc* iterator, NativeLayouts.SlotAllocatorTen* source)
    {
        return iterator;
    }

    /// <summary>
    /// DequeCursor pairs never compare equal. DequeCursor is also the allocator of StoreRefSlot90
    /// and StoreRefSlot91.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual17(NativeLayouts.DequeCursor* _Left, NativeLayouts.DequeCursor* _Right)
    {
        return false;
    }

    /// <summary>
    /// Writes the pointer stored in *_V0 into the slot _Ptr and, if that write throws, releases the
    /// slot through delete. A null _Ptr skips the write but still counts as done, so delete is not
    /// reached. For example, with _Ptr null and _V0 anything, the method returns having changed
    /// nothing.
    /// </summary>
    internal static unsafe void CopyPointerSafely(NativeLayouts.ItemAllocator* allocator, sbyte** _Ptr, sbyte** _V0)
    {
        // Keeps the slot address before any work so the finally block can hand it to delete.
        // original and _Ptr stay the same address throughout, since _Ptr is never reassigned.
        sbyte** original = _Ptr;
        // Stays false until the copy step finishes; the finally block reads it to tell a normal
        // exit from an exception.
        bool constructed = false;
        try
        {
            // Null-slot guard: *_V0 is read only when there is a slot to write into, so a null
            // _Ptr never leads to _V0 being dereferenced.
            if (_Ptr != null)
            {
                *_Ptr = *_V0;
            }

            // Set after the guarded write, so both the written case and the null-slot case count
            // as success and skip cleanup.
            constructed = true;
        }
        finally
        {
            // True only when the try block was left by an exception before the flag was set. With
            // no catch clause, that exception still propagates after delete returns.
            if (!constructed)
            {
                // delete receives the same address twice, once as original and once as _Ptr.
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe sbyte* AllocateSbyteBlock(ulong _Count, sbyte* hint)
    {
        // Starts as null so that a zero count falls straight through to the return with no
        // allocation made.
        void* ptr = null;
        if (_Count != 0)
        {
            // Only reached for a nonzero count, so @new is never asked for an empty block.
            ptr = @new(_Count);
            // A null from @new is the failure case; zit is called before the method gives up.
            if (ptr == null)
            {
                zit();
                // Leaves at once, so the final cast only ever sees a pointer produced by @new or
                // the initial null.
                return null;
            }
        }

        // Reinterprets the untyped block as sbyte*; the address is not changed by the cast.
        return (sbyte*)ptr;
    }

    /// <summary>
    /// Empty body: the bytes in [_First, _Last) are left as they are and no memory is released. Any
    /// pair of pointers, null or reversed ones included, returns at once without being read.
    /// </summary>
    internal static unsafe void DestroyByteRange(byte* _First, byte* _Last, NativeLayouts.ByteAllocator2* _Al)
    {
    }

    /// <summary>
    /// No work for the ushort range either; the values and their storage stay exactly as they were.
    /// </summary>
    internal static unsafe void DestroyUShortRange(ushort* _First, ushort* _Last, NativeLayouts.UShortAllocator2* _Al)
    {
    }

    /// <summary>
    /// Nothing is done to the GSGridLevelInfo values between the two pointers, and the ValueE
    /// allocator is not touched.
    /// </summary>
    internal static unsafe void DestroyGridLevelInfoRange(GSC.GSGridLevelInfo* _First, GSC.GSGridLevelInfo* _Last, NativeLayouts.ValueE* _Al)
    {
    }

    /// <summary>
    /// Leaves the GSVec4f elements and their storage unchanged; the call has no effect.
    /// </summary>
    internal static unsafe void DestroyVec4fRange(GSC.GSVec4f* _First, GSC.GSVec4f* _Last, NativeLayouts.ValueH* _Al)
    {
    }

    /// <summary>
    /// The range holds GSRawDataCache pointers. Returning without touching them leaves each cache
    /// and the pointer array as they were, so this call alone never frees a cache.
    /// </summary>
    internal static unsafe void DestroyRawDataCacheRange(GSC.GSRawDataCache** _First, GSC.GSRawDataCache** _Last, NativeLayouts.RawDataCacheAllocator2* _Al)
    {
    }

    /// <summary>
    /// The byte pointers in the range are not followed or freed; the call returns immediately.
    /// </summary>
    internal static unsafe void DestroyBytePointerRange(byte** _First, byte** _Last, NativeLayouts.BytePointerAllocator* _Al)
    {
    }

    /// <summary>
    /// Each GSFeature pointer in the range stays as is, and the features it points to are not
    /// released here.
    /// </summary>
    internal static unsafe void DestroyFeatureRange(GSC.GSFeature** _First, GSC.GSFeature** _Last, NativeLayouts.FeaturePointerAllocator* _Al)
    {
    }

    /// <summary>
    /// No GSSimpleMesh pointer in the range is dereferenced or freed.
    /// </summary>
    internal static unsafe void DestroySimpleMeshRange(GSC.GSSimpleMesh** _First, GSC.GSSimpleMesh** _Last, NativeLayouts.SimpleMeshAllocator* _Al)
    {
    }

    /// <summary>
    /// Returns at once; the GSMaterial pointers and their targets stay unchanged.
    /// </summary>
    internal static unsafe void DestroyMaterialRange(GSC.GSMaterial** _First, GSC.GSMaterial** _Last, NativeLayouts.MaterialAllocator* _Al)
    {
    }

    /// <summary>
    /// Empty body for the GSGeometry pointer range; no memory is released.
    /// </summary>
    internal static unsafe void DestroyGeometryRange(GSC.GSGeometry** _First, GSC.GSGeometry** _Last, NativeLayouts.GeometryAllocator* _Al)
    {
    }

    /// <summary>
    /// The GSSFrameAnimationFrag pointers are left in place and not followed.
    /// </summary>
    internal static unsafe void DestroyFrameAnimationFragRange(GSC.GSSFrameAnimationFrag** _First, GSC.GSSFrameAnimationFrag** _Last, NativeLayouts.FrameAnimationAllocator* _Al)
    {
    }

    /// <summary>
    /// Nothing happens to the GSGeoEntity pointers or the entities they address.
    /// </summary>
    internal static unsafe void DestroyGeoEntityRange(GSC.GSGeoEntity** _First, GSC.GSGeoEntity** _Last, NativeLayouts.GeoEntityAllocator* _Al)
    {
    }

    /// <summary>
    /// The GSGeoPowerLineNode range is left untouched by this call.
    /// </summary>
    internal static unsafe void DestroyGeoPowerLineNodeRange(GSC.GSGeoPowerLineNode** _First, GSC.GSGeoPowerLineNode** _Last, NativeLayouts.GeoPowerLineNodeAllocator* _Al)
    {
    }

    /// <summary>
    /// Returns without reading or freeing any GSGeoPowerLineLink pointer.
    /// </summary>
    internal static unsafe void DestroyGeoPowerLineLinkRange(GSC.GSGeoPowerLineLink** _First, GSC.GSGeoPowerLineLink** _Last, NativeLayouts.GeoPowerLineLinkAllocator* _Al)
    {
    }

    /// <summary>
    /// Constant false for BlockVectorIterator pointers; the same type is the allocator parameter of
    /// StoreRefSlot24.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual18(NativeLayouts.BlockVectorIterator* _Left, NativeLayouts.BlockVectorIterator* _Right)
    {
        return false;
    }

    /// <summary>
    /// BlockVector2Iterator pairs never test equal; StoreRefSlot25 takes this type as its
    /// allocator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual19(NativeLayouts.BlockVector2Iterator* _Left, NativeLayouts.BlockVector2Iterator* _Right)
    {
        return false;
    }

    /// <summary>
    /// No GSTextureManager pointer in the range is released; the call does nothing.
    /// </summary>
    internal static unsafe void DestroyTextureManagerRange(GSC.GSTextureManager** _First, GSC.GSTextureManager** _Last, NativeLayouts.TextureManagerAllocator* _Al)
    {
    }

    /// <summary>
    /// The GSIndexPackage pointers and their targets stay as they were.
    /// </summary>
    internal static unsafe void DestroyIndexPackageRange(GSC.GSIndexPackage** _First, GSC.GSIndexPackage** _Last, NativeLayouts.IndexPackageAllocator* _Al)
    {
    }

    /// <summary>
    /// Empty body: the GSRenderElement range is not visited.
    /// </summary>
    internal static unsafe void DestroyRenderElementRange(GSC.GSRenderElement** _First, GSC.GSRenderElement** _Last, NativeLayouts.RenderElementAllocator* _Al)
    {
    }

    /// <summary>
    /// Returns at once; GSImageData objects behind the pointers are not freed here.
    /// </summary>
    internal static unsafe void DestroyImageDataRange(GSC.GSImageData** _First, GSC.GSImageData** _Last, NativeLayouts.ImageDataAllocator* _Al)
    {
    }

    /// <summary>
    /// Nothing is done to the GSMipmapImageData pointers in the range.
    /// </summary>
    internal static unsafe void DestroyMipmapImageDataRange(GSC.GSMipmapImageData** _First, GSC.GSMipmapImageData** _Last, NativeLayouts.MipmapImageDataAllocator* _Al)
    {
    }

    /// <summary>
    /// uint values need no cleanup, and none is performed; the range is left as is.
    /// </summary>
    internal static unsafe void DestroyUIntRange(uint* _First, uint* _Last, NativeLayouts.UIntAllocator* _Al)
    {
    }

    /// <summary>
    /// The GSFontItem pointers stay unchanged and their items are not released by this call.
    /// </summary>
    internal static unsafe void DestroyFontItemRange(GSC.GSFontItem** _First, GSC.GSFontItem** _Last, NativeLayouts.FontItemAllocator* _Al)
    {
    }

    /// <summary>
    /// Always false for AnimationPageAllocator2, which StoreRefSlot32 also takes as its allocator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual20(NativeLayouts.AnimationPageAllocator2* _Left, NativeLayouts.AnimationPageAllocator2* _Right)
    {
        return false;
    }

    /// <summary>
    /// GSAniKeyFrame pointers in the range are neither followed nor freed.
    /// </summary>
    internal static unsafe void DestroyAniKeyFrameRange(GSC.GSAniKeyFrame** _First, GSC.GSAniKeyFrame** _Last, NativeLayouts.AniKeyFrameAllocator* _Al)
    {
    }

    /// <summary>
    /// Empty body for the GSAniBreakPoint range.
    /// </summary>
    internal static unsafe void DestroyAniBreakPointRange(GSC.GSAniBreakPoint** _First, GSC.GSAniBreakPoint** _Last, NativeLayouts.AniBreakPointAllocator* _Al)
    {
    }

    /// <summary>
    /// The GSAnimationPage pointers are left untouched.
    /// </summary>
    internal static unsafe void DestroyAnimationPageRange(GSC.GSAnimationPage** _First, GSC.GSAnimationPage** _Last, NativeLayouts.AnimationPageAllocator* _Al)
    {
    }

    /// <summary>
    /// Returns without touching the GSDataset pointers.
    /// </summary>
    internal static unsafe void DestroyDatasetRange(GSC.GSDataset** _First, GSC.GSDataset** _Last, NativeLayouts.DatasetAllocator* _Al)
    {
    }

    /// <summary>
    /// No GSDataSource in the range is released.
    /// </summary>
    internal static unsafe void DestroyDataSourceRange(GSC.GSDataSource** _First, GSC.GSDataSource** _Last, NativeLayouts.DataSourceAllocator* _Al)
    {
    }

    /// <summary>
    /// The GSKeyFrame pointers stay as they were.
    /// </summary>
    internal static unsafe void DestroyKeyFrameRange(GSC.GSKeyFrame** _First, GSC.GSKeyFrame** _Last, NativeLayouts.KeyFrameAllocator* _Al)
    {
    }

    /// <summary>
    /// Nothing happens to the GSLayerTileTexture pointers.
    /// </summary>
    internal static unsafe void DestroyLayerTileTextureRange(GSC.GSLayerTileTexture** _First, GSC.GSLayerTileTexture** _Last, NativeLayouts.LayerTileTextureAllocator* _Al)
    {
    }

    /// <summary>
    /// The GSLayerTileTerrain range is not visited; the TerrainTileAllocator argument is not
    /// dereferenced.
    /// </summary>
    internal static unsafe void DestroyLayerTileTerrainRange(GSC.GSLayerTileTerrain** _First, GSC.GSLayerTileTerrain** _Last, NativeLayouts.TerrainTileAllocator* _Al)
    {
    }

    /// <summary>
    /// Empty body for GSGGridTile pointers paired with a GridTileAllocator2.
    /// </summary>
    internal static unsafe void DestroyGGridTileRange(GSC.GSGGridTile** _First, GSC.GSGGridTile** _Last, NativeLayouts.GridTileAllocator2* _Al)
    {
    }

    /// <summary>
    /// Takes a Rect2dBlockIterator as its _Al; the GSTexture range is left unchanged and nothing is
    /// freed.
    /// </summary>
    internal static unsafe void DestroyTextureRange(GSC.GSTexture** _First, GSC.GSTexture** _Last, NativeLayouts.Rect2dBlockIterator* _Al)
    {
    }

    /// <summary>
    /// SizedBlockB pointers never compare equal. This type is the allocator of StoreRefSlot70 and
    /// ReleaseStringSlot.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual21(NativeLayouts.SizedBlockB* _Left, NativeLayouts.SizedBlockB* _Right)
    {
        return false;
    }

    /// <summary>
    /// False for any two ElementSource112A pointers; StoreRefSlot87 uses this type as its
    /// allocator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual22(NativeLayouts.ElementSource112A* _Left, NativeLayouts.ElementSource112A* _Right)
    {
        return false;
    }

    /// <summary>
    /// Identity on a Block80Bytes03 slot address. The double pointer comes back as passed with no
    /// load through it, so a null or unset slot is returned as is.
    /// </summary>
    internal static unsafe NativeLayouts.Block80Bytes03** PassRefSlot01(NativeLayouts.Block80Bytes03** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Empty body: nothing is written to or freed at *_Ptr, so the slot keeps whatever it held
    /// before the call.
    /// </summary>
    internal static unsafe void StoreRefSlot01(NativeLayouts.MetaHandle* allocator, NativeLayouts.Block80Bytes03** _Ptr)
    {
    }

    /// <summary>
    /// Returns the Block96BytesUnsafe79 slot address unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.Block96BytesUnsafe79** PassRefSlot02(NativeLayouts.Block96BytesUnsafe79** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Leaves the Block96BytesUnsafe79 slot as it was; AllocatorY is not read.
    /// </summary>
    internal static unsafe void StoreRefSlot02(NativeLayouts.AllocatorY* allocator, NativeLayouts.Block96BytesUnsafe79** _Ptr)
    {
    }

    /// <summary>
    /// A single-level pointer, unlike most slots here: the GSSRelativeDirItem address itself is
    /// returned.
    /// </summary>
    internal static unsafe GSC.GSSRelativeDirItem* PassRefSlot03(GSC.GSSRelativeDirItem* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeLayouts.Block32Bytes68** PassRefSlot04(NativeLayouts.Block32Bytes68** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot04(NativeLayouts.AllocatorZJ* allocator, NativeLayouts.Block32Bytes68** _Ptr)
    {
    }

    /// <summary>
    /// Returns the GSProjectItem address; its fields are not read.
    /// </summary>
    internal static unsafe GSC.GSProjectItem* PassRefSlot05(GSC.GSProjectItem* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The GSProjectItem at _Ptr is left unmodified and not released.
    /// </summary>
    internal static unsafe void StoreRefSlot05(NativeLayouts.AllocatorZJ* allocator, GSC.GSProjectItem* _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes61** PassRefSlot06(NativeLayouts.Block24Bytes61** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot06(NativeLayouts.GridLevelInfoAllocator2* allocator, NativeLayouts.Block24Bytes61** _Ptr)
    {
    }

    /// <summary>
    /// Returns the GSGridLevelInfo pointer slot without reading the pointer it holds.
    /// </summary>
    internal static unsafe GSC.GSGridLevelInfo** PassRefSlot07(GSC.GSGridLevelInfo** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot07(NativeLayouts.GridLevelInfoAllocator2* allocator, GSC.GSGridLevelInfo** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes64** PassRefSlot08(NativeLayouts.Block24Bytes64** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot08(NativeLayouts.ParticleAllocator* allocator, NativeLayouts.Block24Bytes64** _Ptr)
    {
    }

    /// <summary>
    /// Pass-through of a GSParticle pointer slot.
    /// </summary>
    internal static unsafe GSC.GSParticle** PassRefSlot09(GSC.GSParticle** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot09(NativeLayouts.ParticleAllocator* allocator, GSC.GSParticle** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes65** PassRefSlot10(NativeLayouts.Block24Bytes65** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot10(NativeLayouts.ParticleEffectorAllocator* allocator, NativeLayouts.Block24Bytes65** _Ptr)
    {
    }

    /// <summary>
    /// The GSParticleEffector slot address comes back unchanged.
    /// </summary>
    internal static unsafe GSC.GSParticleEffector** PassRefSlot11(GSC.GSParticleEffector** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot11(NativeLayouts.ParticleEffectorAllocator* allocator, GSC.GSParticleEffector** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes77** PassRefSlot12(NativeLayouts.Block24Bytes77** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot12(NativeLayouts.BytePointerRef* allocator, NativeLayouts.Block24Bytes77** _Ptr)
    {
    }

    internal static unsafe GSC.GSSMeshUVMoveParam** PassRefSlot13(GSC.GSSMeshUVMoveParam** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot13(NativeLayouts.BytePointerRef* allocator, GSC.GSSMeshUVMoveParam** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes54** PassRefSlot14(NativeLayouts.Block24Bytes54** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot14(NativeLayouts.RefPoint3d* allocator, NativeLayouts.Block24Bytes54** _Ptr)
    {
    }

    /// <summary>
    /// Returns the GSFeature pointer slot exactly as given.
    /// </summary>
    internal static unsafe GSC.GSFeature** PassRefSlot15(GSC.GSFeature** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot15(NativeLayouts.RefPoint3d* allocator, GSC.GSFeature** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes602** PassRefSlot16(NativeLayouts.Block24Bytes602** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot16(NativeLayouts.RefPsi* allocator, NativeLayouts.Block24Bytes602** _Ptr)
    {
    }

    /// <summary>
    /// Identity on a GSGeoEntity pointer slot.
    /// </summary>
    internal static unsafe GSC.GSGeoEntity** PassRefSlot17(GSC.GSGeoEntity** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot17(NativeLayouts.RefPsi* allocator, GSC.GSGeoEntity** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block48Bytes78** PassRefSlot18(NativeLayouts.Block48Bytes78** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot18(NativeLayouts.RefOmega* allocator, NativeLayouts.Block48Bytes78** _Ptr)
    {
    }

    /// <summary>
    /// A GSSPowerLineAnchor is passed by single pointer and returned as is.
    /// </summary>
    internal static unsafe GSC.GSSPowerLineAnchor* PassRefSlot19(GSC.GSSPowerLineAnchor* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeLayouts.Block72BytesUnsafe75** PassRefSlot20(NativeLayouts.Block72BytesUnsafe75** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot20(NativeLayouts.RefAlphaTwo* allocator, NativeLayouts.Block72BytesUnsafe75** _Ptr)
    {
    }

    /// <summary>
    /// Returns the GSSElecLinkRelation address unchanged.
    /// </summary>
    internal static unsafe GSC.GSSElecLinkRelation* PassRefSlot21(GSC.GSSElecLinkRelation* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeLayouts.Block24Bytes66** PassRefSlot22(NativeLayouts.Block24Bytes66** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot22(NativeLayouts.RefBetaTwo* allocator, NativeLayouts.Block24Bytes66** _Ptr)
    {
    }

    internal static unsafe GSC.GSParticleEmitter** PassRefSlot23(GSC.GSParticleEmitter** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot23(NativeLayouts.RefBetaTwo* allocator, GSC.GSParticleEmitter** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block80Bytes02** PassRefSlot24(NativeLayouts.Block80Bytes02** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot24(NativeLayouts.BlockVectorIterator* allocator, NativeLayouts.Block80Bytes02** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block48Bytes02** PassRefSlot25(NativeLayouts.Block48Bytes02** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot25(NativeLayouts.BlockVector2Iterator* allocator, NativeLayouts.Block48Bytes02** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes89** PassRefSlot26(NativeLayouts.Block24Bytes89** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot26(NativeLayouts.RefGammaTwo* allocator, NativeLayouts.Block24Bytes89** _Ptr)
    {
    }

    /// <summary>
    /// Pass-through of a GSViewport pointer slot.
    /// </summary>
    internal static unsafe GSC.GSViewport** PassRefSlot27(GSC.GSViewport** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot27(NativeLayouts.RefGammaTwo* allocator, GSC.GSViewport** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block32Bytes85** PassRefSlot28(NativeLayouts.Block32Bytes85** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot28(NativeLayouts.RefDeltaTwo* allocator, NativeLayouts.Block32Bytes85** _Ptr)
    {
    }

    /// <summary>
    /// Single-level pointer to GSTileLRCInfo, returned untouched.
    /// </summary>
    internal static unsafe GSC.GSTileLRCInfo* PassRefSlot29(GSC.GSTileLRCInfo* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Empty body: the GSTileLRCInfo at _Ptr keeps its contents.
    /// </summary>
    internal static unsafe void StoreRefSlot29(NativeLayouts.RefDeltaTwo* allocator, GSC.GSTileLRCInfo* _Ptr)
    {
    }

    /// <summary>
    /// Opposite constant to the NeverEqual helpers: any two FontItemAllocator pointers, null ones
    /// included, compare equal, and neither is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysEqualStub(NativeLayouts.FontItemAllocator* _Left, NativeLayouts.FontItemAllocator* _Right)
    {
        return true;
    }

    /// <summary>
    /// Exchanges the GSFontItem** values held in two slots. If *_Left holds A and *_Right holds B,
    /// afterwards *_Left holds B and *_Right holds A. When both arguments are the same slot, the
    /// value ends up unchanged.
    /// </summary>
    internal static unsafe void SwapFontItemPointers(GSC.GSFontItem*** _Left, GSC.GSFontItem*** _Right)
    {
        // Saves the left slot's value, because the next step overwrites it.
        GSC.GSFontItem** ptr = *_Left;
        *_Left = *_Right;
        *_Right = ptr;
    }

    /// <summary>
    /// Returns the FontItemRange pointer as passed, with nothing read through it.
    /// </summary>
    internal static unsafe NativeLayouts.FontItemRange* PassThroughUt(NativeLayouts.FontItemRange* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayouts.Block24Bytes582** PassRefSlot30(NativeLayouts.Block24Bytes582** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot30(NativeLayouts.RefEpsilonTwo* allocator, NativeLayouts.Block24Bytes582** _Ptr)
    {
    }

    internal static unsafe GSC.GSFontTextureItem** PassRefSlot31(GSC.GSFontTextureItem** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot31(NativeLayouts.RefEpsilonTwo* allocator, GSC.GSFontTextureItem** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block48Bytes01** PassRefSlot32(NativeLayouts.Block48Bytes01** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot32(NativeLayouts.AnimationPageAllocator2* allocator, NativeLayouts.Block48Bytes01** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes572** PassRefSlot33(NativeLayouts.Block24Bytes572** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot33(NativeLayouts.RefZetaTwo* allocator, NativeLayouts.Block24Bytes572** _Ptr)
    {
    }

    /// <summary>
    /// Returns the GSFont pointer slot unchanged.
    /// </summary>
    internal static unsafe GSC.GSFont** PassRefSlot34(GSC.GSFont** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot34(NativeLayouts.RefZetaTwo* allocator, GSC.GSFont** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes70** PassRefSlot35(NativeLayouts.Block24Bytes70** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot35(NativeLayouts.RefEtaTwo* allocator, NativeLayouts.Block24Bytes70** _Ptr)
    {
    }

    /// <summary>
    /// Pass-through of a GSRenderer pointer slot.
    /// </summary>
    internal static unsafe GSC.GSRenderer** PassRefSlot36(GSC.GSRenderer** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot36(NativeLayouts.RefEtaTwo* allocator, GSC.GSRenderer** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes532** PassRefSlot37(NativeLayouts.Block24Bytes532** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot37(NativeLayouts.RefThetaTwo* allocator, NativeLayouts.Block24Bytes532** _Ptr)
    {
    }

    internal static unsafe GSC.GSEditRenderer** PassRefSlot38(GSC.GSEditRenderer** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot38(NativeLayouts.RefThetaTwo* allocator, GSC.GSEditRenderer** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes84** PassRefSlot39(NativeLayouts.Block24Bytes84** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot39(NativeLayouts.RefIotaTwo* allocator, NativeLayouts.Block24Bytes84** _Ptr)
    {
    }

    /// <summary>
    /// Identity on a GSTexture pointer slot.
    /// </summary>
    internal static unsafe GSC.GSTexture** PassRefSlot40(GSC.GSTexture** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot40(NativeLayouts.RefIotaTwo* allocator, GSC.GSTexture** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes56** PassRefSlot41(NativeLayouts.Block24Bytes56** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot41(NativeLayouts.RefKappaTwo* allocator, NativeLayouts.Block24Bytes56** _Ptr)
    {
    }

    internal static unsafe GSC.GSFeatureRenderer** PassRefSlot42(GSC.GSFeatureRenderer** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot42(NativeLayouts.RefKappaTwo* allocator, GSC.GSFeatureRenderer** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes72** PassRefSlot43(NativeLayouts.Block24Bytes72** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot43(NativeLayouts.RefLambdaTwo* allocator, NativeLayouts.Block24Bytes72** _Ptr)
    {
    }

    internal static unsafe GSC.GSRulerDistanceElem** PassRefSlot44(GSC.GSRulerDistanceElem** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot44(NativeLayouts.RefLambdaTwo* allocator, GSC.GSRulerDistanceElem** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes71** PassRefSlot45(NativeLayouts.Block24Bytes71** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot45(NativeLayouts.RefMuTwo* allocator, NativeLayouts.Block24Bytes71** _Ptr)
    {
    }

    internal static unsafe GSC.GSRulerAreaElem** PassRefSlot46(GSC.GSRulerAreaElem** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot46(NativeLayouts.RefMuTwo* allocator, GSC.GSRulerAreaElem** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes73** PassRefSlot47(NativeLayouts.Block24Bytes73** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot47(NativeLayouts.RefNuTwo* allocator, NativeLayouts.Block24Bytes73** _Ptr)
    {
    }

    internal static unsafe GSC.GSRulerHeightElem** PassRefSlot48(GSC.GSRulerHeightElem** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot48(NativeLayouts.RefNuTwo* allocator, GSC.GSRulerHeightElem** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes74** PassRefSlot49(NativeLayouts.Block24Bytes74** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot49(NativeLayouts.RefXiTwo* allocator, NativeLayouts.Block24Bytes74** _Ptr)
    {
    }

    internal static unsafe GSC.GSSAnalysisPoints** PassRefSlot50(GSC.GSSAnalysisPoints** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot50(NativeLayouts.RefXiTwo* allocator, GSC.GSSAnalysisPoints** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes87** PassRefSlot51(NativeLayouts.Block24Bytes87** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot51(NativeLayouts.RefOmicronTwo* allocator, NativeLayouts.Block24Bytes87** _Ptr)
    {
    }

    internal static unsafe GSC.GSTrackRectToolElem** PassRefSlot52(GSC.GSTrackRectToolElem** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot52(NativeLayouts.RefOmicronTwo* allocator, GSC.GSTrackRectToolElem** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes86** PassRefSlot53(NativeLayouts.Block24Bytes86** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot53(NativeLayouts.RefPiTwo* allocator, NativeLayouts.Block24Bytes86** _Ptr)
    {
    }

    internal static unsafe GSC.GSTrackPolylineToolElem** PassRefSlot54(GSC.GSTrackPolylineToolElem** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot54(NativeLayouts.RefPiTwo* allocator, GSC.GSTrackPolylineToolElem** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes88** PassRefSlot55(NativeLayouts.Block24Bytes88** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot55(NativeLayouts.RefRhoTwo* allocator, NativeLayouts.Block24Bytes88** _Ptr)
    {
    }

    internal static unsafe GSC.GSViewEnvelopeAnalysisElem** PassRefSlot56(GSC.GSViewEnvelopeAnalysisElem** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot56(NativeLayouts.RefRhoTwo* allocator, GSC.GSViewEnvelopeAnalysisElem** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes90** PassRefSlot57(NativeLayouts.Block24Bytes90** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot57(NativeLayouts.RefSigmaTwo* allocator, NativeLayouts.Block24Bytes90** _Ptr)
    {
    }

    internal static unsafe GSC.GSViewshedAnalysisElem** PassRefSlot58(GSC.GSViewshedAnalysisElem** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot58(NativeLayouts.RefSigmaTwo* allocator, GSC.GSViewshedAnalysisElem** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes482** PassRefSlot59(NativeLayouts.Block24Bytes482** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot59(NativeLayouts.RefTauTwo* allocator, NativeLayouts.Block24Bytes482** _Ptr)
    {
    }

    /// <summary>
    /// Returns the GS3DWindow pointer slot as given.
    /// </summary>
    internal static unsafe GSC.GS3DWindow** PassRefSlot60(GSC.GS3DWindow** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot60(NativeLayouts.RefTauTwo* allocator, GSC.GS3DWindow** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes592** PassRefSlot61(NativeLayouts.Block24Bytes592** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot61(NativeLayouts.TerrainTileEqualityAllocator* allocator, NativeLayouts.Block24Bytes592** _Ptr)
    {
    }

    internal static unsafe GSC.GSGGridTile** PassRefSlot62(GSC.GSGGridTile** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot62(NativeLayouts.TerrainTileEqualityAllocator* allocator, GSC.GSGGridTile** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block32Bytes67** PassRefSlot63(NativeLayouts.Block32Bytes67** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot63(NativeLayouts.Rect2dEqualityAllocator* allocator, NativeLayouts.Block32Bytes67** _Ptr)
    {
    }

    /// <summary>
    /// Single-level GSPoint2d pointer, returned without reading the point.
    /// </summary>
    internal static unsafe GSC.GSPoint2d* PassRefSlot64(GSC.GSPoint2d* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Unlike the empty StoreRefSlot routines, this hands _Ptr to zjd, so whatever zjd does with
    /// the point happens on this call.
    /// </summary>
    internal static unsafe void ReleasePoint2dSlot(NativeLayouts.Rect2dEqualityAllocator* allocator, GSC.GSPoint2d* _Ptr)
    {
        zjd(_Ptr);
    }

    internal static unsafe NativeLayouts.Block24Bytes632** PassRefSlot65(NativeLayouts.Block24Bytes632** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot65(NativeLayouts.GridTileEqualityAllocator* allocator, NativeLayouts.Block24Bytes632** _Ptr)
    {
    }

    internal static unsafe GSC.GSLayer** PassRefSlot66(GSC.GSLayer** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot66(NativeLayouts.GridTileEqualityAllocator* allocator, GSC.GSLayer** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes492** PassRefSlot67(NativeLayouts.Block24Bytes492** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot67(NativeLayouts.TextureEqualityAllocator* allocator, NativeLayouts.Block24Bytes492** _Ptr)
    {
    }

    internal static unsafe GSC.GSDownloadData** PassRefSlot68(GSC.GSDownloadData** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot68(NativeLayouts.TextureEqualityAllocator* allocator, GSC.GSDownloadData** _Ptr)
    {
    }

    /// <summary>
    /// Returns the StringStorage address unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.StringStorage* PassRefSlot69(NativeLayouts.StringStorage* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Releases a string slot by passing its address to zja, the same routine ReleaseGSStringSlot
    /// uses.
    /// </summary>
    internal static unsafe void ReleaseStringSlot(NativeLayouts.SizedBlockB* allocator, NativeLayouts.StringStorage* _Ptr)
    {
        // The cast reinterprets the same address as GSC.GSString*; nothing is converted or copied,
        // so zja receives exactly the storage the caller passed.
        zja((GSC.GSString*)_Ptr);
    }

    internal static unsafe NativeLayouts.Block80Bytes01** PassRefSlot70(NativeLayouts.Block80Bytes01** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot70(NativeLayouts.SizedBlockB* allocator, NativeLayouts.Block80Bytes01** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes502** PassRefSlot71(NativeLayouts.Block24Bytes502** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot71(NativeLayouts.ScalarTagAllocator* allocator, NativeLayouts.Block24Bytes502** _Ptr)
    {
    }

    internal static unsafe GSC.GSDownloadItem** PassRefSlot72(GSC.GSDownloadItem** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot72(NativeLayouts.ScalarTagAllocator* allocator, GSC.GSDownloadItem** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block56BytesUnsafe82** PassRefSlot73(NativeLayouts.Block56BytesUnsafe82** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot73(NativeLayouts.FeatureAllocator2* allocator, NativeLayouts.Block56BytesUnsafe82** _Ptr)
    {
    }

    /// <summary>
    /// Returns the GSString address as given.
    /// </summary>
    internal static unsafe GSC.GSString* PassRefSlot74(GSC.GSString* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Calls zja directly on a GSString, with no cast needed, unlike ReleaseStringSlot.
    /// </summary>
    internal static unsafe void ReleaseGSStringSlot(NativeLayouts.FeatureAllocator2* allocator, GSC.GSString* _Ptr)
    {
        zja(_Ptr);
    }

    internal static unsafe NativeLayouts.Block368BytesUnsafe62** PassRefSlot75(NativeLayouts.Block368BytesUnsafe62** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot75(NativeLayouts.AllocatorHandle* allocator, NativeLayouts.Block368BytesUnsafe62** _Ptr)
    {
    }

    /// <summary>
    /// Single-level GSHttpDownloadItem pointer returned untouched.
    /// </summary>
    internal static unsafe GSC.GSHttpDownloadItem* PassRefSlot76(GSC.GSHttpDownloadItem* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Passes the download item to acex; the AllocatorHandle argument is not forwarded.
    /// </summary>
    internal static unsafe void CloseHttpDownloadSlot(NativeLayouts.AllocatorHandle* allocator, GSC.GSHttpDownloadItem* _Ptr)
    {
        acex(_Ptr);
    }

    internal static unsafe NativeLayouts.Block24Bytes512** PassRefSlot77(NativeLayouts.Block24Bytes512** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot77(NativeLayouts.ListCursor* allocator, NativeLayouts.Block24Bytes512** _Ptr)
    {
    }

    /// <summary>
    /// Identity on a GSDownloadThread pointer slot.
    /// </summary>
    internal static unsafe GSC.GSDownloadThread** PassRefSlot78(GSC.GSDownloadThread** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot78(NativeLayouts.ListCursor* allocator, GSC.GSDownloadThread** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes83** PassRefSlot79(NativeLayouts.Block24Bytes83** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot79(NativeLayouts.GeometryAllocator3* allocator, NativeLayouts.Block24Bytes83** _Ptr)
    {
    }

    /// <summary>
    /// Returns the GSTerrain pointer slot unchanged.
    /// </summary>
    internal static unsafe GSC.GSTerrain** PassRefSlot80(GSC.GSTerrain** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot80(NativeLayouts.GeometryAllocator3* allocator, GSC.GSTerrain** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes69** PassRefSlot81(NativeLayouts.Block24Bytes69** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot81(NativeLayouts.FrameAnimationAllocator2* allocator, NativeLayouts.Block24Bytes69** _Ptr)
    {
    }

    internal static unsafe GSC.GSRawData** PassRefSlot82(GSC.GSRawData** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot82(NativeLayouts.FrameAnimationAllocator2* allocator, GSC.GSRawData** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes76** PassRefSlot83(NativeLayouts.Block24Bytes76** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot83(NativeLayouts.GeoEntityAllocator3* allocator, NativeLayouts.Block24Bytes76** _Ptr)
    {
    }

    internal static unsafe GSC.GSSLayerParam** PassRefSlot84(GSC.GSSLayerParam** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot84(NativeLayouts.GeoEntityAllocator3* allocator, GSC.GSSLayerParam** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes80** PassRefSlot85(NativeLayouts.Block24Bytes80** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot85(NativeLayouts.PowerLineNodeAllocator* allocator, NativeLayouts.Block24Bytes80** _Ptr)
    {
    }

    internal static unsafe GSC.GSSTerrainParam** PassRefSlot86(GSC.GSSTerrainParam** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot86(NativeLayouts.PowerLineNodeAllocator* allocator, GSC.GSSTerrainParam** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block112Bytes01** PassRefSlot87(NativeLayouts.Block112Bytes01** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot87(NativeLayouts.ElementSource112A* allocator, NativeLayouts.Block112Bytes01** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes522** PassRefSlot88(NativeLayouts.Block24Bytes522** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot88(NativeLayouts.PowerLineLinkAllocator* allocator, NativeLayouts.Block24Bytes522** _Ptr)
    {
    }

    /// <summary>
    /// Pass-through of a GSEditHistoryElem pointer slot.
    /// </summary>
    internal static unsafe GSC.GSEditHistoryElem** PassRefSlot89(GSC.GSEditHistoryElem** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot89(NativeLayouts.PowerLineLinkAllocator* allocator, GSC.GSEditHistoryElem** _Ptr)
    {
    }

    internal static unsafe NativeLayouts.Block24Bytes81** PassRefSlot90(NativeLayouts.Block24Bytes81** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot90(NativeLayouts.DequeCursor* allocator, NativeLayouts.Block24Bytes81** _Ptr)
    {
    }

    /// <summary>
    /// Returns the GSSocketScene pointer slot as given.
    /// </summary>
    internal static unsafe GSC.GSSocketScene** PassRefSlot91(GSC.GSSocketScene** _Val)
    {
        return _Val;
    }

    internal static unsafe void StoreRefSlot91(NativeLayouts.DequeCursor* allocator, GSC.GSSocketScene** _Ptr)
    {
    }

    /// <summary>
    /// Same identity behaviour as PassRefSlot69 for a StringStorage pointer.
    /// </summary>
    internal static unsafe NativeLayouts.StringStorage* PassThroughStringPtr(NativeLayouts.StringStorage* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Swaps two sbyte values in place. With *_Left = 3 and *_Right = -5, the result is *_Left = -5
    /// and *_Right = 3. Passing the same address twice leaves the value unchanged.
    /// </summary>
    internal static unsafe void SwapSbyteValues(sbyte* _Left, sbyte* _Right)
    {
        sbyte b = *_Left;
        *_Left = *_Right;
        *_Right = b;
    }

    /// <summary>
    /// Returns the SharedBlock address without reading the block.
    /// </summary>
    internal static unsafe NativeLayouts.SharedBlock* PassThroughMe(NativeLayouts.SharedBlock* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Views the SharedBlock as a SharedBlockBase and calls pah with the fixed arguments true and
    /// 0. The cast keeps the same address.
    /// </summary>
    internal static unsafe void ReleaseMeWithFlag(NativeLayouts.MetaHandle* allocator, NativeLayouts.SharedBlock* _Ptr)
    {
        pah((NativeLayouts.SharedBlockBase*)_Ptr, true, 0ul);
    }

    internal static unsafe byte* AllocateByteBlock(ulong _Count, byte* hint)
    {
        void* ptr = null;
        if (_Count != 0)
        {
            // The byte count equals _Count because each element is one byte.
            ptr = @new(_Count);
            if (ptr == null)
            {
                // Called only after @new returned null, and before null is handed back.
                zit();
                return null;
            }
        }

        return (byte*)ptr;
    }
}

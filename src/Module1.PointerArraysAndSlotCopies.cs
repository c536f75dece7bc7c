/*
 * Serves two jobs: it sizes and requests typed native buffers, and it copies pointers into layout
 * slots. Each Allocate method checks that _Count times the element size fits in 64 bits, asks @new
 * for that many bytes and casts the block to the element pointer type. A zero count gives null
 * without calling @new, while an oversize count or a null block calls zit and then gives null.
 * Each Copy...Slot method stores the pointer held at value into the slot _Ptr, does nothing for a
 * null slot, and passes the slot to delete if the store throws. The remaining small methods pass
 * pointers through unchanged, reinterpret them, or hand a string slot to zja.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static ushort* AllocateUInt16s(ulong _Count, ushort* unused)
    {
        void* block = null;
        // A zero count skips @new entirely, so block stays null and null is returned. Callers
        // cannot tell this result apart from the failure path by the pointer alone.
        if (_Count != 0ul)
        {
            // 9223372036854775807 is ulong.MaxValue / 2 rounded down, the largest count whose byte
            // size fits in a ulong. With _Count = 9223372036854775808, _Count * 2 would wrap to 0.
            // The || short-circuits, so @new is called only once the count passes this check, and
            // a null block from @new takes the same branch as an oversize count.
            if (_Count > 9223372036854775807ul || (block = @new(_Count * 2ul)) == null)
            {
                // Both failure cases call zit before returning. The method comes back with null
                // only if zit returns.
                zit();
                return default;
            }
        }
        // A non-zero count reaches here only with the block @new returned, reinterpreted as
        // ushort*. This method does not initialize the block.
        return (ushort*)block;
    }
    /// <summary>
    /// Elements are 56 bytes each, so _Count = 2 requests 112 bytes.
    /// </summary>
    internal static GSC.GSGridLevelInfo* AllocateGridLevelInfos(ulong _Count, GSC.GSGridLevelInfo* unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            // 329406144173384850 is ulong.MaxValue / 56 rounded down. One more element would push
            // _Count * 56 past 64 bits and wrap the byte count.
            if (_Count > 329406144173384850ul || (block = @new(_Count * 56ul)) == null)
            {
                zit();
                return default;
            }
        }
        // A zero count returns null here. Otherwise the raw block is cast to GSGridLevelInfo* with
        // no per-element setup.
        return (GSC.GSGridLevelInfo*)block;
    }
    internal static GSC.GSString* AllocateGSStrings(ulong _Count, GSC.GSString* unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            // 461168601842738790 is ulong.MaxValue / 40 rounded down, which keeps the 40-byte
            // multiply from wrapping.
            if (_Count > 461168601842738790ul || (block = @new(_Count * 40ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSString*)block;
    }
    /// <summary>
    /// Elements are 16 bytes each, so _Count = 4 requests 64 bytes.
    /// </summary>
    internal static GSC.GSVec4f* AllocateVec4fs(ulong _Count, GSC.GSVec4f* unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            // 1152921504606846975 is ulong.MaxValue / 16 rounded down. A count above it would
            // overflow the byte size.
            if (_Count > 1152921504606846975ul || (block = @new(_Count * 16ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSVec4f*)block;
    }
    /// <summary>
    /// Builds an array of pointers, 8 bytes per slot, so _Count = 3 requests 24 bytes. No slot is
    /// cleared in this method, so each entry must be written before it is read.
    /// </summary>
    internal static GSC.GSRawDataCache** AllocateRawDataCachePointers(ulong _Count, GSC.GSRawDataCache** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            // 2305843009213693951 is ulong.MaxValue / 8 rounded down. Every 8-byte pointer-array
            // method in this file uses the same cap.
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSRawDataCache**)block;
    }
    /// <summary>
    /// Uses the same 8-byte-per-slot layout and cap as the other pointer arrays, with each entry a
    /// byte*.
    /// </summary>
    internal static byte** AllocateBytePointers(ulong _Count, byte** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (byte**)block;
    }
    /// <summary>
    /// Elements are 56 bytes, the same size and cap as AllocateGridLevelInfos, so _Count = 3
    /// requests 168 bytes.
    /// </summary>
    internal static GSC.GSFieldAttr.GSFieldDef* AllocateFieldDefs(ulong _Count, GSC.GSFieldAttr.GSFieldDef* unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            // The limit is ulong.MaxValue / 56 rounded down, which rejects counts whose byte size
            // would wrap.
            if (_Count > 329406144173384850ul || (block = @new(_Count * 56ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSFieldAttr.GSFieldDef*)block;
    }
    internal static GSC.GSFeature** AllocateFeaturePointers(ulong _Count, GSC.GSFeature** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            // Counts above ulong.MaxValue / 8 call zit instead of reaching @new.
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSFeature**)block;
    }
    /// <summary>
    /// Follows the same pointer-array pattern for GSSimpleMesh* entries: _Count = 6 requests 48
    /// bytes.
    /// </summary>
    internal static GSC.GSSimpleMesh** AllocateSimpleMeshPointers(ulong _Count, GSC.GSSimpleMesh** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSSimpleMesh**)block;
    }
    internal static GSC.GSMaterial** AllocateMaterialPointers(ulong _Count, GSC.GSMaterial** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSMaterial**)block;
    }
    /// <summary>
    /// Holds GSGeometry* entries at 8 bytes each, so _Count = 2 requests 16 bytes.
    /// </summary>
    internal static GSC.GSGeometry** AllocateGeometryPointers(ulong _Count, GSC.GSGeometry** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSGeometry**)block;
    }
    /// <summary>
    /// Elements are 48 bytes each, so _Count = 5 requests 240 bytes.
    /// </summary>
    internal static GSC.GSRoutePoint* AllocateRoutePoints(ulong _Count, GSC.GSRoutePoint* unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            // 384307168202282325 is ulong.MaxValue / 48 rounded down, the last count whose 48-byte
            // product fits in 64 bits.
            if (_Count > 384307168202282325ul || (block = @new(_Count * 48ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSRoutePoint*)block;
    }
    internal static GSC.GSGeoEntity** AllocateGeoEntityPointers(ulong _Count, GSC.GSGeoEntity** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSGeoEntity**)block;
    }
    /// <summary>
    /// Holds GSSFrameAnimationFrag* entries under the same 8-byte cap as the other pointer arrays.
    /// </summary>
    internal static GSC.GSSFrameAnimationFrag** AllocateFrameAnimationFragPointers(ulong _Count, GSC.GSSFrameAnimationFrag** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSSFrameAnimationFrag**)block;
    }
    /// <summary>
    /// Holds GSGeoPowerLineNode* entries, so _Count = 4 requests 32 bytes.
    /// </summary>
    internal static GSC.GSGeoPowerLineNode** AllocateGeoPowerLineNodePointers(ulong _Count, GSC.GSGeoPowerLineNode** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSGeoPowerLineNode**)block;
    }
    /// <summary>
    /// Holds GSGeoPowerLineLink* entries, sized and checked exactly like the node pointer array
    /// above it.
    /// </summary>
    internal static GSC.GSGeoPowerLineLink** AllocateGeoPowerLineLinkPointers(ulong _Count, GSC.GSGeoPowerLineLink** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSGeoPowerLineLink**)block;
    }
    /// <summary>
    /// Elements are 24 bytes each, so _Count = 4 requests 96 bytes.
    /// </summary>
    internal static GSC.GSVec3d* AllocateVec3ds(ulong _Count, GSC.GSVec3d* unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            // 768614336404564650 is ulong.MaxValue / 24 rounded down. 768614336404564651 * 24 is
            // 18446744073709551624, which exceeds 64 bits.
            if (_Count > 768614336404564650ul || (block = @new(_Count * 24ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSVec3d*)block;
    }
    /// <summary>
    /// Returns _Val unchanged with no copy or check, so the result addresses the same StringSlot.
    /// </summary>
    internal static NativeLayouts.StringSlot* ReturnSameBbePointer(NativeLayouts.StringSlot* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Reinterprets the slot as a GSString* and hands it to zja. This relies on StringSlot memory
    /// being laid out as a GSString.
    /// </summary>
    internal static void ReleaseBbe(NativeLayouts.BlockVectorIterator* _Al, NativeLayouts.StringSlot* _Ptr)
    {
        zja((GSC.GSString*)_Ptr);
    }
    /// <summary>
    /// Returns _Val as is, so a null input stays null.
    /// </summary>
    internal static NativeLayouts.DownloadItemPtrAlt* ReturnSameBbfPointer(NativeLayouts.DownloadItemPtrAlt* _Val)
    {
        return _Val;
    }
    internal static void ReleaseBbf(NativeLayouts.BlockVector2Iterator* _Al, NativeLayouts.DownloadItemPtrAlt* _Ptr)
    {
        return;
    }
    /// <summary>
    /// Holds GSTextureManager* entries at 8 bytes each.
    /// </summary>
    internal static GSC.GSTextureManager** AllocateTextureManagerPointers(ulong _Count, GSC.GSTextureManager** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSTextureManager**)block;
    }
    /// <summary>
    /// Holds GSIndexPackage* entries. _Count = 8 requests 64 bytes.
    /// </summary>
    internal static GSC.GSIndexPackage** AllocateIndexPackagePointers(ulong _Count, GSC.GSIndexPackage** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSIndexPackage**)block;
    }
    /// <summary>
    /// Holds GSRenderElement* entries under the shared ulong.MaxValue / 8 cap.
    /// </summary>
    internal static GSC.GSRenderElement** AllocateRenderElementPointers(ulong _Count, GSC.GSRenderElement** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSRenderElement**)block;
    }
    internal static GSC.GSImageData** AllocateImageDataPointers(ulong _Count, GSC.GSImageData** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSImageData**)block;
    }
    /// <summary>
    /// Holds GSMipmapImageData* entries at 8 bytes each, so _Count = 3 requests 24 bytes.
    /// </summary>
    internal static GSC.GSMipmapImageData** AllocateMipmapImageDataPointers(ulong _Count, GSC.GSMipmapImageData** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSMipmapImageData**)block;
    }
    /// <summary>
    /// Elements are 4 bytes each, so _Count = 10 requests 40 bytes.
    /// </summary>
    internal static uint* AllocateUInt32s(ulong _Count, uint* unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            // 4611686018427387903 is ulong.MaxValue / 4 rounded down.
            if (_Count > 4611686018427387903ul || (block = @new(_Count * 4ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (uint*)block;
    }
    /// <summary>
    /// Returns _Arg without copying or checking it.
    /// </summary>
    internal static NativeLayouts.FontItemRange* ReturnSameUtPointer(NativeLayouts.FontItemRange* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Holds GSFontItem* entries at 8 bytes each.
    /// </summary>
    internal static GSC.GSFontItem** AllocateFontItemPointers(ulong _Count, GSC.GSFontItem** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSFontItem**)block;
    }
    /// <summary>
    /// Returns _Val unchanged, so the result aliases the argument.
    /// </summary>
    internal static NativeLayouts.NativeBbg* ReturnSameBbgPointer(NativeLayouts.NativeBbg* _Val)
    {
        return _Val;
    }
    internal static void ReleaseBbg(NativeLayouts.AnimationPageAllocator2* _Al, NativeLayouts.NativeBbg* _Ptr)
    {
        return;
    }
    /// <summary>
    /// Elements are 32 bytes each, so _Count = 3 requests 96 bytes.
    /// </summary>
    internal static GSC.GSRect2d* AllocateRect2ds(ulong _Count, GSC.GSRect2d* unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            // 576460752303423487 is ulong.MaxValue / 32 rounded down. A count one higher would
            // wrap the 32-byte product.
            if (_Count > 576460752303423487ul || (block = @new(_Count * 32ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSRect2d*)block;
    }
    /// <summary>
    /// Holds GSTexture* entries at 8 bytes each.
    /// </summary>
    internal static GSC.GSTexture** AllocateTexturePointers(ulong _Count, GSC.GSTexture** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSTexture**)block;
    }
    /// <summary>
    /// Holds GSAniKeyFrame* entries, so _Count = 5 requests 40 bytes.
    /// </summary>
    internal static GSC.GSAniKeyFrame** AllocateAniKeyFramePointers(ulong _Count, GSC.GSAniKeyFrame** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSAniKeyFrame**)block;
    }
    /// <summary>
    /// Holds GSAniBreakPoint* entries under the same 8-byte cap.
    /// </summary>
    internal static GSC.GSAniBreakPoint** AllocateAniBreakPointPointers(ulong _Count, GSC.GSAniBreakPoint** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSAniBreakPoint**)block;
    }
    /// <summary>
    /// Holds GSAnimationPage* entries. Both oversize and null-block failures call zit.
    /// </summary>
    internal static GSC.GSAnimationPage** AllocateAnimationPagePointers(ulong _Count, GSC.GSAnimationPage** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSAnimationPage**)block;
    }
    /// <summary>
    /// Elements are 56 bytes each, the same cap as the other 56-byte arrays, so _Count = 4 requests
    /// 224 bytes.
    /// </summary>
    internal static GSC.GSSPluginElem* AllocateSPluginElems(ulong _Count, GSC.GSSPluginElem* unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 329406144173384850ul || (block = @new(_Count * 56ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSSPluginElem*)block;
    }
    /// <summary>
    /// Holds GSDataset* entries at 8 bytes each.
    /// </summary>
    internal static GSC.GSDataset** AllocateDatasetPointers(ulong _Count, GSC.GSDataset** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSDataset**)block;
    }
    /// <summary>
    /// Holds GSDataSource* entries at 8 bytes each, so _Count = 2 requests 16 bytes.
    /// </summary>
    internal static GSC.GSDataSource** AllocateDataSourcePointers(ulong _Count, GSC.GSDataSource** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSDataSource**)block;
    }
    /// <summary>
    /// Elements are 40 bytes each, the same size and cap as AllocateGSStrings, so _Count = 2
    /// requests 80 bytes.
    /// </summary>
    internal static GSC.GSQua4d* AllocateQua4ds(ulong _Count, GSC.GSQua4d* unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 461168601842738790ul || (block = @new(_Count * 40ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSQua4d*)block;
    }
    /// <summary>
    /// Holds GSKeyFrame* entries at 8 bytes each.
    /// </summary>
    internal static GSC.GSKeyFrame** AllocateKeyFramePointers(ulong _Count, GSC.GSKeyFrame** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSKeyFrame**)block;
    }
    /// <summary>
    /// Holds GSLayerTileTexture* entries under the shared 8-byte cap.
    /// </summary>
    internal static GSC.GSLayerTileTexture** AllocateLayerTileTexturePointers(ulong _Count, GSC.GSLayerTileTexture** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSLayerTileTexture**)block;
    }
    /// <summary>
    /// Holds GSLayerTileTerrain* entries, so _Count = 7 requests 56 bytes.
    /// </summary>
    internal static GSC.GSLayerTileTerrain** AllocateLayerTileTerrainPointers(ulong _Count, GSC.GSLayerTileTerrain** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSLayerTileTerrain**)block;
    }
    /// <summary>
    /// Holds GSGGridTile* entries at 8 bytes each. A zero count returns null.
    /// </summary>
    internal static GSC.GSGGridTile** AllocateGGridTilePointers(ulong _Count, GSC.GSGGridTile** unused)
    {
        void* block = null;
        if (_Count != 0ul)
        {
            if (_Count > 2305843009213693951ul || (block = @new(_Count * 8ul)) == null)
            {
                zit();
                return default;
            }
        }
        return (GSC.GSGGridTile**)block;
    }
    /// <summary>
    /// Reinterprets the storage pointer as GSString* with no conversion, so both types address the
    /// same bytes. A null input stays null.
    /// </summary>
    internal static GSC.GSString* ToGSString(NativeLayouts.StringStorage* _Val)
    {
        return (GSC.GSString*)_Val;
    }
    /// <summary>
    /// Returns _Val unchanged.
    /// </summary>
    internal static NativeLayouts.NativeBbk* ReturnSameBbkPointer(NativeLayouts.NativeBbk* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Copies one pointer: the address stored at value is written into the slot _Ptr. The
    /// pointed-to block is not duplicated, and *value is not cleared, so both slots refer to the
    /// same block afterward.
    /// </summary>
    internal static void CopyAngSlot(NativeLayouts.AllocatorY* _Al, NativeLayouts.Block96BytesUnsafe79** _Ptr, NativeLayouts.Block96BytesUnsafe79** value)
    {
        // original holds the slot address for the cleanup path. _Ptr is never reassigned, so both
        // arguments later given to delete are the same address.
        var original = _Ptr;
        var done = false;
        try
        {
            // A null slot is a no-op. done is set before returning so the finally block skips
            // delete, and value is not read in this case.
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            // done becomes true only after the store completes. If reading *value or writing *_Ptr
            // throws, done stays false.
            done = true;
        }
        finally
        {
            if (!done)
            {
                // Runs only when the store threw, handing the slot to delete before the exception
                // continues to the caller. Both the normal return and the null-slot return skip
                // it.
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Has the same contract as CopyAngSlot for Block32Bytes68 slots: a null _Ptr returns at once,
    /// otherwise the pointer at value is stored into the slot.
    /// </summary>
    internal static void CopyAnsSlot(NativeLayouts.AllocatorZJ* _Al, NativeLayouts.Block32Bytes68** _Ptr, NativeLayouts.Block32Bytes68** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            // This is reached only after the pointer has been stored, which marks the call as
            // finished for the finally block.
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Copies the Block24Bytes61 pointer at value into _Ptr. The slot and value then share the
    /// block.
    /// </summary>
    internal static void CopyAoaSlot(NativeLayouts.GridLevelInfoAllocator2* _Al, NativeLayouts.Block24Bytes61** _Ptr, NativeLayouts.Block24Bytes61** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                // delete sees the slot only on the exceptional path, with original equal to _Ptr.
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Stores *value into *_Ptr for Block24Bytes64 slots. A null slot returns without touching
    /// value.
    /// </summary>
    internal static void CopyAonSlot(NativeLayouts.ParticleAllocator* _Al, NativeLayouts.Block24Bytes64** _Ptr, NativeLayouts.Block24Bytes64** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Follows the same single pointer store as CopyAngSlot, for Block24Bytes65 slots.
    /// </summary>
    internal static void CopyAorSlot(NativeLayouts.ParticleEffectorAllocator* _Al, NativeLayouts.Block24Bytes65** _Ptr, NativeLayouts.Block24Bytes65** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                // This cleanup is skipped whenever done was set, which includes the null-slot
                // early return.
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Copies a Block24Bytes77 pointer from value into the slot. Nothing beyond the one pointer is
    /// read.
    /// </summary>
    internal static void CopyApaSlot(NativeLayouts.BytePointerRef* _Al, NativeLayouts.Block24Bytes77** _Ptr, NativeLayouts.Block24Bytes77** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Stores the Block24Bytes54 pointer held at value into _Ptr. A null slot ends the call with no
    /// effect.
    /// </summary>
    internal static void CopyAprSlot(NativeLayouts.RefPoint3d* _Al, NativeLayouts.Block24Bytes54** _Ptr, NativeLayouts.Block24Bytes54** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Stores the Block24Bytes602 pointer from value into _Ptr, so afterward both slots refer to
    /// one block.
    /// </summary>
    internal static void CopyAqlSlot(NativeLayouts.RefPsi* _Al, NativeLayouts.Block24Bytes602** _Ptr, NativeLayouts.Block24Bytes602** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Copies a Block48Bytes78 pointer. The copy is 8 bytes regardless of the block size in the
    /// type name.
    /// </summary>
    internal static void CopyAqxSlot(NativeLayouts.RefOmega* _Al, NativeLayouts.Block48Bytes78** _Ptr, NativeLayouts.Block48Bytes78** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Stores the Block72BytesUnsafe75 pointer at value into _Ptr, with delete used only if the
    /// store throws.
    /// </summary>
    internal static void CopyArbSlot(NativeLayouts.RefAlphaTwo* _Al, NativeLayouts.Block72BytesUnsafe75** _Ptr, NativeLayouts.Block72BytesUnsafe75** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Copies the Block24Bytes66 pointer from value into the slot. A null slot returns before value
    /// is dereferenced.
    /// </summary>
    internal static void CopyAroSlot(NativeLayouts.RefBetaTwo* _Al, NativeLayouts.Block24Bytes66** _Ptr, NativeLayouts.Block24Bytes66** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Stores *value into *_Ptr for Block24Bytes89 slots.
    /// </summary>
    internal static void CopyAslSlot(NativeLayouts.RefGammaTwo* _Al, NativeLayouts.Block24Bytes89** _Ptr, NativeLayouts.Block24Bytes89** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Copies a Block32Bytes85 pointer from value into _Ptr. value keeps its pointer, so the block
    /// is shared afterward.
    /// </summary>
    internal static void CopyAsySlot(NativeLayouts.RefDeltaTwo* _Al, NativeLayouts.Block32Bytes85** _Ptr, NativeLayouts.Block32Bytes85** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Stores the Block24Bytes582 pointer at value into the slot. The finally block acts only on a
    /// failed store.
    /// </summary>
    internal static void CopyAtsSlot(NativeLayouts.RefEpsilonTwo* _Al, NativeLayouts.Block24Bytes582** _Ptr, NativeLayouts.Block24Bytes582** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Copies a Block24Bytes572 pointer into _Ptr, following the same null-slot rule as the other
    /// slot copies.
    /// </summary>
    internal static void CopyAubSlot(NativeLayouts.RefZetaTwo* _Al, NativeLayouts.Block24Bytes572** _Ptr, NativeLayouts.Block24Bytes572** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Stores the Block24Bytes70 pointer from value into the slot at _Ptr.
    /// </summary>
    internal static void CopyLqSlot(NativeLayouts.RefEtaTwo* _Al, NativeLayouts.Block24Bytes70** _Ptr, NativeLayouts.Block24Bytes70** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Copies the Block24Bytes532 pointer at value into _Ptr. A null slot returns with done already
    /// set.
    /// </summary>
    internal static void CopyAuhSlot(NativeLayouts.RefThetaTwo* _Al, NativeLayouts.Block24Bytes532** _Ptr, NativeLayouts.Block24Bytes532** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Stores *value into *_Ptr for Block24Bytes84 slots. One pointer moves, and the block it names
    /// is untouched.
    /// </summary>
    internal static void CopyAupSlot(NativeLayouts.RefIotaTwo* _Al, NativeLayouts.Block24Bytes84** _Ptr, NativeLayouts.Block24Bytes84** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Copies a Block24Bytes56 pointer from value into the slot, with delete reserved for the
    /// throwing path.
    /// </summary>
    internal static void CopyAuxSlot(NativeLayouts.RefKappaTwo* _Al, NativeLayouts.Block24Bytes56** _Ptr, NativeLayouts.Block24Bytes56** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Stores the Block24Bytes72 pointer at value into _Ptr.
    /// </summary>
    internal static void CopyAvbSlot(NativeLayouts.RefLambdaTwo* _Al, NativeLayouts.Block24Bytes72** _Ptr, NativeLayouts.Block24Bytes72** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Copies the Block24Bytes71 pointer from value into the slot. A null slot is a no-op.
    /// </summary>
    internal static void CopyAvfSlot(NativeLayouts.RefMuTwo* _Al, NativeLayouts.Block24Bytes71** _Ptr, NativeLayouts.Block24Bytes71** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Stores *value into *_Ptr for Block24Bytes73 slots. Both slots then share the block.
    /// </summary>
    internal static void CopyAvjSlot(NativeLayouts.RefNuTwo* _Al, NativeLayouts.Block24Bytes73** _Ptr, NativeLayouts.Block24Bytes73** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Copies a Block24Bytes74 pointer into the slot, following the CopyAngSlot pattern.
    /// </summary>
    internal static void CopyAvoSlot(NativeLayouts.RefXiTwo* _Al, NativeLayouts.Block24Bytes74** _Ptr, NativeLayouts.Block24Bytes74** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Stores the Block24Bytes87 pointer held at value into _Ptr.
    /// </summary>
    internal static void CopyAvsSlot(NativeLayouts.RefOmicronTwo* _Al, NativeLayouts.Block24Bytes87** _Ptr, NativeLayouts.Block24Bytes87** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Copies the Block24Bytes86 pointer from value into the slot. value is not read when _Ptr is
    /// null.
    /// </summary>
    internal static void CopyAvwSlot(NativeLayouts.RefPiTwo* _Al, NativeLayouts.Block24Bytes86** _Ptr, NativeLayouts.Block24Bytes86** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Stores *value into *_Ptr for Block24Bytes88 slots.
    /// </summary>
    internal static void CopyAwmSlot(NativeLayouts.RefRhoTwo* _Al, NativeLayouts.Block24Bytes88** _Ptr, NativeLayouts.Block24Bytes88** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Copies a Block24Bytes90 pointer from value into _Ptr. The cleanup runs only on an exception.
    /// </summary>
    internal static void CopyAwqSlot(NativeLayouts.RefSigmaTwo* _Al, NativeLayouts.Block24Bytes90** _Ptr, NativeLayouts.Block24Bytes90** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Stores the Block24Bytes482 pointer at value into the slot.
    /// </summary>
    internal static void CopyAxgSlot(NativeLayouts.RefTauTwo* _Al, NativeLayouts.Block24Bytes482** _Ptr, NativeLayouts.Block24Bytes482** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Copies the Block24Bytes592 pointer from value into _Ptr, so the block ends up referenced
    /// from both places.
    /// </summary>
    internal static void CopyAyfSlot(NativeLayouts.TerrainTileEqualityAllocator* _Al, NativeLayouts.Block24Bytes592** _Ptr, NativeLayouts.Block24Bytes592** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Stores *value into *_Ptr for Block32Bytes67 slots. A null slot returns immediately.
    /// </summary>
    internal static void CopyAykSlot(NativeLayouts.Rect2dEqualityAllocator* _Al, NativeLayouts.Block32Bytes67** _Ptr, NativeLayouts.Block32Bytes67** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Copies a Block24Bytes632 pointer into the slot at _Ptr.
    /// </summary>
    internal static void CopyAypSlot(NativeLayouts.GridTileEqualityAllocator* _Al, NativeLayouts.Block24Bytes632** _Ptr, NativeLayouts.Block24Bytes632** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Stores the Block24Bytes492 pointer held at value into _Ptr.
    /// </summary>
    internal static void CopyAyuSlot(NativeLayouts.TextureEqualityAllocator* _Al, NativeLayouts.Block24Bytes492** _Ptr, NativeLayouts.Block24Bytes492** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Copies the Block24Bytes502 pointer from value into the slot, following the same null and
    /// exception rules as the others.
    /// </summary>
    internal static void CopyAzeSlot(NativeLayouts.ScalarTagAllocator* _Al, NativeLayouts.Block24Bytes502** _Ptr, NativeLayouts.Block24Bytes502** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(original, _Ptr);
            }
        }
    }
    /// <summary>
    /// Stores the Block56BytesUnsafe82 pointer at value into _Ptr. As with every slot copy here,
    /// only the 8-byte address moves.
    /// </summary>
    internal static void CopyAziSlot(NativeLayouts.FeatureAllocator2* _Al, NativeLayouts.Block56BytesUnsafe82** _Ptr, NativeLayouts.Block56BytesUnsafe82** value)
    {
        var original = _Ptr;
        var done = false;
        try
        {
            if (_Ptr == default)
            {
                done = true;
                return;
            }
            *_Ptr = *value;
            done = true;
        }
        finally
        {
            if (!done)
            {
                // delete is reached only if the store threw. original and _Ptr are the same slot
                // address here.
                delete(original, _Ptr);
            }
        }
    }
}

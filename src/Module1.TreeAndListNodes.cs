internal partial class Module1 {
    internal static unsafe GSC.GSAnimationPage** AllocateAnimationPageArray(NativeLayouts.AnimationPageAllocator* self, ulong _Count) {
        // Starts as null so that a zero count falls straight through to the final return and
        // yields null.
        void* block = null;
        if (_Count != 0ul) {
            // This test has to run before the multiply below; in the other order the product could
            // already have wrapped, and the test would pass on a wrong, small size.
            if (2305843009213693951ul < _Count) {
                zit();
                return null;
            }
            // With the bound above, the byte count cannot wrap. For example, _Count 3 requests 24
            // bytes.
            block = @new(_Count * 8ul);
            // A null from @new is handled the same way as an oversize count: zit is called and
            // null is returned.
            if (block == null) {
                zit();
                return null;
            }
        }
        // The same untyped block is handed back under the element type. Nothing is zeroed or
        // constructed here, so the slots hold whatever @new left in them.
        return (GSC.GSAnimationPage**)block;
    }
    /// <summary>
    /// Allocator selection for a copy gives back self unchanged. _Al has no effect on the result,
    /// so a copied container keeps using this same allocator object.
    /// </summary>
    internal static unsafe NativeLayouts.AnimationPageAllocator3* SelectCopyAllocator(NativeLayouts.AnimationPageAllocator3* self, NativeLayouts.AnimationPageAllocator3* _Al) {
        return self;
    }
    /// <summary>
    /// Releases one Block24Bytes88 node with delete. self is not read, so any owner instance frees
    /// nodes the same way.
    /// </summary>
    internal static unsafe void FreeTreeNodeA(NativeLayouts.Block16Unit82* self, NativeLayouts.Block24Bytes88* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Frees the same node type as FreeTreeNodeA, through a Block16Unit40 owner instead of a
    /// Block16Unit82. The two release paths behave identically.
    /// </summary>
    internal static unsafe void FreeListNodeA(NativeLayouts.Block16Unit40* self, NativeLayouts.Block24Bytes88* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// A copy of the head returns the same pointer. No bytes are duplicated, so the caller goes on
    /// aliasing self.
    /// </summary>
    internal static unsafe NativeLayouts.RefRhoTwo* CopyListHeadA(NativeLayouts.RefRhoTwo* self) {
        return self;
    }
    /// <summary>
    /// A move from _Right returns self untouched. _Right is neither read nor cleared, so after the
    /// call both still describe their own state.
    /// </summary>
    internal static unsafe NativeLayouts.RefRhoTwo* MoveListHeadA(NativeLayouts.RefRhoTwo* self, NativeLayouts.ElementSource24M* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self whatever _Al is, so choosing an allocator for this node type never switches to
    /// another instance.
    /// </summary>
    internal static unsafe NativeLayouts.ElementSource24M* SelectListNodeAllocatorA(NativeLayouts.ElementSource24M* self, NativeLayouts.ElementSource24M* _Al) {
        return self;
    }
    /// <summary>
    /// Reinterprets a node address as a pointer to the node's first 8 bytes. Dereferencing the
    /// result reads or writes that first field as a Block24Bytes88 pointer. The cast itself touches
    /// no memory, and a null _Pnode gives a null result.
    /// </summary>
    internal static unsafe NativeLayouts.Block24Bytes88** TreeNodePointerCastA(NativeLayouts.Block24Bytes88* _Pnode) {
        return (NativeLayouts.Block24Bytes88**)_Pnode;
    }
    /// <summary>
    /// Releases a Block24Bytes90 node with delete and does not consult self.
    /// </summary>
    internal static unsafe void FreeTreeNodeB(NativeLayouts.Block16Unit84* self, NativeLayouts.Block24Bytes90* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Has the same effect as FreeTreeNodeB on the same node type, reached from a Block16Unit42
    /// owner.
    /// </summary>
    internal static unsafe void FreeSetNodeA(NativeLayouts.Block16Unit42* self, NativeLayouts.Block24Bytes90* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self unchanged, so a copied head aliases the original.
    /// </summary>
    internal static unsafe NativeLayouts.RefSigmaTwo* CopySetHeadA(NativeLayouts.RefSigmaTwo* self) {
        return self;
    }
    /// <summary>
    /// self comes back unmodified and _Right is left as it was, so this move transfers nothing.
    /// </summary>
    internal static unsafe NativeLayouts.RefSigmaTwo* MoveSetHeadA(NativeLayouts.RefSigmaTwo* self, NativeLayouts.ElementSource24N* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self regardless of _Al.
    /// </summary>
    internal static unsafe NativeLayouts.ElementSource24N* SelectSetNodeAllocatorA(NativeLayouts.ElementSource24N* self, NativeLayouts.ElementSource24N* _Al) {
        return self;
    }
    /// <summary>
    /// Views the start of a Block24Bytes90 node as a node pointer, so the first 8 bytes can be
    /// followed as a link. A null input stays null.
    /// </summary>
    internal static unsafe NativeLayouts.Block24Bytes90** SetNodePointerCastA(NativeLayouts.Block24Bytes90* _Pnode) {
        return (NativeLayouts.Block24Bytes90**)_Pnode;
    }
    /// <summary>
    /// Returns the fixed limit 329406144173384850 for any self. It is the same bound that
    /// AllocatePluginElementArray enforces, equal to ulong.MaxValue divided by 56 and rounded down.
    /// </summary>
    internal static unsafe ulong GetMaxElementCountVm(NativeLayouts.ChunkHandle* self) {
        return 329406144173384850ul;
    }
    /// <summary>
    /// Returns a whole plugin element block to delete. count does not shape the release, and no
    /// element is torn down individually here.
    /// </summary>
    internal static unsafe void FreePluginElementArray(NativeLayouts.PluginElemAllocator2* self, GSC.GSSPluginElem* _Ptr, ulong count) => delete((void*)_Ptr);
    /// <summary>
    /// Returns self, so the copy shares the original head rather than duplicating it.
    /// </summary>
    internal static unsafe NativeLayouts.PluginElemAllocator* CopyPluginElementListHead(NativeLayouts.PluginElemAllocator* self) {
        return self;
    }
    /// <summary>
    /// Returns self unchanged and leaves _Right untouched.
    /// </summary>
    internal static unsafe NativeLayouts.PluginElemAllocator* MovePluginElementListHead(NativeLayouts.PluginElemAllocator* self, NativeLayouts.PluginElemAllocator2* _Right) {
        return self;
    }
    internal static unsafe GSC.GSSPluginElem* AllocatePluginElementArray(NativeLayouts.PluginElemAllocator* self, ulong _Count) {
        void* block = null;
        if (_Count != 0ul) {
            // The limit is checked before the multiply so that an oversized request is refused
            // rather than wrapped into a small allocation.
            if (329406144173384850ul < _Count) {
                zit();
                return null;
            }
            // The element size here is 56 bytes, not the 8 used by the pointer-array allocators,
            // which is why the limit differs from theirs.
            block = @new(_Count * 56ul);
            if (block == null) {
                zit();
                return null;
            }
        }
        return (GSC.GSSPluginElem*)block;
    }
    /// <summary>
    /// Returns self whatever _Al is.
    /// </summary>
    internal static unsafe NativeLayouts.PluginElemAllocator2* SelectPluginElementAllocator(NativeLayouts.PluginElemAllocator2* self, NativeLayouts.PluginElemAllocator2* _Al) {
        return self;
    }
    /// <summary>
    /// Returns 2^61 − 1 for any self. This is the ceiling AllocateDatasetPointerArray applies to
    /// counts of 8-byte pointers.
    /// </summary>
    internal static unsafe ulong GetMaxPointerCountVn(NativeLayouts.DatasetRef* self) {
        return 2305843009213693951ul;
    }
    /// <summary>
    /// Frees a dataset pointer array from AllocateDatasetPointerArray with delete. count is not
    /// needed for the release, and the pointed-to datasets are not freed.
    /// </summary>
    internal static unsafe void FreeDatasetPointerArray(NativeLayouts.DatasetAllocator2* self, GSC.GSDataset** _Ptr, ulong count) => delete((void*)_Ptr);
    /// <summary>
    /// Returns self, so the copy aliases the original.
    /// </summary>
    internal static unsafe NativeLayouts.DatasetAllocator* CopyDatasetListHead(NativeLayouts.DatasetAllocator* self) {
        return self;
    }
    /// <summary>
    /// Leaves self and _Right exactly as they were and returns self.
    /// </summary>
    internal static unsafe NativeLayouts.DatasetAllocator* MoveDatasetListHead(NativeLayouts.DatasetAllocator* self, NativeLayouts.DatasetAllocator2* _Right) {
        return self;
    }
    internal static unsafe GSC.GSDataset** AllocateDatasetPointerArray(NativeLayouts.DatasetAllocator* self, ulong _Count) {
        void* block = null;
        if (_Count != 0ul) {
            // The check runs before the multiply, so _Count × 8 never exceeds
            // 18446744073709551608.
            if (2305843009213693951ul < _Count) {
                zit();
                return null;
            }
            block = @new(_Count * 8ul);
            if (block == null) {
                zit();
                return null;
            }
        }
        return (GSC.GSDataset**)block;
    }
    /// <summary>
    /// Returns self; _Al has no effect on the result.
    /// </summary>
    internal static unsafe NativeLayouts.DatasetAllocator2* SelectDatasetAllocator(NativeLayouts.DatasetAllocator2* self, NativeLayouts.DatasetAllocator2* _Al) {
        return self;
    }
    /// <summary>
    /// Returns the constant 2^61 − 1 for any self, matching the bound inside
    /// AllocateDataSourcePointerArray.
    /// </summary>
    internal static unsafe ulong GetMaxPointerCountVo(NativeLayouts.DataSourceHandle* self) {
        return 2305843009213693951ul;
    }
    /// <summary>
    /// Releases a data-source pointer block with delete. The GSDataSource objects it points to are
    /// left alone.
    /// </summary>
    internal static unsafe void FreeDataSourcePointerArray(NativeLayouts.DataSourceAllocator2* self, GSC.GSDataSource** _Ptr, ulong count) => delete((void*)_Ptr);
    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.DataSourceAllocator* CopyDataSourceListHead(NativeLayouts.DataSourceAllocator* self) {
        return self;
    }
    /// <summary>
    /// Returns self. _Right is neither read nor modified.
    /// </summary>
    internal static unsafe NativeLayouts.DataSourceAllocator* MoveDataSourceListHead(NativeLayouts.DataSourceAllocator* self, NativeLayouts.DataSourceAllocator2* _Right) {
        return self;
    }
    internal static unsafe GSC.GSDataSource** AllocateDataSourcePointerArray(NativeLayouts.DataSourceAllocator* self, ulong _Count) {
        void* block = null;
        if (_Count != 0ul) {
            if (2305843009213693951ul < _Count) {
                zit();
                return null;
            }
            block = @new(_Count * 8ul);
            if (block == null) {
                zit();
                return null;
            }
        }
        return (GSC.GSDataSource**)block;
    }
    /// <summary>
    /// Returns self regardless of _Al.
    /// </summary>
    internal static unsafe NativeLayouts.DataSourceAllocator2* SelectDataSourceAllocator(NativeLayouts.DataSourceAllocator2* self, NativeLayouts.DataSourceAllocator2* _Al) {
        return self;
    }
    /// <summary>
    /// Releases a Block24Bytes482 node with delete and ignores the owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeC(NativeLayouts.Block16Unit43* self, NativeLayouts.Block24Bytes482* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Behaves identically to FreeTreeNodeC for the same node type, reached from a Block16Unit01
    /// owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeD(NativeLayouts.Block16Unit01* self, NativeLayouts.Block24Bytes482* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self, so the copy is the same object.
    /// </summary>
    internal static unsafe NativeLayouts.RefTauTwo* CopyTreeHeadA(NativeLayouts.RefTauTwo* self) {
        return self;
    }
    /// <summary>
    /// Returns self unchanged; _Right stays as it was.
    /// </summary>
    internal static unsafe NativeLayouts.RefTauTwo* MoveTreeHeadA(NativeLayouts.RefTauTwo* self, NativeLayouts.ElementSource24O* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self whatever _Al is.
    /// </summary>
    internal static unsafe NativeLayouts.ElementSource24O* SelectTreeNodeAllocatorA(NativeLayouts.ElementSource24O* self, NativeLayouts.ElementSource24O* _Al) {
        return self;
    }
    /// <summary>
    /// Casts a Block24Bytes482 node address so its first 8 bytes can be used as a link to another
    /// node.
    /// </summary>
    internal static unsafe NativeLayouts.Block24Bytes482** TreeNodePointerCastB(NativeLayouts.Block24Bytes482* _Pnode) {
        return (NativeLayouts.Block24Bytes482**)_Pnode;
    }
    /// <summary>
    /// Returns 461168601842738790 for any self. This matches the AllocateQuadArray limit,
    /// ulong.MaxValue divided by 40 and rounded down.
    /// </summary>
    internal static unsafe ulong GetMaxElementCountVq(NativeLayouts.vq* self) {
        return 461168601842738790ul;
    }
    /// <summary>
    /// Frees a GSQua4d block with delete. Neither self nor count affects the release.
    /// </summary>
    internal static unsafe void FreeQuadArray(NativeLayouts.ajw* self, GSC.GSQua4d* _Ptr, ulong count) => delete((void*)_Ptr);
    /// <summary>
    /// Returns self.
    /// </summary>
    internal static unsafe NativeLayouts.Qua4dAllocator* CopyQuadListHead(NativeLayouts.Qua4dAllocator* self) {
        return self;
    }
    /// <summary>
    /// Returns self; the ajw argument is not touched.
    /// </summary>
    internal static unsafe NativeLayouts.Qua4dAllocator* MoveQuadListHead(NativeLayouts.Qua4dAllocator* self, NativeLayouts.ajw* _Right) {
        return self;
    }
    internal static unsafe GSC.GSQua4d* AllocateQuadArray(NativeLayouts.Qua4dAllocator* self, ulong _Count) {
        void* block = null;
        if (_Count != 0ul) {
            // The limit is tested first so that _Count × 40 below is never computed for a count
            // that would wrap.
            if (461168601842738790ul < _Count) {
                zit();
                return null;
            }
            block = @new(_Count * 40ul);
            if (block == null) {
                zit();
                return null;
            }
        }
        return (GSC.GSQua4d*)block;
    }
    /// <summary>
    /// Returns self whatever _Al is.
    /// </summary>
    internal static unsafe NativeLayouts.ajw* SelectQuadAllocator(NativeLayouts.ajw* self, NativeLayouts.ajw* _Al) {
        return self;
    }
    /// <summary>
    /// Returns 2^61 − 1, the same count ceiling AllocateKeyFramePointerArray checks.
    /// </summary>
    internal static unsafe ulong GetMaxPointerCountVr(NativeLayouts.vr* self) {
        return 2305843009213693951ul;
    }
    /// <summary>
    /// Deletes a key-frame pointer block. The GSKeyFrame objects it refers to are not freed here.
    /// </summary>
    internal static unsafe void FreeKeyFramePointerArray(NativeLayouts.KeyFrameAllocator2* self, GSC.GSKeyFrame** _Ptr, ulong count) => delete((void*)_Ptr);
    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.KeyFrameAllocator* CopyKeyFrameListHead(NativeLayouts.KeyFrameAllocator* self) {
        return self;
    }
    /// <summary>
    /// Returns self and leaves _Right untouched.
    /// </summary>
    internal static unsafe NativeLayouts.KeyFrameAllocator* MoveKeyFrameListHead(NativeLayouts.KeyFrameAllocator* self, NativeLayouts.KeyFrameAllocator2* _Right) {
        return self;
    }
    internal static unsafe GSC.GSKeyFrame** AllocateKeyFramePointerArray(NativeLayouts.KeyFrameAllocator* self, ulong _Count) {
        void* block = null;
        if (_Count != 0ul) {
            if (2305843009213693951ul < _Count) {
                zit();
                return null;
            }
            block = @new(_Count * 8ul);
            if (block == null) {
                zit();
                return null;
            }
        }
        return (GSC.GSKeyFrame**)block;
    }
    /// <summary>
    /// Returns self; _Al has no effect on the result.
    /// </summary>
    internal static unsafe NativeLayouts.KeyFrameAllocator2* SelectKeyFrameAllocator(NativeLayouts.KeyFrameAllocator2* self, NativeLayouts.KeyFrameAllocator2* _Al) {
        return self;
    }
    /// <summary>
    /// Returns 2^61 − 1 for any self, matching AllocateLayerTileTexturePointerArray.
    /// </summary>
    internal static unsafe ulong GetMaxPointerCountVs(NativeLayouts.vs* self) {
        return 2305843009213693951ul;
    }
    /// <summary>
    /// Releases the layer-tile texture pointer array with delete, without visiting its entries.
    /// </summary>
    internal static unsafe void FreeLayerTileTexturePointerArray(NativeLayouts.LayerTileTextureAllocator2* self, GSC.GSLayerTileTexture** _Ptr, ulong count) => delete((void*)_Ptr);
    /// <summary>
    /// Returns self.
    /// </summary>
    internal static unsafe NativeLayouts.LayerTileTextureAllocator* CopyLayerTileTextureListHead(NativeLayouts.LayerTileTextureAllocator* self) {
        return self;
    }
    /// <summary>
    /// Returns self unchanged and leaves _Right as it was.
    /// </summary>
    internal static unsafe NativeLayouts.LayerTileTextureAllocator* MoveLayerTileTextureListHead(NativeLayouts.LayerTileTextureAllocator* self, NativeLayouts.LayerTileTextureAllocator2* _Right) {
        return self;
    }
    /// <summary>
    /// Allocates 8 bytes per GSLayerTileTexture pointer, using the same zero, overflow and failure
    /// rules as the other pointer-array allocators. For example, _Count 1 requests 8 bytes.
    /// </summary>
    internal static unsafe GSC.GSLayerTileTexture** AllocateLayerTileTexturePointerArray(NativeLayouts.LayerTileTextureAllocator* self, ulong _Count) {
        void* block = null;
        if (_Count != 0ul) {
            if (2305843009213693951ul < _Count) {
                zit();
                return null;
            }
            block = @new(_Count * 8ul);
            if (block == null) {
                zit();
                return null;
            }
        }
        return (GSC.GSLayerTileTexture**)block;
    }
    /// <summary>
    /// Returns self regardless of _Al.
    /// </summary>
    internal static unsafe NativeLayouts.LayerTileTextureAllocator2* SelectLayerTileTextureAllocator(NativeLayouts.LayerTileTextureAllocator2* self, NativeLayouts.LayerTileTextureAllocator2* _Al) {
        return self;
    }
    /// <summary>
    /// Returns 2^61 − 1 for any self, matching AllocateLayerTileTerrainPointerArray.
    /// </summary>
    internal static unsafe ulong GetMaxPointerCountVt(NativeLayouts.vt* self) {
        return 2305843009213693951ul;
    }
    /// <summary>
    /// This free is declared on LayerTileTerrainAllocator, while the allocator below is declared on
    /// TerrainTileAllocator. Both work on the same GSLayerTileTerrain pointer blocks, and the block
    /// is released with delete.
    /// </summary>
    internal static unsafe void FreeLayerTileTerrainPointerArray(NativeLayouts.LayerTileTerrainAllocator* self, GSC.GSLayerTileTerrain** _Ptr, ulong count) => delete((void*)_Ptr);
    /// <summary>
    /// Returns self.
    /// </summary>
    internal static unsafe NativeLayouts.TerrainTileAllocator* CopyLayerTileTerrainListHead(NativeLayouts.TerrainTileAllocator* self) {
        return self;
    }
    /// <summary>
    /// Returns self. The LayerTileTerrainAllocator passed as _Right is not touched.
    /// </summary>
    internal static unsafe NativeLayouts.TerrainTileAllocator* MoveLayerTileTerrainListHead(NativeLayouts.TerrainTileAllocator* self, NativeLayouts.LayerTileTerrainAllocator* _Right) {
        return self;
    }
    internal static unsafe GSC.GSLayerTileTerrain** AllocateLayerTileTerrainPointerArray(NativeLayouts.TerrainTileAllocator* self, ulong _Count) {
        void* block = null;
        if (_Count != 0ul) {
            if (2305843009213693951ul < _Count) {
                zit();
                return null;
            }
            block = @new(_Count * 8ul);
            if (block == null) {
                zit();
                return null;
            }
        }
        return (GSC.GSLayerTileTerrain**)block;
    }
    /// <summary>
    /// Returns self whatever _Al is.
    /// </summary>
    internal static unsafe NativeLayouts.LayerTileTerrainAllocator* SelectLayerTileTerrainAllocator(NativeLayouts.LayerTileTerrainAllocator* self, NativeLayouts.LayerTileTerrainAllocator* _Al) {
        return self;
    }
    /// <summary>
    /// Returns 2^61 − 1 for any self, matching AllocateGridTilePointerArray.
    /// </summary>
    internal static unsafe ulong GetMaxPointerCountVu(NativeLayouts.vu* self) {
        return 2305843009213693951ul;
    }
    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.GridTileAllocator* CopyGridTileListHead(NativeLayouts.GridTileAllocator* self) {
        return self;
    }
    /// <summary>
    /// Frees a grid tile pointer block through GridTileAllocator, although the block is allocated
    /// through GridTileAllocator2. Either way the block goes back via delete.
    /// </summary>
    internal static unsafe void FreeGridTilePointerArray(NativeLayouts.GridTileAllocator* self, GSC.GSGGridTile** _Ptr, ulong count) => delete((void*)_Ptr);
    /// <summary>
    /// Returns self.
    /// </summary>
    internal static unsafe NativeLayouts.GridTileAllocator2* CopyGridTileSetHead(NativeLayouts.GridTileAllocator2* self) {
        return self;
    }
    /// <summary>
    /// Returns self; _Right is unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.GridTileAllocator2* MoveGridTileSetHead(NativeLayouts.GridTileAllocator2* self, NativeLayouts.GridTileAllocator* _Right) {
        return self;
    }
    internal static unsafe GSC.GSGGridTile** AllocateGridTilePointerArray(NativeLayouts.GridTileAllocator2* self, ulong _Count) {
        void* block = null;
        if (_Count != 0ul) {
            if (2305843009213693951ul < _Count) {
                zit();
                return null;
            }
            block = @new(_Count * 8ul);
            if (block == null) {
                zit();
                return null;
            }
        }
        return (GSC.GSGGridTile**)block;
    }
    /// <summary>
    /// Returns self whatever _Al is.
    /// </summary>
    internal static unsafe NativeLayouts.GridTileAllocator* SelectGridTileAllocator(NativeLayouts.GridTileAllocator* self, NativeLayouts.GridTileAllocator* _Al) {
        return self;
    }
    /// <summary>
    /// Deletes a Block24Bytes592 node and ignores the owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeE(NativeLayouts.Block16Unit53* self, NativeLayouts.Block24Bytes592* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Has the same effect as FreeTreeNodeE, reached from a Block16Unit11 owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeF(NativeLayouts.Block16Unit11* self, NativeLayouts.Block24Bytes592* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self, so the copy aliases the original.
    /// </summary>
    internal static unsafe NativeLayouts.TerrainTileEqualityAllocator* CopyTreeHeadB(NativeLayouts.TerrainTileEqualityAllocator* self) {
        return self;
    }
    /// <summary>
    /// Returns self. _Right is not read.
    /// </summary>
    internal static unsafe NativeLayouts.TerrainTileEqualityAllocator* MoveTreeHeadB(NativeLayouts.TerrainTileEqualityAllocator* self, NativeLayouts.ElementSource24P* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self regardless of _Al.
    /// </summary>
    internal static unsafe NativeLayouts.ElementSource24P* SelectTreeNodeAllocatorB(NativeLayouts.ElementSource24P* self, NativeLayouts.ElementSource24P* _Al) {
        return self;
    }
    /// <summary>
    /// Lets the first 8 bytes of a Block24Bytes592 node be read or written as a node pointer.
    /// </summary>
    internal static unsafe NativeLayouts.Block24Bytes592** TreeNodePointerCastC(NativeLayouts.Block24Bytes592* _Pnode) {
        return (NativeLayouts.Block24Bytes592**)_Pnode;
    }
    /// <summary>
    /// Returns the constant 2^61 − 1 for any self.
    /// </summary>
    internal static unsafe ulong GetMaxPointerCountVw(NativeLayouts.vw* self) {
        return 2305843009213693951ul;
    }
    /// <summary>
    /// Deletes a 32-byte-family node, Block32Bytes67. The owner is not consulted.
    /// </summary>
    internal static unsafe void FreeTreeNodeG(NativeLayouts.Block16Unit19* self, NativeLayouts.Block32Bytes67* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.Rect2dEqualityAllocator* CopyTreeHeadC(NativeLayouts.Rect2dEqualityAllocator* self) {
        return self;
    }
    /// <summary>
    /// Returns self; _Right stays as it was.
    /// </summary>
    internal static unsafe NativeLayouts.Rect2dEqualityAllocator* MoveTreeHeadC(NativeLayouts.Rect2dEqualityAllocator* self, NativeLayouts.ElementSource32A* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self whatever _Al is.
    /// </summary>
    internal static unsafe NativeLayouts.ElementSource32A* SelectTreeNodeAllocatorC(NativeLayouts.ElementSource32A* self, NativeLayouts.ElementSource32A* _Al) {
        return self;
    }
    /// <summary>
    /// Casts a Block32Bytes67 node so its leading 8 bytes act as a link pointer. A null input stays
    /// null.
    /// </summary>
    internal static unsafe NativeLayouts.Block32Bytes67** TreeNodePointerCastD(NativeLayouts.Block32Bytes67* _Pnode) {
        return (NativeLayouts.Block32Bytes67**)_Pnode;
    }
    /// <summary>
    /// Returns the constant 576460752303423487 for any self.
    /// </summary>
    internal static unsafe ulong GetMaxPointerCountVy(NativeLayouts.vy* self) {
        return 576460752303423487ul;
    }
    /// <summary>
    /// Deletes a Block24Bytes632 node without reading the owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeH(NativeLayouts.Block16Unit57* self, NativeLayouts.Block24Bytes632* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Behaves identically to FreeTreeNodeH on the same node type, from a Block16Unit15 owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeI(NativeLayouts.Block16Unit15* self, NativeLayouts.Block24Bytes632* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self.
    /// </summary>
    internal static unsafe NativeLayouts.GridTileEqualityAllocator* CopyTreeHeadD(NativeLayouts.GridTileEqualityAllocator* self) {
        return self;
    }
    /// <summary>
    /// Returns self and leaves the LayerAllocator given as _Right untouched.
    /// </summary>
    internal static unsafe NativeLayouts.GridTileEqualityAllocator* MoveTreeHeadD(NativeLayouts.GridTileEqualityAllocator* self, NativeLayouts.LayerAllocator* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self regardless of _Al.
    /// </summary>
    internal static unsafe NativeLayouts.LayerAllocator* SelectTreeNodeAllocatorD(NativeLayouts.LayerAllocator* self, NativeLayouts.LayerAllocator* _Al) {
        return self;
    }
    /// <summary>
    /// Views the first 8 bytes of a Block24Bytes632 node as a node pointer.
    /// </summary>
    internal static unsafe NativeLayouts.Block24Bytes632** TreeNodePointerCastE(NativeLayouts.Block24Bytes632* _Pnode) {
        return (NativeLayouts.Block24Bytes632**)_Pnode;
    }
    /// <summary>
    /// Copies self's first 8 bytes into result as one long and returns result, so calls can be
    /// chained. No other bytes of either block are read or written.
    /// </summary>
    internal static unsafe NativeLayouts.ayt* CopyPointerValue(NativeLayouts.vz* self, NativeLayouts.ayt* result) {
        *(long*)result = *(long*)self;
        return result;
    }
    /// <summary>
    /// Deletes a Block24Bytes492 node and ignores the owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeJ(NativeLayouts.Block16Unit44* self, NativeLayouts.Block24Bytes492* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.ali* CopyListHeadB(NativeLayouts.ali* self) {
        return self;
    }
    /// <summary>
    /// Has the same release as FreeTreeNodeJ for Block24Bytes492, reached from a Block16Unit02
    /// owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeK(NativeLayouts.Block16Unit02* self, NativeLayouts.Block24Bytes492* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self, so the copy aliases the original.
    /// </summary>
    internal static unsafe NativeLayouts.TextureEqualityAllocator* CopySetHeadB(NativeLayouts.TextureEqualityAllocator* self) {
        return self;
    }
    /// <summary>
    /// Returns self. The DownloadDataOwnerAllocator given as _Right is not touched.
    /// </summary>
    internal static unsafe NativeLayouts.TextureEqualityAllocator* MoveSetHeadB(NativeLayouts.TextureEqualityAllocator* self, NativeLayouts.DownloadDataOwnerAllocator* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self whatever _Al is.
    /// </summary>
    internal static unsafe NativeLayouts.DownloadDataOwnerAllocator* SelectSetNodeAllocatorB(NativeLayouts.DownloadDataOwnerAllocator* self, NativeLayouts.DownloadDataOwnerAllocator* _Al) {
        return self;
    }
    /// <summary>
    /// Casts a Block24Bytes492 node so its first field reads as a node pointer. These are the same
    /// nodes that the iterators below wrap.
    /// </summary>
    internal static unsafe NativeLayouts.Block24Bytes492** SetNodePointerCastB(NativeLayouts.Block24Bytes492* _Pnode) {
        return (NativeLayouts.Block24Bytes492**)_Pnode;
    }
    /// <summary>
    /// Writes zero into the iterator's single 8-byte field, so it refers to no node, and returns
    /// self.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes062* ResetIterator(NativeLayouts.Block8Bytes062* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// The iterator's only state is the node address. _Plist is not stored, so nothing ties the
    /// iterator back to its list.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes062* MakeIterator(NativeLayouts.Block8Bytes062* self, NativeLayouts.Block24Bytes492* _Pnode, NativeLayouts.ayx* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Stores _Pnode exactly as MakeIterator does, but into a Block8Unit02, which is the type that
    /// GetIteratorValueSlot reads back.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Unit02* InitIterator(NativeLayouts.Block8Unit02* self, NativeLayouts.Block24Bytes492* _Pnode, NativeLayouts.ayx* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Reads the stored node pointer and adds 16 bytes, giving the address of the node's value
    /// field as a GSDownloadData pointer slot. For example, a node at address 1000 yields 1016. The
    /// stored pointer must be non-null: after ResetIterator the sum would be 16 rather than null.
    /// </summary>
    internal static unsafe GSC.GSDownloadData** GetIteratorValueSlot(NativeLayouts.Block8Unit02* self) {
        return (GSC.GSDownloadData**)(*(long*)self + 16L);
    }
    /// <summary>
    /// Returns the stored 8-byte value as the node pointer, with no offset added.
    /// </summary>
    internal static unsafe NativeLayouts.Block24Bytes492* GetIteratorNode(NativeLayouts.Block8Bytes92* self) {
        return (NativeLayouts.Block24Bytes492*)(*(long*)self);
    }
    /// <summary>
    /// Copies the first 8 bytes of self into result and returns result.
    /// </summary>
    internal static unsafe NativeLayouts.ResettableHandle* CopyIteratorState(NativeLayouts.SizedBlockA* self, NativeLayouts.ResettableHandle* result) {
        *(long*)result = *(long*)self;
        return result;
    }
    /// <summary>
    /// Returns result without writing to it and without reading self.
    /// </summary>
    internal static unsafe NativeLayouts.ary* ReturnOutputIterator(NativeLayouts.SizedBlockA* self, NativeLayouts.ary* result) {
        return result;
    }
    /// <summary>
    /// Calls tnw with self and the key, and stores the returned pointer as the iterator's only
    /// field. What the iterator refers to is therefore whatever tnw returns.
    /// </summary>
    internal static unsafe NativeLayouts.i* MakeIteratorFromKey(NativeLayouts.SizedBlockA* self, NativeLayouts.i* result, GSC.GSString* _Keyval) {
        *(long*)result = (long)tnw(self, _Keyval);
        return result;
    }
    /// <summary>
    /// Reads the base pointer held in self's first 8 bytes and returns it as a Block80Bytes01
    /// pointer slot at offset 0. The two getters below index from the same base.
    /// </summary>
    internal static unsafe NativeLayouts.Block80Bytes01** GetFirstNodeSlot(NativeLayouts.SizedBlockA* self) {
        return (NativeLayouts.Block80Bytes01**)(*(long*)self);
    }
    /// <summary>
    /// Takes the same base pointer plus 16 bytes, which is the third 8-byte slot. For example, a
    /// base of 1000 gives 1016.
    /// </summary>
    internal static unsafe NativeLayouts.Block80Bytes01** GetSecondNodeSlot(NativeLayouts.SizedBlockA* self) {
        return (NativeLayouts.Block80Bytes01**)(*(long*)self + 16L);
    }
    /// <summary>
    /// Takes the same base pointer plus 8 bytes, the second slot, so a base of 1000 gives 1008. All
    /// three getters require that self's first field has already been set to a valid block.
    /// </summary>
    internal static unsafe NativeLayouts.Block80Bytes01** GetHeadNodeSlot(NativeLayouts.SizedBlockA* self) {
        return (NativeLayouts.Block80Bytes01**)(*(long*)self + 8L);
    }
    /// <summary>
    /// Returns result as given. self is not read.
    /// </summary>
    internal static unsafe NativeLayouts.ary* ReturnOutputIterator2(NativeLayouts.xu* self, NativeLayouts.ary* result) {
        return result;
    }
    /// <summary>
    /// Has an empty body, so nothing is released or changed.
    /// </summary>
    internal static unsafe void DiscardIterator(NativeLayouts.xu* self, NativeLayouts.ary* unused) {
    }
    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.all* CopyListHeadC(NativeLayouts.all* self) {
        return self;
    }
    /// <summary>
    /// Has an empty body; the assignment leaves both blocks exactly as they were.
    /// </summary>
    internal static unsafe void NoOpSetAssign(NativeLayouts.alm* self, NativeLayouts.SizedBlockB* unused) {
    }
    /// <summary>
    /// Deletes a Block80Bytes01 node. The alm owner is not read.
    /// </summary>
    internal static unsafe void FreeTreeNodeL(NativeLayouts.alm* self, NativeLayouts.Block80Bytes01* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self, so the copy aliases the original.
    /// </summary>
    internal static unsafe NativeLayouts.SizedBlockB* CopySetHeadC(NativeLayouts.SizedBlockB* self) {
        return self;
    }
    /// <summary>
    /// Returns self and leaves _Right untouched.
    /// </summary>
    internal static unsafe NativeLayouts.SizedBlockB* MoveSetHeadC(NativeLayouts.SizedBlockB* self, NativeLayouts.SlotAllocatorFifteen* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self whatever _Al is.
    /// </summary>
    internal static unsafe NativeLayouts.SlotAllocatorFifteen* SelectSetNodeAllocatorC(NativeLayouts.SlotAllocatorFifteen* self, NativeLayouts.SlotAllocatorFifteen* _Al) {
        return self;
    }
    /// <summary>
    /// Wraps a Block80Bytes01 node. The node address is the iterator's whole state, and _Plist is
    /// not recorded.
    /// </summary>
    internal static unsafe NativeLayouts.i* MakeTreeIterator(NativeLayouts.i* self, NativeLayouts.Block80Bytes01* _Pnode, NativeLayouts.Block16Bytes01* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Offsets the stored node pointer by 32 bytes and reinterprets the result as StringStorage.
    /// For example, a node at 1000 gives 1032. The stored pointer must be non-null.
    /// </summary>
    internal static unsafe NativeLayouts.StringStorage* GetIteratorEndSlot(NativeLayouts.i* self) {
        return (NativeLayouts.StringStorage*)(*(long*)self + 32L);
    }
    /// <summary>
    /// Returns the stored 8 bytes as a Block80Bytes01 pointer, unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.Block80Bytes01* GetNodeFromIterator(NativeLayouts.Block8Bytes052* self) {
        return (NativeLayouts.Block80Bytes01*)(*(long*)self);
    }
    /// <summary>
    /// Deletes a Block24Bytes502 node without consulting the owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeM(NativeLayouts.Block16Unit45* self, NativeLayouts.Block24Bytes502* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Has the same effect as FreeTreeNodeM, from a Block16Unit03 owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeN(NativeLayouts.Block16Unit03* self, NativeLayouts.Block24Bytes502* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self.
    /// </summary>
    internal static unsafe NativeLayouts.ScalarTagAllocator* CopyListHeadD(NativeLayouts.ScalarTagAllocator* self) {
        return self;
    }
    /// <summary>
    /// Returns self; _Right is not modified.
    /// </summary>
    internal static unsafe NativeLayouts.ScalarTagAllocator* MoveListHeadD(NativeLayouts.ScalarTagAllocator* self, NativeLayouts.SlotAllocatorOne* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self regardless of _Al.
    /// </summary>
    internal static unsafe NativeLayouts.SlotAllocatorOne* SelectListNodeAllocatorD(NativeLayouts.SlotAllocatorOne* self, NativeLayouts.SlotAllocatorOne* _Al) {
        return self;
    }
    /// <summary>
    /// Lets the leading 8 bytes of a Block24Bytes502 node be followed as a link.
    /// </summary>
    internal static unsafe NativeLayouts.Block24Bytes502** ListNodePointerCastA(NativeLayouts.Block24Bytes502* _Pnode) {
        return (NativeLayouts.Block24Bytes502**)_Pnode;
    }
    /// <summary>
    /// Deletes a 56-byte-family node, Block56BytesUnsafe82, and ignores the owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeO(NativeLayouts.Block16Unit34* self, NativeLayouts.Block56BytesUnsafe82* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.FeatureAllocator2* CopyTreeHeadE(NativeLayouts.FeatureAllocator2* self) {
        return self;
    }
    /// <summary>
    /// Returns self and leaves _Right as it was.
    /// </summary>
    internal static unsafe NativeLayouts.FeatureAllocator2* MoveTreeHeadE(NativeLayouts.FeatureAllocator2* self, NativeLayouts.SlotAllocatorTwo* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self whatever _Al is.
    /// </summary>
    internal static unsafe NativeLayouts.SlotAllocatorTwo* SelectTreeNodeAllocatorE(NativeLayouts.SlotAllocatorTwo* self, NativeLayouts.SlotAllocatorTwo* _Al) {
        return self;
    }
    /// <summary>
    /// Casts a Block56BytesUnsafe82 node so that its first field reads as a node pointer.
    /// </summary>
    internal static unsafe NativeLayouts.Block56BytesUnsafe82** TreeNodePointerCastF(NativeLayouts.Block56BytesUnsafe82* _Pnode) {
        return (NativeLayouts.Block56BytesUnsafe82**)_Pnode;
    }
    /// <summary>
    /// Deletes a Block368BytesUnsafe62 node. The size of the node makes no difference to how it is
    /// freed here.
    /// </summary>
    internal static unsafe void FreeTreeNodeP(NativeLayouts.Block16Unit14* self, NativeLayouts.Block368BytesUnsafe62* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self.
    /// </summary>
    internal static unsafe NativeLayouts.AllocatorHandle* CopyListHeadE(NativeLayouts.AllocatorHandle* self) {
        return self;
    }
    /// <summary>
    /// Returns self; _Right is untouched.
    /// </summary>
    internal static unsafe NativeLayouts.AllocatorHandle* MoveListHeadE(NativeLayouts.AllocatorHandle* self, NativeLayouts.SlotAllocatorThree* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self regardless of _Al.
    /// </summary>
    internal static unsafe NativeLayouts.SlotAllocatorThree* SelectListNodeAllocatorE(NativeLayouts.SlotAllocatorThree* self, NativeLayouts.SlotAllocatorThree* _Al) {
        return self;
    }
    /// <summary>
    /// Views the first 8 bytes of a Block368BytesUnsafe62 node as a link pointer.
    /// </summary>
    internal static unsafe NativeLayouts.Block368BytesUnsafe62** ListNodePointerCastB(NativeLayouts.Block368BytesUnsafe62* _Pnode) {
        return (NativeLayouts.Block368BytesUnsafe62**)_Pnode;
    }
    /// <summary>
    /// Deletes a Block24Bytes512 node.
    /// </summary>
    internal static unsafe void FreeTreeNodeQ(NativeLayouts.Block16Unit46* self, NativeLayouts.Block24Bytes512* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Has the same release as FreeTreeNodeQ, reached from a Block16Unit04 owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeR(NativeLayouts.Block16Unit04* self, NativeLayouts.Block24Bytes512* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.ListCursor* CopyTreeHeadF(NativeLayouts.ListCursor* self) {
        return self;
    }
    /// <summary>
    /// Returns self and does not read _Right.
    /// </summary>
    internal static unsafe NativeLayouts.ListCursor* MoveTreeHeadF(NativeLayouts.ListCursor* self, NativeLayouts.SlotAllocatorFour* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self whatever _Al is.
    /// </summary>
    internal static unsafe NativeLayouts.SlotAllocatorFour* SelectTreeNodeAllocatorF(NativeLayouts.SlotAllocatorFour* self, NativeLayouts.SlotAllocatorFour* _Al) {
        return self;
    }
    /// <summary>
    /// Casts a Block24Bytes512 node so its leading field is usable as a node pointer.
    /// </summary>
    internal static unsafe NativeLayouts.Block24Bytes512** TreeNodePointerCastG(NativeLayouts.Block24Bytes512* _Pnode) {
        return (NativeLayouts.Block24Bytes512**)_Pnode;
    }
    /// <summary>
    /// Deletes a Block24Bytes83 node and ignores the owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeS(NativeLayouts.Block16Unit77* self, NativeLayouts.Block24Bytes83* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Behaves identically to FreeTreeNodeS, from a Block16Unit35 owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeT(NativeLayouts.Block16Unit35* self, NativeLayouts.Block24Bytes83* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self.
    /// </summary>
    internal static unsafe NativeLayouts.GeometryAllocator3* CopyTreeHeadG(NativeLayouts.GeometryAllocator3* self) {
        return self;
    }
    /// <summary>
    /// Returns self; _Right is left unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.GeometryAllocator3* MoveTreeHeadG(NativeLayouts.GeometryAllocator3* self, NativeLayouts.SlotAllocatorFive* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self regardless of _Al.
    /// </summary>
    internal static unsafe NativeLayouts.SlotAllocatorFive* SelectTreeNodeAllocatorG(NativeLayouts.SlotAllocatorFive* self, NativeLayouts.SlotAllocatorFive* _Al) {
        return self;
    }
    /// <summary>
    /// Views a Block24Bytes83 node's first 8 bytes as a link.
    /// </summary>
    internal static unsafe NativeLayouts.Block24Bytes83** TreeNodePointerCastH(NativeLayouts.Block24Bytes83* _Pnode) {
        return (NativeLayouts.Block24Bytes83**)_Pnode;
    }
    /// <summary>
    /// Deletes a Block24Bytes69 node.
    /// </summary>
    internal static unsafe void FreeTreeNodeU(NativeLayouts.Block16Unit63* self, NativeLayouts.Block24Bytes69* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Has the same effect as FreeTreeNodeU, from a Block16Unit21 owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeV(NativeLayouts.Block16Unit21* self, NativeLayouts.Block24Bytes69* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.FrameAnimationAllocator2* CopyListHeadF(NativeLayouts.FrameAnimationAllocator2* self) {
        return self;
    }
    /// <summary>
    /// Returns self and leaves _Right untouched.
    /// </summary>
    internal static unsafe NativeLayouts.FrameAnimationAllocator2* MoveListHeadF(NativeLayouts.FrameAnimationAllocator2* self, NativeLayouts.SlotAllocatorSix* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self whatever _Al is.
    /// </summary>
    internal static unsafe NativeLayouts.SlotAllocatorSix* SelectListNodeAllocatorF(NativeLayouts.SlotAllocatorSix* self, NativeLayouts.SlotAllocatorSix* _Al) {
        return self;
    }
    /// <summary>
    /// Casts a Block24Bytes69 node so that its first field can be read as a node pointer.
    /// </summary>
    internal static unsafe NativeLayouts.Block24Bytes69** ListNodePointerCastC(NativeLayouts.Block24Bytes69* _Pnode) {
        return (NativeLayouts.Block24Bytes69**)_Pnode;
    }
    /// <summary>
    /// Deletes a Block24Bytes76 node and does not consult the owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeW(NativeLayouts.Block16Unit70* self, NativeLayouts.Block24Bytes76* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Has the same release as FreeTreeNodeW, from a Block16Unit28 owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeX(NativeLayouts.Block16Unit28* self, NativeLayouts.Block24Bytes76* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self.
    /// </summary>
    internal static unsafe NativeLayouts.GeoEntityAllocator3* CopyListHeadG(NativeLayouts.GeoEntityAllocator3* self) {
        return self;
    }
    /// <summary>
    /// Returns self; _Right is not touched.
    /// </summary>
    internal static unsafe NativeLayouts.GeoEntityAllocator3* MoveListHeadG(NativeLayouts.GeoEntityAllocator3* self, NativeLayouts.SlotAllocatorSeven* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self regardless of _Al.
    /// </summary>
    internal static unsafe NativeLayouts.SlotAllocatorSeven* SelectListNodeAllocatorG(NativeLayouts.SlotAllocatorSeven* self, NativeLayouts.SlotAllocatorSeven* _Al) {
        return self;
    }
    /// <summary>
    /// Lets the first 8 bytes of a Block24Bytes76 node serve as a link pointer.
    /// </summary>
    internal static unsafe NativeLayouts.Block24Bytes76** ListNodePointerCastD(NativeLayouts.Block24Bytes76* _Pnode) {
        return (NativeLayouts.Block24Bytes76**)_Pnode;
    }
    /// <summary>
    /// Deletes a Block24Bytes80 node.
    /// </summary>
    internal static unsafe void FreeTreeNodeY(NativeLayouts.Block16Unit74* self, NativeLayouts.Block24Bytes80* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Behaves identically to FreeTreeNodeY, from a Block16Unit32 owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeZ(NativeLayouts.Block16Unit32* self, NativeLayouts.Block24Bytes80* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.PowerLineNodeAllocator* CopyTreeHeadH(NativeLayouts.PowerLineNodeAllocator* self) {
        return self;
    }
    /// <summary>
    /// Returns self and leaves _Right as it was.
    /// </summary>
    internal static unsafe NativeLayouts.PowerLineNodeAllocator* MoveTreeHeadH(NativeLayouts.PowerLineNodeAllocator* self, NativeLayouts.SlotAllocatorEight* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self whatever _Al is.
    /// </summary>
    internal static unsafe NativeLayouts.SlotAllocatorEight* SelectTreeNodeAllocatorH(NativeLayouts.SlotAllocatorEight* self, NativeLayouts.SlotAllocatorEight* _Al) {
        return self;
    }
    /// <summary>
    /// Views the leading field of a Block24Bytes80 node as a node pointer.
    /// </summary>
    internal static unsafe NativeLayouts.Block24Bytes80** TreeNodePointerCastI(NativeLayouts.Block24Bytes80* _Pnode) {
        return (NativeLayouts.Block24Bytes80**)_Pnode;
    }
    /// <summary>
    /// Copies one 8-byte value from self into result and returns result, so the two iterators then
    /// hold the same position.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes01* CopyIteratorStateB(NativeLayouts.wi* self, NativeLayouts.Block8Bytes01* result) {
        *(long*)result = *(long*)self;
        return result;
    }
    /// <summary>
    /// Returns result untouched. self is not read.
    /// </summary>
    internal static unsafe NativeLayouts.ary* ReturnOutputIterator3(NativeLayouts.wi* self, NativeLayouts.ary* result) {
        return result;
    }
    /// <summary>
    /// Returns result as passed in; nothing is written.
    /// </summary>
    internal static unsafe NativeLayouts.ary* ReturnOutputIterator4(NativeLayouts.yd* self, NativeLayouts.ary* result) {
        return result;
    }
    /// <summary>
    /// Has an empty body and leaves both arguments unchanged.
    /// </summary>
    internal static unsafe void DiscardIteratorB(NativeLayouts.yd* self, NativeLayouts.ary* unused) {
    }
    /// <summary>
    /// Has an empty body, so the assignment changes nothing in self or the argument.
    /// </summary>
    internal static unsafe void NoOpSetAssignB(NativeLayouts.amv* self, NativeLayouts.ElementSource112A* unused) {
    }
    /// <summary>
    /// Deletes a 112-byte-family node, Block112Bytes01. The amv owner is not read.
    /// </summary>
    internal static unsafe void FreeTreeNodeAa(NativeLayouts.amv* self, NativeLayouts.Block112Bytes01* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self, so the copy aliases the original.
    /// </summary>
    internal static unsafe NativeLayouts.ElementSource112A* CopySetHeadD(NativeLayouts.ElementSource112A* self) {
        return self;
    }
    /// <summary>
    /// Returns self; _Right is not modified.
    /// </summary>
    internal static unsafe NativeLayouts.ElementSource112A* MoveSetHeadD(NativeLayouts.ElementSource112A* self, NativeLayouts.SlotAllocatorSixteen* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self regardless of _Al.
    /// </summary>
    internal static unsafe NativeLayouts.SlotAllocatorSixteen* SelectSetNodeAllocatorD(NativeLayouts.SlotAllocatorSixteen* self, NativeLayouts.SlotAllocatorSixteen* _Al) {
        return self;
    }
    /// <summary>
    /// Deletes a Block24Bytes522 node and ignores the owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeAb(NativeLayouts.Block16Unit47* self, NativeLayouts.Block24Bytes522* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Has the same effect as FreeTreeNodeAb, from a Block16Unit05 owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeAc(NativeLayouts.Block16Unit05* self, NativeLayouts.Block24Bytes522* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.PowerLineLinkAllocator* CopyTreeHeadI(NativeLayouts.PowerLineLinkAllocator* self) {
        return self;
    }
    /// <summary>
    /// Returns self and leaves _Right untouched.
    /// </summary>
    internal static unsafe NativeLayouts.PowerLineLinkAllocator* MoveTreeHeadI(NativeLayouts.PowerLineLinkAllocator* self, NativeLayouts.SlotAllocatorNine* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self whatever _Al is.
    /// </summary>
    internal static unsafe NativeLayouts.SlotAllocatorNine* SelectTreeNodeAllocatorI(NativeLayouts.SlotAllocatorNine* self, NativeLayouts.SlotAllocatorNine* _Al) {
        return self;
    }
    /// <summary>
    /// Casts a Block24Bytes522 node so its first 8 bytes act as a link pointer.
    /// </summary>
    internal static unsafe NativeLayouts.Block24Bytes522** TreeNodePointerCastJ(NativeLayouts.Block24Bytes522* _Pnode) {
        return (NativeLayouts.Block24Bytes522**)_Pnode;
    }
    /// <summary>
    /// Stores the Block24Bytes522 node address as the iterator's only field. _Plist is not kept.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes09* MakeTreeIteratorB(NativeLayouts.Block8Bytes09* self, NativeLayouts.Block24Bytes522* _Pnode, NativeLayouts.bar* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Writes the same node address as MakeTreeIteratorB, into a Block8Unit05 instead.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Unit05* MakeTreeIteratorC(NativeLayouts.Block8Unit05* self, NativeLayouts.Block24Bytes522* _Pnode, NativeLayouts.bar* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Deletes a Block24Bytes81 node.
    /// </summary>
    internal static unsafe void FreeTreeNodeAd(NativeLayouts.Block16Unit75* self, NativeLayouts.Block24Bytes81* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Behaves identically to FreeTreeNodeAd, from a Block16Unit33 owner.
    /// </summary>
    internal static unsafe void FreeTreeNodeAe(NativeLayouts.Block16Unit33* self, NativeLayouts.Block24Bytes81* _Pnode) => delete((void*)_Pnode);
    /// <summary>
    /// Returns self.
    /// </summary>
    internal static unsafe NativeLayouts.DequeCursor* CopyListHeadH(NativeLayouts.DequeCursor* self) {
        return self;
    }
    /// <summary>
    /// Returns self; _Right is left as it was.
    /// </summary>
    internal static unsafe NativeLayouts.DequeCursor* MoveListHeadH(NativeLayouts.DequeCursor* self, NativeLayouts.SlotAllocatorTen* _Right) {
        return self;
    }
    /// <summary>
    /// Returns self regardless of _Al.
    /// </summary>
    internal static unsafe NativeLayouts.SlotAllocatorTen* SelectListNodeAllocatorH(NativeLayouts.SlotAllocatorTen* self, NativeLayouts.SlotAllocatorTen* _Al) {
        return self;
    }
    /// <summary>
    /// Views a Block24Bytes81 node's leading field as a node pointer.
    /// </summary>
    internal static unsafe NativeLayouts.Block24Bytes81** ListNodePointerCastE(NativeLayouts.Block24Bytes81* _Pnode) {
        return (NativeLayouts.Block24Bytes81**)_Pnode;
    }
    /// <summary>
    /// Records only the Block96BytesUnsafe79 node address. The list pointer does not affect the
    /// result.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes362* MakeIteratorA(NativeLayouts.Block8Bytes362* self, NativeLayouts.Block96BytesUnsafe79* _Pnode, NativeLayouts.anj* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Stores the same node address as MakeIteratorA, into the Block8Unit32 form.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Unit32* MakeIteratorB(NativeLayouts.Block8Unit32* self, NativeLayouts.Block96BytesUnsafe79* _Pnode, NativeLayouts.anj* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// A vector iterator here is just the element address. _Pvector is not stored, so the iterator
    /// carries no bounds of its own.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes51* MakeVectorIteratorA(NativeLayouts.Block8Bytes51* self, byte* _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Stores the ushort element address as the iterator's only state.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes53* MakeVectorIteratorB(NativeLayouts.Block8Bytes53* self, ushort* _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Wraps a Block32Bytes68 node by its address alone.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes252* MakeIteratorC(NativeLayouts.Block8Bytes252* self, NativeLayouts.Block32Bytes68* _Pnode, NativeLayouts.anv* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Stores the same node address as MakeIteratorC, into a Block8Unit21.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Unit21* MakeIteratorD(NativeLayouts.Block8Unit21* self, NativeLayouts.Block32Bytes68* _Pnode, NativeLayouts.anv* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Records the GSGridLevelInfo element address; the container is not kept.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes262* MakeVectorIteratorC(NativeLayouts.Block8Bytes262* self, GSC.GSGridLevelInfo* _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Stores a Block24Bytes61 node address and ignores _Plist.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes182* MakeIteratorE(NativeLayouts.Block8Bytes182* self, NativeLayouts.Block24Bytes61* _Pnode, NativeLayouts.aod* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Stores the same node address as MakeIteratorE, in the Block8Unit14 form.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Unit14* MakeIteratorF(NativeLayouts.Block8Unit14* self, NativeLayouts.Block24Bytes61* _Pnode, NativeLayouts.aod* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Holds a GSString element pointer as its whole state.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes442* MakeVectorIteratorD(NativeLayouts.Block8Bytes442* self, GSC.GSString* _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Records the GSVec4f element address.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes48* MakeVectorIteratorE(NativeLayouts.Block8Bytes48* self, GSC.GSVec4f* _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Stores a Block24Bytes64 node address.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes21* MakeIteratorG(NativeLayouts.Block8Bytes21* self, NativeLayouts.Block24Bytes64* _Pnode, NativeLayouts.aoq* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Stores the same node address as MakeIteratorG, into a Block8Unit17.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Unit17* MakeIteratorH(NativeLayouts.Block8Unit17* self, NativeLayouts.Block24Bytes64* _Pnode, NativeLayouts.aoq* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Wraps a Block24Bytes65 node by its address.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes22* MakeIteratorI(NativeLayouts.Block8Bytes22* self, NativeLayouts.Block24Bytes65* _Pnode, NativeLayouts.aou* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Stores the same node address as MakeIteratorI, in the Block8Unit18 form.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Unit18* MakeIteratorJ(NativeLayouts.Block8Unit18* self, NativeLayouts.Block24Bytes65* _Pnode, NativeLayouts.aou* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Records a pointer into an array of GSRawDataCache pointers.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes37* MakeVectorIteratorF(NativeLayouts.Block8Bytes37* self, GSC.GSRawDataCache** _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Holds the GSFieldAttr element address.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes18* MakeVectorIteratorG(NativeLayouts.Block8Bytes18* self, GSC.GSFieldAttr* _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Stores a Block24Bytes77 node address; _Plist has no effect.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes34* MakeIteratorK(NativeLayouts.Block8Bytes34* self, NativeLayouts.Block24Bytes77* _Pnode, NativeLayouts.apd* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Stores the same node address as MakeIteratorK, into a Block8Unit30.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Unit30* MakeIteratorL(NativeLayouts.Block8Unit30* self, NativeLayouts.Block24Bytes77* _Pnode, NativeLayouts.apd* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Records a pointer into an array of byte pointers.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes50* MakeVectorIteratorH(NativeLayouts.Block8Bytes50* self, byte** _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Holds a GSFieldDef element address.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes172* MakeVectorIteratorI(NativeLayouts.Block8Bytes172* self, GSC.GSFieldAttr.GSFieldDef* _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Records a slot address within a GSFeature pointer array.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes16* MakeVectorIteratorJ(NativeLayouts.Block8Bytes16* self, GSC.GSFeature** _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Stores a Block24Bytes54 node address.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes11* MakeIteratorM(NativeLayouts.Block8Bytes11* self, NativeLayouts.Block24Bytes54* _Pnode, NativeLayouts.apu* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Stores the same node address as MakeIteratorM, in the Block8Unit07 form.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Unit07* MakeIteratorN(NativeLayouts.Block8Unit07* self, NativeLayouts.Block24Bytes54* _Pnode, NativeLayouts.apu* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Records a slot address within a GSSimpleMesh pointer array.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes432* MakeVectorIteratorK(NativeLayouts.Block8Bytes432* self, GSC.GSSimpleMesh** _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Holds a slot address within a GSMaterial pointer array.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes322* MakeVectorIteratorL(NativeLayouts.Block8Bytes322* self, GSC.GSMaterial** _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Records a slot address within a GSGeometry pointer array.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes25* MakeVectorIteratorM(NativeLayouts.Block8Bytes25* self, GSC.GSGeometry** _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Holds a GSRoutePoint element address.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes402* MakeVectorIteratorN(NativeLayouts.Block8Bytes402* self, GSC.GSRoutePoint* _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Wraps a Block24Bytes602 node by its address alone.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes17* MakeIteratorO(NativeLayouts.Block8Bytes17* self, NativeLayouts.Block24Bytes602* _Pnode, NativeLayouts.aqs* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Stores the same node address as MakeIteratorO, into a Block8Unit13.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Unit13* MakeIteratorP(NativeLayouts.Block8Unit13* self, NativeLayouts.Block24Bytes602* _Pnode, NativeLayouts.aqs* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Records a slot address within a GSSFrameAnimationFrag pointer array.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes412* MakeVectorIteratorO(NativeLayouts.Block8Bytes412* self, GSC.GSSFrameAnimationFrag** _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Stores a Block48Bytes78 node address.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes35* MakeIteratorQ(NativeLayouts.Block8Bytes35* self, NativeLayouts.Block48Bytes78* _Pnode, NativeLayouts.ara* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Stores the same node address as MakeIteratorQ, in the Block8Unit31 form.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Unit31* MakeIteratorR(NativeLayouts.Block8Unit31* self, NativeLayouts.Block48Bytes78* _Pnode, NativeLayouts.ara* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Wraps a Block72BytesUnsafe75 node. _Plist is not recorded.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes32* MakeIteratorS(NativeLayouts.Block8Bytes32* self, NativeLayouts.Block72BytesUnsafe75* _Pnode, NativeLayouts.are* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Stores the same node address as MakeIteratorS, into a Block8Unit28.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Unit28* MakeIteratorT(NativeLayouts.Block8Unit28* self, NativeLayouts.Block72BytesUnsafe75* _Pnode, NativeLayouts.are* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Records a slot address within a GSGeoEntity pointer array.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes212* MakeVectorIteratorP(NativeLayouts.Block8Bytes212* self, GSC.GSGeoEntity** _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Holds a slot address within a GSGeoPowerLineNode pointer array.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes242* MakeVectorIteratorQ(NativeLayouts.Block8Bytes242* self, GSC.GSGeoPowerLineNode** _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Records a slot address within a GSGeoPowerLineLink pointer array.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes232* MakeVectorIteratorR(NativeLayouts.Block8Bytes232* self, GSC.GSGeoPowerLineLink** _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Stores a Block24Bytes66 node address.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes23* MakeIteratorU(NativeLayouts.Block8Bytes23* self, NativeLayouts.Block24Bytes66* _Pnode, NativeLayouts.ars* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Stores the same node address as MakeIteratorU, in the Block8Unit19 form.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Unit19* MakeIteratorV(NativeLayouts.Block8Unit19* self, NativeLayouts.Block24Bytes66* _Pnode, NativeLayouts.ars* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Records a slot address within a GSTextureManager pointer array.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes462* MakeVectorIteratorS(NativeLayouts.Block8Bytes462* self, GSC.GSTextureManager** _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Wraps a Block24Bytes89 node by its address.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes46* MakeIteratorW(NativeLayouts.Block8Bytes46* self, NativeLayouts.Block24Bytes89* _Pnode, NativeLayouts.aso* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Stores the same node address as MakeIteratorW, into a Block8Bytes03.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes03* MakeIteratorX(NativeLayouts.Block8Bytes03* self, NativeLayouts.Block24Bytes89* _Pnode, NativeLayouts.aso* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Records a slot address within a GSIndexPackage pointer array.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes282* MakeVectorIteratorT(NativeLayouts.Block8Bytes282* self, GSC.GSIndexPackage** _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Holds a slot address within a GSRenderElement pointer array.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes392* MakeVectorIteratorU(NativeLayouts.Block8Bytes392* self, GSC.GSRenderElement** _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Stores a Block32Bytes85 node address and ignores _Plist.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes42* MakeIteratorY(NativeLayouts.Block8Bytes42* self, NativeLayouts.Block32Bytes85* _Pnode, NativeLayouts.atb* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Stores the same node address as MakeIteratorY, in the Block8Unit38 form.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Unit38* MakeIteratorZ(NativeLayouts.Block8Unit38* self, NativeLayouts.Block32Bytes85* _Pnode, NativeLayouts.atb* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Records a slot address within a GSImageData pointer array.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes27* MakeVectorIteratorV(NativeLayouts.Block8Bytes27* self, GSC.GSImageData** _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Holds a slot address within a GSMipmapImageData pointer array.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes332* MakeVectorIteratorW(NativeLayouts.Block8Bytes332* self, GSC.GSMipmapImageData** _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Records a uint element address; the container is not kept.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes52* MakeVectorIteratorX(NativeLayouts.Block8Bytes52* self, uint* _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
    /// <summary>
    /// Holds a slot address within a GSFontItem pointer array and returns self, like every other
    /// iterator maker here.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes192* MakeVectorIteratorY(NativeLayouts.Block8Bytes192* self, GSC.GSFontItem** _Parg, NativeLayouts._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }
}

// Stand-in for the native engine: the container helpers that the Module1 layout functions call.
// A node is bought as zeroed memory with its two links in its first 16 bytes; an iterator reset
// clears its node slot; a copy constructor copies the value or the registered state. ItemAt is
// the look-up by index that the areas' lists of objects share.
using System;
using System.Collections.Generic;
using GSC;
using NativeLayouts;

internal partial class Module1
{
    /// <summary>The list's item at index, or null for an index out of range.</summary>
    internal static unsafe void* ItemAt(List<IntPtr> list, int index)
    {
        return index >= 0 && index < list.Count ? (void*)list[index] : null;
    }

    private static unsafe T* BuyNode<T>(ulong next, ulong prev) where T : unmanaged
    {
        T* node = (T*)@new((ulong)sizeof(T));
        ((ulong*)node)[0] = next;
        ((ulong*)node)[1] = prev;
        return node;
    }

    internal static unsafe Block24Bytes482* tyt(Block16Unit01* a, ulong next, ulong prev) { return BuyNode<Block24Bytes482>(next, prev); }
    internal static unsafe Block24Bytes90* tyo(Block16Unit42* a, ulong next, ulong prev) { return BuyNode<Block24Bytes90>(next, prev); }
    internal static unsafe Block24Bytes88* tym(Block16Unit40* a, ulong next, ulong prev) { return BuyNode<Block24Bytes88>(next, prev); }
    internal static unsafe Block24Bytes86* tyh(Block16Unit38* a, ulong next, ulong prev) { return BuyNode<Block24Bytes86>(next, prev); }
    internal static unsafe Block24Bytes87* tyf(Block16Unit39* a, ulong next, ulong prev) { return BuyNode<Block24Bytes87>(next, prev); }
    internal static unsafe Block24Bytes74* tyd(Block16Unit26* a, ulong next, ulong prev) { return BuyNode<Block24Bytes74>(next, prev); }
    internal static unsafe Block24Bytes73* tyb(Block16Unit25* a, ulong next, ulong prev) { return BuyNode<Block24Bytes73>(next, prev); }
    internal static unsafe Block24Bytes71* txz(Block16Unit23* a, ulong next, ulong prev) { return BuyNode<Block24Bytes71>(next, prev); }
    internal static unsafe Block24Bytes72* txx(Block16Unit24* a, ulong next, ulong prev) { return BuyNode<Block24Bytes72>(next, prev); }
    internal static unsafe Block24Bytes56* txv(Block16Unit08* a, ulong next, ulong prev) { return BuyNode<Block24Bytes56>(next, prev); }
    internal static unsafe Block24Bytes84* txs(Block16Unit36* a, ulong next, ulong prev) { return BuyNode<Block24Bytes84>(next, prev); }
    internal static unsafe Block24Bytes532* txp(Block16Unit06* a, ulong next, ulong prev) { return BuyNode<Block24Bytes532>(next, prev); }
    internal static unsafe Block24Bytes70* txn(Block16Unit22* a, ulong next, ulong prev) { return BuyNode<Block24Bytes70>(next, prev); }
    internal static unsafe Block24Bytes572* txl(Block16Unit09* a, ulong next, ulong prev) { return BuyNode<Block24Bytes572>(next, prev); }
    internal static unsafe Block24Bytes582* txa(Block16Unit10* a, ulong next, ulong prev) { return BuyNode<Block24Bytes582>(next, prev); }
    internal static unsafe Block32Bytes85* twt(Block16Unit37* a, ulong next, ulong prev) { return BuyNode<Block32Bytes85>(next, prev); }
    internal static unsafe Block24Bytes89* twp(Block16Unit41* a, ulong next, ulong prev) { return BuyNode<Block24Bytes89>(next, prev); }
    internal static unsafe Block24Bytes66* tvt(Block16Unit18* a, ulong next, ulong prev) { return BuyNode<Block24Bytes66>(next, prev); }
    internal static unsafe Block72BytesUnsafe75* tvp(Block16Unit27* a, ulong next, ulong prev) { return BuyNode<Block72BytesUnsafe75>(next, prev); }
    internal static unsafe Block48Bytes78* tvn(Block16Unit30* a, ulong next, ulong prev) { return BuyNode<Block48Bytes78>(next, prev); }
    internal static unsafe Block24Bytes602* tvj(Block16Unit12* a, ulong next, ulong prev) { return BuyNode<Block24Bytes602>(next, prev); }
    internal static unsafe Block24Bytes54* tvd(Block16Unit07* a, ulong next, ulong prev) { return BuyNode<Block24Bytes54>(next, prev); }
    internal static unsafe Block24Bytes77* tuy(Block16Unit29* a, ulong next, ulong prev) { return BuyNode<Block24Bytes77>(next, prev); }
    internal static unsafe Block24Bytes65* tuv(Block16Unit17* a, ulong next, ulong prev) { return BuyNode<Block24Bytes65>(next, prev); }
    internal static unsafe Block24Bytes64* tut(Block16Unit16* a, ulong next, ulong prev) { return BuyNode<Block24Bytes64>(next, prev); }
    internal static unsafe Block24Bytes61* tup(Block16Unit13* a, ulong next, ulong prev) { return BuyNode<Block24Bytes61>(next, prev); }
    internal static unsafe Block32Bytes68* tum(Block16Unit20* a, ulong next, ulong prev) { return BuyNode<Block32Bytes68>(next, prev); }
    internal static unsafe Block96BytesUnsafe79* tui(Block16Unit31* a, ulong next, ulong prev) { return BuyNode<Block96BytesUnsafe79>(next, prev); }

    internal static unsafe void uex(Block8Bytes092* p) { *(long*)p = 0; }
    internal static unsafe void uez(Block8Bytes06* p) { *(long*)p = 0; }
    internal static unsafe void ufb(Block8Bytes102* p) { *(long*)p = 0; }
    internal static unsafe void ufd(Block8Bytes082* p) { *(long*)p = 0; }
    internal static unsafe void uff(Block8Bytes072* p) { *(long*)p = 0; }
    internal static unsafe void xho(Block8Bytes052* p) { *(long*)p = 0; }

    internal static unsafe void ziv(GSString* _Ptr, GSString* _V0) { NativeObjects.CopyState(_Ptr, _V0); }

    internal static unsafe void zzo(GSFieldAttr.GSFieldDef* _Ptr, GSFieldAttr.GSFieldDef* _V0) { NativeObjects.CopyState(_Ptr, _V0); }

    internal static unsafe void abrs(GSVec4f* _Ptr, GSVec4f* _V0) { *_Ptr = *_V0; }

    internal static unsafe void zjz(GSVec3d* _Ptr, GSVec3d* _V0) { *_Ptr = *_V0; }

    /// <summary>A point needs no teardown.</summary>
    internal static unsafe void zjd(GSPoint2d* _Ptr) { }

    internal static unsafe void acex(GSHttpDownloadItem* _Ptr) { NativeObjects.Drop(_Ptr); }

    internal static unsafe void pah(SharedBlockBase* block, bool destroy, ulong size) { NativeObjects.Drop(block); }

    /// <summary>Clears a font item range.</summary>
    internal static unsafe void rbm(FontItemRange* range) { *range = default(FontItemRange); }

    internal static unsafe void twy(FontItemRange* a, FontItemRange* _Right) { *a = *_Right; }

    /// <summary>Finds a key in a map whose head node is in its first 8 bytes: the stand-in's maps hold
    /// no keys, so the search ends at the head.</summary>
    internal static unsafe void* tnw(SizedBlockA* self, GSString* _Keyval) { return *(void**)self; }
}

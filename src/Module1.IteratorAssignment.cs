/*
 * Provides pointer-level helpers over native memory layouts. The helpers fall into five groups:
 * iterator setters that store a node or element address into an iterator's first eight bytes,
 * per-element-type Allocate routines with overflow guards, Max functions returning the same count
 * limits, Deallocate wrappers that pass a pointer to delete, and identity or assignment stubs over
 * allocator handles. Data moves only as raw addresses: a caller passes a pointer, and the helper
 * writes it, returns it or reinterprets it. None of these methods reads or writes a field of
 * Module1, so they work only on their arguments and can be called in any order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{


	/// <summary>
	/// Writes the node address as a 64-bit value into the first eight bytes of iterator and returns
	/// iterator, so a call can be used as an expression. _Plist is taken but never read, so nothing
	/// checks that the node belongs to that list.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes15* AssignIteratorAfw(NativeLayouts.Block8Bytes15* iterator, NativeLayouts.Block24Bytes582* _Pnode, NativeLayouts.atv* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		// The caller's own pointer comes back, so the write above is visible through it and no
		// copy of the iterator is made.
		return iterator;
	}

	/// <summary>
	/// Takes the same node and list types as AssignIteratorAfw but fills a different iterator
	/// layout. The stored value is identical: a node pointer p leaves p in bytes 0 to 7.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit11* AssignIteratorBj(NativeLayouts.Block8Unit11* iterator, NativeLayouts.Block24Bytes582* _Pnode, NativeLayouts.atv* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Same store for Block24Bytes572 nodes. Only the first eight bytes of the iterator are
	/// written, and any bytes after them keep whatever they held before.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes14* AssignIteratorAgd(NativeLayouts.Block8Bytes14* iterator, NativeLayouts.Block24Bytes572* _Pnode, NativeLayouts.aue* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Second setter for Block24Bytes572 nodes and aue lists. It differs from AssignIteratorAgd
	/// only in the iterator type it casts and returns.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit10* AssignIteratorBk(NativeLayouts.Block8Unit10* iterator, NativeLayouts.Block24Bytes572* _Pnode, NativeLayouts.aue* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Stores a Block24Bytes532 node address. A null _Pnode is written as zero without any check.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes10* AssignIteratorAgk(NativeLayouts.Block8Bytes10* iterator, NativeLayouts.Block24Bytes532* _Pnode, NativeLayouts.auk* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Companion of AssignIteratorAgk for the Block8Unit06 iterator layout. The list argument is
	/// again unused.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit06* AssignIteratorBm(NativeLayouts.Block8Unit06* iterator, NativeLayouts.Block24Bytes532* _Pnode, NativeLayouts.auk* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block24Bytes84 nodes with auw lists use the same eight-byte store. The iterator must point
	/// to at least eight writable bytes.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes41* AssignIteratorAgs(NativeLayouts.Block8Bytes41* iterator, NativeLayouts.Block24Bytes84* _Pnode, NativeLayouts.auw* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Pairs with AssignIteratorAgs. Both write the same address, so two iterators built from one
	/// node compare equal byte for byte in their first eight bytes.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit37* AssignIteratorBn(NativeLayouts.Block8Unit37* iterator, NativeLayouts.Block24Bytes84* _Pnode, NativeLayouts.auw* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Node type Block24Bytes56 and list type ava. The node pointer itself is stored; the node's
	/// contents are neither read nor copied.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes13* AssignIteratorAha(NativeLayouts.Block8Bytes13* iterator, NativeLayouts.Block24Bytes56* _Pnode, NativeLayouts.ava* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Second layout for ava list nodes, sharing node and list types with AssignIteratorAha.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit09* AssignIteratorBo(NativeLayouts.Block8Unit09* iterator, NativeLayouts.Block24Bytes56* _Pnode, NativeLayouts.ava* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Stores a Block24Bytes72 node address into a Block8Bytes29 iterator.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes29* AssignIteratorAhe(NativeLayouts.Block8Bytes29* iterator, NativeLayouts.Block24Bytes72* _Pnode, NativeLayouts.ave* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block8Unit25 counterpart of AssignIteratorAhe, with identical behaviour.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit25* AssignIteratorBp(NativeLayouts.Block8Unit25* iterator, NativeLayouts.Block24Bytes72* _Pnode, NativeLayouts.ave* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Stores a Block24Bytes71 node for avi lists.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes28* AssignIteratorAhi(NativeLayouts.Block8Bytes28* iterator, NativeLayouts.Block24Bytes71* _Pnode, NativeLayouts.avi* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Companion of AssignIteratorAhi. A null iterator pointer would fault on the write, since it
	/// is not checked.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit24* AssignIteratorBq(NativeLayouts.Block8Unit24* iterator, NativeLayouts.Block24Bytes71* _Pnode, NativeLayouts.avi* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block24Bytes73 nodes with avm lists.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes30* AssignIteratorAhm(NativeLayouts.Block8Bytes30* iterator, NativeLayouts.Block24Bytes73* _Pnode, NativeLayouts.avm* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block8Unit26 counterpart of AssignIteratorAhm.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit26* AssignIteratorBr(NativeLayouts.Block8Unit26* iterator, NativeLayouts.Block24Bytes73* _Pnode, NativeLayouts.avm* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block24Bytes87 nodes with avv lists.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes44* AssignIteratorAhx(NativeLayouts.Block8Bytes44* iterator, NativeLayouts.Block24Bytes87* _Pnode, NativeLayouts.avv* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Same nodes and lists as AssignIteratorAhx, but returns a Block8Bytes012 iterator.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes012* AssignIteratorBu(NativeLayouts.Block8Bytes012* iterator, NativeLayouts.Block24Bytes87* _Pnode, NativeLayouts.avv* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block24Bytes86 nodes with avz lists.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes43* AssignIteratorAib(NativeLayouts.Block8Bytes43* iterator, NativeLayouts.Block24Bytes86* _Pnode, NativeLayouts.avz* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block8Unit39 counterpart of AssignIteratorAib.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit39* AssignIteratorBv(NativeLayouts.Block8Unit39* iterator, NativeLayouts.Block24Bytes86* _Pnode, NativeLayouts.avz* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Array-style variant. _Parg points at an element slot, and here each slot holds a
	/// GSAniKeyFrame pointer, so the iterator records the slot's address rather than the key
	/// frame's. _Pvector is not read.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes12* AssignKeyFrameIterator(NativeLayouts.Block8Bytes12* iterator, GSC.GSAniKeyFrame** _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Parg);
		return iterator;
	}

	/// <summary>
	/// Same slot-address store for slots holding GSAniBreakPoint pointers. Moving such an iterator
	/// by one slot would mean moving eight bytes, the size of a pointer.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes112* AssignBreakPointIterator(NativeLayouts.Block8Bytes112* iterator, GSC.GSAniBreakPoint** _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Parg);
		return iterator;
	}

	/// <summary>
	/// Records the address of a GSAnimationPage pointer slot. The page object itself is not
	/// touched.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes132* AssignAnimationPageIterator(NativeLayouts.Block8Bytes132* iterator, GSC.GSAnimationPage** _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Parg);
		return iterator;
	}

	/// <summary>
	/// Block24Bytes88 nodes with awp lists use the list-node form again.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes45* AssignIteratorAiu(NativeLayouts.Block8Bytes45* iterator, NativeLayouts.Block24Bytes88* _Pnode, NativeLayouts.awp* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block8Bytes022 counterpart of AssignIteratorAiu.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes022* AssignIteratorCa(NativeLayouts.Block8Bytes022* iterator, NativeLayouts.Block24Bytes88* _Pnode, NativeLayouts.awp* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block24Bytes90 nodes with awt lists.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes47* AssignIteratorAiy(NativeLayouts.Block8Bytes47* iterator, NativeLayouts.Block24Bytes90* _Pnode, NativeLayouts.awt* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block8Bytes042 counterpart of AssignIteratorAiy.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes042* AssignIteratorCb(NativeLayouts.Block8Bytes042* iterator, NativeLayouts.Block24Bytes90* _Pnode, NativeLayouts.awt* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// The element type here is GSSPluginElem itself, not a pointer to it. The iterator therefore
	/// holds the address of an element stored in place.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes422* AssignPluginElemIterator(NativeLayouts.Block8Bytes422* iterator, GSC.GSSPluginElem* _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Parg);
		return iterator;
	}

	/// <summary>
	/// Stores the address of a slot holding a GSDataset pointer.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes152* AssignDatasetIterator(NativeLayouts.Block8Bytes152* iterator, GSC.GSDataset** _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Parg);
		return iterator;
	}

	/// <summary>
	/// Stores the address of a slot holding a GSDataSource pointer.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes142* AssignDataSourceIterator(NativeLayouts.Block8Bytes142* iterator, GSC.GSDataSource** _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Parg);
		return iterator;
	}

	/// <summary>
	/// Block24Bytes482 nodes with axj lists.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes05* AssignIteratorAjr(NativeLayouts.Block8Bytes05* iterator, NativeLayouts.Block24Bytes482* _Pnode, NativeLayouts.axj* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block8Unit01 counterpart of AssignIteratorAjr.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit01* AssignIteratorCf(NativeLayouts.Block8Unit01* iterator, NativeLayouts.Block24Bytes482* _Pnode, NativeLayouts.axj* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// GSQua4d elements are stored by value, so the iterator points directly at one element.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes36* AssignQuadIterator(NativeLayouts.Block8Bytes36* iterator, GSC.GSQua4d* _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Parg);
		return iterator;
	}

	/// <summary>
	/// Slot address for GSKeyFrame pointers. _Pvector is ignored, as in the other array-style
	/// setters.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes292* AssignKeyFrameListIterator(NativeLayouts.Block8Bytes292* iterator, GSC.GSKeyFrame** _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Parg);
		return iterator;
	}

	/// <summary>
	/// Slot address for GSLayerTileTexture pointers.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes312* AssignTileTextureIterator(NativeLayouts.Block8Bytes312* iterator, GSC.GSLayerTileTexture** _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Parg);
		return iterator;
	}

	/// <summary>
	/// Slot address for GSLayerTileTerrain pointers.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes302* AssignTileTerrainIterator(NativeLayouts.Block8Bytes302* iterator, GSC.GSLayerTileTerrain** _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Parg);
		return iterator;
	}

	/// <summary>
	/// Slot address for GSGGridTile pointers.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes202* AssignGridTileIterator(NativeLayouts.Block8Bytes202* iterator, GSC.GSGGridTile** _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Parg);
		return iterator;
	}

	/// <summary>
	/// Block24Bytes592 nodes with ayi lists.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes162* AssignIteratorAkv(NativeLayouts.Block8Bytes162* iterator, NativeLayouts.Block24Bytes592* _Pnode, NativeLayouts.ayi* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block8Unit12 counterpart of AssignIteratorAkv.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit12* AssignIteratorCl(NativeLayouts.Block8Unit12* iterator, NativeLayouts.Block24Bytes592* _Pnode, NativeLayouts.ayi* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Slot address for GSTexture pointers.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes452* AssignTextureIterator(NativeLayouts.Block8Bytes452* iterator, GSC.GSTexture** _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Parg);
		return iterator;
	}

	/// <summary>
	/// The node here is a 32-byte layout, Block32Bytes67, but only its address is stored, so the
	/// node size does not affect this method.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes24* AssignIteratorAkz(NativeLayouts.Block8Bytes24* iterator, NativeLayouts.Block32Bytes67* _Pnode, NativeLayouts.ayn* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block8Unit20 counterpart of AssignIteratorAkz.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit20* AssignIteratorCn(NativeLayouts.Block8Unit20* iterator, NativeLayouts.Block32Bytes67* _Pnode, NativeLayouts.ayn* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// GSRect2d elements are stored by value, so the iterator points straight at a rectangle.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes382* AssignRectIterator(NativeLayouts.Block8Bytes382* iterator, GSC.GSRect2d* _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Parg);
		return iterator;
	}

	/// <summary>
	/// Block24Bytes632 nodes with ays lists.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes20* AssignIteratorAle(NativeLayouts.Block8Bytes20* iterator, NativeLayouts.Block24Bytes632* _Pnode, NativeLayouts.ays* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block8Unit16 counterpart of AssignIteratorAle.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit16* AssignIteratorCp(NativeLayouts.Block8Unit16* iterator, NativeLayouts.Block24Bytes632* _Pnode, NativeLayouts.ays* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block24Bytes502 nodes with azh lists.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes07* AssignIteratorAlp(NativeLayouts.Block8Bytes07* iterator, NativeLayouts.Block24Bytes502* _Pnode, NativeLayouts.azh* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block8Unit03 counterpart of AssignIteratorAlp.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit03* AssignIteratorCs(NativeLayouts.Block8Unit03* iterator, NativeLayouts.Block24Bytes502* _Pnode, NativeLayouts.azh* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// The node is a 56-byte layout, Block56BytesUnsafe82. As elsewhere, only its address is
	/// recorded.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes39* AssignIteratorAlt(NativeLayouts.Block8Bytes39* iterator, NativeLayouts.Block56BytesUnsafe82* _Pnode, NativeLayouts.azl* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block8Unit35 counterpart of AssignIteratorAlt.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit35* AssignIteratorCt(NativeLayouts.Block8Unit35* iterator, NativeLayouts.Block56BytesUnsafe82* _Pnode, NativeLayouts.azl* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Even a 368-byte node costs only an eight-byte address store here.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes19* AssignIteratorAlw(NativeLayouts.Block8Bytes19* iterator, NativeLayouts.Block368BytesUnsafe62* _Pnode, NativeLayouts.azp* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block8Unit15 counterpart of AssignIteratorAlw.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit15* AssignIteratorCu(NativeLayouts.Block8Unit15* iterator, NativeLayouts.Block368BytesUnsafe62* _Pnode, NativeLayouts.azp* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block24Bytes512 nodes with azt lists.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes08* AssignIteratorAma(NativeLayouts.Block8Bytes08* iterator, NativeLayouts.Block24Bytes512* _Pnode, NativeLayouts.azt* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block8Unit04 counterpart of AssignIteratorAma.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit04* AssignIteratorCv(NativeLayouts.Block8Unit04* iterator, NativeLayouts.Block24Bytes512* _Pnode, NativeLayouts.azt* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block24Bytes83 nodes with azx lists.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes40* AssignIteratorAme(NativeLayouts.Block8Bytes40* iterator, NativeLayouts.Block24Bytes83* _Pnode, NativeLayouts.azx* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block8Unit36 counterpart of AssignIteratorAme.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit36* AssignIteratorCw(NativeLayouts.Block8Unit36* iterator, NativeLayouts.Block24Bytes83* _Pnode, NativeLayouts.azx* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block24Bytes69 nodes with bab lists.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes26* AssignIteratorAmi(NativeLayouts.Block8Bytes26* iterator, NativeLayouts.Block24Bytes69* _Pnode, NativeLayouts.bab* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block8Unit22 counterpart of AssignIteratorAmi.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit22* AssignIteratorCx(NativeLayouts.Block8Unit22* iterator, NativeLayouts.Block24Bytes69* _Pnode, NativeLayouts.bab* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block24Bytes76 nodes with baf lists.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes33* AssignIteratorAmm(NativeLayouts.Block8Bytes33* iterator, NativeLayouts.Block24Bytes76* _Pnode, NativeLayouts.baf* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block8Unit29 counterpart of AssignIteratorAmm.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit29* AssignIteratorCy(NativeLayouts.Block8Unit29* iterator, NativeLayouts.Block24Bytes76* _Pnode, NativeLayouts.baf* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block24Bytes80 nodes with baj lists.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes372* AssignIteratorAmq(NativeLayouts.Block8Bytes372* iterator, NativeLayouts.Block24Bytes80* _Pnode, NativeLayouts.baj* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block8Unit33 counterpart of AssignIteratorAmq.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit33* AssignIteratorCz(NativeLayouts.Block8Unit33* iterator, NativeLayouts.Block24Bytes80* _Pnode, NativeLayouts.baj* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block24Bytes81 nodes with bav lists.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes38* AssignIteratorAnb(NativeLayouts.Block8Bytes38* iterator, NativeLayouts.Block24Bytes81* _Pnode, NativeLayouts.bav* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Block8Unit34 counterpart of AssignIteratorAnb, and the last of the list-node setters.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Unit34* AssignIteratorDb(NativeLayouts.Block8Unit34* iterator, NativeLayouts.Block24Bytes81* _Pnode, NativeLayouts.bav* _Plist)
	{
		*((Int64 /* void* */ *)iterator) = (Int64)(_Pnode);
		return iterator;
	}

	/// <summary>
	/// Identity on a string-storage pointer. The pointer is returned as given, and the storage
	/// behind it is not copied.
	/// </summary>
	internal static unsafe NativeLayouts.StringStorage* ReturnSameAlo(NativeLayouts.StringStorage* _Val)
	{
		return (_Val);
	}

	/// <summary>
	/// Reinterprets the holder's own address as a GSString and passes it to zja. The cast means the
	/// holder's memory must be laid out as the GSString that zja receives.
	/// </summary>
	internal static unsafe void FreeBax(NativeLayouts.ObjectPtrHolder* holder)
	{
		zja((GSC.GSString*)holder);
	}

	/// <summary>
	/// Returns self and reads nothing from other, so this assignment changes nothing in the target.
	/// SpecialName marks the method as special-named for reflection and tools.
	/// </summary>
	[SpecialName]
	internal static unsafe NativeLayouts.NodeAllocator* UnusedHdOperator(NativeLayouts.NodeAllocator* self, NativeLayouts.NodeAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Same do-nothing assignment shape for ym: self is returned and other is ignored.
	/// </summary>
	[SpecialName]
	internal static unsafe NativeLayouts.ym* UnusedYmOperator(NativeLayouts.ym* self, NativeLayouts.ym* other)
	{
		return self;
	}

	/// <summary>
	/// Dereferences node: its first eight bytes are read as an address, and that address is
	/// returned typed as Block80Bytes03**. node must be non-null and readable; CastLsNodePointer
	/// below converts a pointer without reading memory.
	/// </summary>
	internal static unsafe NativeLayouts.Block80Bytes03** GetMbNodePointer(NativeLayouts.mb* node)
	{
		return (NativeLayouts.Block80Bytes03**)(*((Int64 /* void* */ *)node));
	}

	/// <summary>
	/// Returns operand and ignores self. Both pointers are passed through without being read.
	/// </summary>
	internal static unsafe NativeLayouts.MetaHandle* ReturnLuOperand(NativeLayouts.lw* self, NativeLayouts.MetaHandle* operand)
	{
		return (operand);
	}

	/// <summary>
	/// Hands _Ptr to delete. The allocator and _Count are not used, so the count passed here has no
	/// effect on what is freed.
	/// </summary>
	internal static unsafe void DeallocateLsBuffer(NativeLayouts.MetaHandle* allocator, NativeLayouts.Block80Bytes03* _Ptr, UInt64 /* ulong */ _Count)
	{
		delete(((void*)_Ptr));
	}

	/// <summary>
	/// Type change only: the node's own address is returned as a pointer-to-pointer, and no memory
	/// is read. This differs from GetMbNodePointer, which loads a stored address.
	/// </summary>
	internal static unsafe NativeLayouts.Block80Bytes03** CastLsNodePointer(NativeLayouts.Block80Bytes03* _Pnode)
	{
		return (NativeLayouts.Block80Bytes03**)(_Pnode);
	}

	/// <summary>
	/// Forwards allocator to tui with two zero arguments and returns its result unchanged, so any
	/// null or failure behaviour is tui's.
	/// </summary>
	internal static unsafe NativeLayouts.Block96BytesUnsafe79* AllocateYuBuffer(NativeLayouts.Block16Unit31* allocator)
	{
		return tui(allocator, 0, 0);
	}

	/// <summary>
	/// Releases a Block96BytesUnsafe79 pointer through delete, ignoring the allocator and count.
	/// </summary>
	internal static unsafe void DeallocateAngBuffer(NativeLayouts.AllocatorY* allocator, NativeLayouts.Block96BytesUnsafe79* _Ptr, UInt64 /* ulong */ _Count)
	{
		delete(((void*)_Ptr));
	}

	/// <summary>
	/// Returns operand unchanged; self is unused.
	/// </summary>
	internal static unsafe NativeLayouts.HandleSourceA* ReturnAnhOperand(NativeLayouts.HandleSourceA* self, NativeLayouts.HandleSourceA* operand)
	{
		return (operand);
	}

	/// <summary>
	/// Returns the pointer it was given, which serves as its own address.
	/// </summary>
	internal static unsafe NativeLayouts.HandleSourceA* AddressOfAnh(NativeLayouts.HandleSourceA* self)
	{
		return (self);
	}

	/// <summary>
	/// Assignment that leaves self as it is and returns it.
	/// </summary>
	[SpecialName]
	internal static unsafe NativeLayouts.HandleSourceA* AssignAnh(NativeLayouts.HandleSourceA* self, NativeLayouts.HandleSourceA* other)
	{
		return self;
	}

	internal static unsafe NativeLayouts.ByteAllocator* ReturnYxOperand(NativeLayouts.ByteAllocator* self, NativeLayouts.ByteAllocator* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.ByteAllocator* AddressOfYx(NativeLayouts.ByteAllocator* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.ByteAllocator* AssignYx(NativeLayouts.ByteAllocator* self, NativeLayouts.ByteAllocator* other)
	{
		return self;
	}

	internal static unsafe byte* AllocateYxBytes(NativeLayouts.ByteAllocator* allocator, UInt64 /* ulong */ _Count)
	{
		void* buffer = null;
		// A zero count skips allocation, leaving buffer null. Callers must accept null as the
		// result of an empty request as well as of a failure.
		if (_Count != 0)
		{
			// Short-circuit order matters: the size test runs before @new, so an oversized count
			// is refused without attempting an allocation.
			if (18446744073709551615UL /* ~(ulong)0 */ < _Count || (buffer = @new(_Count)) == null)
			{
				// The failure path calls zit before returning null, for both an oversized count
				// and a failed @new.
				zit();
				return null;
			}
		}
		return (byte*)(buffer);
	}

	/// <summary>
	/// Returns the full ulong range, the same bound AllocateYxBytes compares against.
	/// </summary>
	internal static unsafe UInt64 /* ulong */ MaxYxCount(NativeLayouts.ByteAllocator2* allocator)
	{
		return (18446744073709551615UL /* ~(ulong)0 */);
	}

	/// <summary>
	/// Returns operand; self is ignored.
	/// </summary>
	internal static unsafe NativeLayouts.UShortAllocator* ReturnZcOperand(NativeLayouts.UShortAllocator* self, NativeLayouts.UShortAllocator* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.UShortAllocator* AddressOfZc(NativeLayouts.UShortAllocator* self)
	{
		return (self);
	}

	/// <summary>
	/// Assignment stub for the ushort allocator: self comes back untouched.
	/// </summary>
	[SpecialName]
	internal static unsafe NativeLayouts.UShortAllocator* AssignZc(NativeLayouts.UShortAllocator* self, NativeLayouts.UShortAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Allocates _Count ushorts of two bytes each. A _Count of 5 requests 10 bytes.
	/// </summary>
	internal static unsafe UInt16* AllocateZcShorts(NativeLayouts.UShortAllocator* allocator, UInt64 /* ulong */ _Count)
	{
		void* buffer = null;
		if (_Count != 0)
		{
			// Any count up to INT64_MAX passes, and INT64_MAX times 2 is 18446744073709551614,
			// which still fits in a ulong. A count one higher is refused before the multiply, so
			// the size cannot wrap to a small value.
			if (9223372036854775807UL /* INT64_MAX */ < _Count || (buffer = @new(_Count * 2)) == null)
			{
				zit();
				return null;
			}
		}
		return (ushort*)(buffer);
	}

	/// <summary>
	/// Returns the INT64_MAX bound used by AllocateZcShorts.
	/// </summary>
	internal static unsafe UInt64 /* ulong */ MaxZcShortCount(NativeLayouts.UShortAllocator2* allocator)
	{
		return (9223372036854775807UL /* INT64_MAX */);
	}

	/// <summary>
	/// Forwards to tum with two zero arguments.
	/// </summary>
	internal static unsafe NativeLayouts.Block32Bytes68* AllocateZiBuffer(NativeLayouts.Block16Unit20* allocator)
	{
		return tum(allocator, 0, 0);
	}

	/// <summary>
	/// Frees a Block32Bytes68 pointer through delete; the count is unused.
	/// </summary>
	internal static unsafe void DeallocateAnsBuffer(NativeLayouts.AllocatorZJ* allocator, NativeLayouts.Block32Bytes68* _Ptr, UInt64 /* ulong */ _Count)
	{
		delete(((void*)_Ptr));
	}

	internal static unsafe NativeLayouts.HandleSourceB* ReturnAntOperand(NativeLayouts.HandleSourceB* self, NativeLayouts.HandleSourceB* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.HandleSourceB* AddressOfAnt(NativeLayouts.HandleSourceB* self)
	{
		return (self);
	}

	/// <summary>
	/// Assignment stub that returns self unchanged.
	/// </summary>
	[SpecialName]
	internal static unsafe NativeLayouts.HandleSourceB* AssignAnt(NativeLayouts.HandleSourceB* self, NativeLayouts.HandleSourceB* other)
	{
		return self;
	}

	internal static unsafe NativeLayouts.GridLevelInfoAllocator* ReturnZlOperand(NativeLayouts.GridLevelInfoAllocator* self, NativeLayouts.GridLevelInfoAllocator* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.GridLevelInfoAllocator* AddressOfZl(NativeLayouts.GridLevelInfoAllocator* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.GridLevelInfoAllocator* AssignZl(NativeLayouts.GridLevelInfoAllocator* self, NativeLayouts.GridLevelInfoAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Allocates GridLevelInfo entries of 56 bytes each: a count of 3 requests 168 bytes, and 0
	/// returns null without allocating.
	/// </summary>
	internal static unsafe GSC.GSGridLevelInfo* AllocateGridLevelInfos(NativeLayouts.GridLevelInfoAllocator* allocator, UInt64 /* ulong */ _Count)
	{
		void* buffer = null;
		if (_Count != 0)
		{
			// The bound 329406144173384850 times 56 is 18446744073709551600, the largest multiple
			// of 56 not above the ulong maximum. Any accepted count therefore multiplies without
			// overflow.
			if (329406144173384850UL /* ~(ulong)0 / sizeof (GSGridLevelInfo) */ < _Count || (buffer = @new(_Count * 56)) == null)
			{
				zit();
				return null;
			}
		}
		return (GSC.GSGridLevelInfo*)(buffer);
	}

	/// <summary>
	/// Returns the same 56-byte-element bound as AllocateGridLevelInfos, so a caller that checks
	/// against it first never hits the zit path for size.
	/// </summary>
	internal static unsafe UInt64 /* ulong */ MaxGridLevelInfoCount(NativeLayouts.ValueE* allocator)
	{
		return (329406144173384850UL /* ~(ulong)0 / sizeof (GSGridLevelInfo) */);
	}

	/// <summary>
	/// Forwards to tup with two zero arguments.
	/// </summary>
	internal static unsafe NativeLayouts.Block24Bytes61* AllocateZrBuffer(NativeLayouts.Block16Unit13* allocator)
	{
		return tup(allocator, 0, 0);
	}

	/// <summary>
	/// Frees a Block24Bytes61 pointer through delete, ignoring allocator and count.
	/// </summary>
	internal static unsafe void DeallocateAoaBuffer(NativeLayouts.GridLevelInfoAllocator2* allocator, NativeLayouts.Block24Bytes61* _Ptr, UInt64 /* ulong */ _Count)
	{
		delete(((void*)_Ptr));
	}

	internal static unsafe NativeLayouts.GridLevelAllocator* ReturnAobOperand(NativeLayouts.GridLevelAllocator* self, NativeLayouts.GridLevelAllocator* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.GridLevelAllocator* AddressOfAob(NativeLayouts.GridLevelAllocator* self)
	{
		return (self);
	}

	/// <summary>
	/// Assignment stub that returns self.
	/// </summary>
	[SpecialName]
	internal static unsafe NativeLayouts.GridLevelAllocator* AssignAob(NativeLayouts.GridLevelAllocator* self, NativeLayouts.GridLevelAllocator* other)
	{
		return self;
	}

	internal static unsafe NativeLayouts.StringAllocator* ReturnZuOperand(NativeLayouts.StringAllocator* self, NativeLayouts.StringAllocator* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.StringAllocator* AddressOfZu(NativeLayouts.StringAllocator* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.StringAllocator* AssignZu(NativeLayouts.StringAllocator* self, NativeLayouts.StringAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Allocates GSString entries of 40 bytes each: a count of 2 requests 80 bytes. Only raw memory
	/// is obtained here, and no string is constructed.
	/// </summary>
	internal static unsafe GSC.GSString* AllocateStrings(NativeLayouts.StringAllocator* allocator, UInt64 /* ulong */ _Count)
	{
		void* buffer = null;
		if (_Count != 0)
		{
			// 461168601842738790 times 40 is 18446744073709551600, so every accepted count yields
			// an exact byte size.
			if (461168601842738790UL /* ~(ulong)0 / sizeof (GSString) */ < _Count || (buffer = @new(_Count * 40)) == null)
			{
				zit();
				return null;
			}
		}
		return (GSC.GSString*)(buffer);
	}

	/// <summary>
	/// Returns the same limit that AllocateStrings checks.
	/// </summary>
	internal static unsafe UInt64 /* ulong */ MaxStringCount(NativeLayouts.StringAllocator2* allocator)
	{
		return (461168601842738790UL /* ~(ulong)0 / sizeof (GSString) */);
	}

	internal static unsafe NativeLayouts.Vec4fAllocator* ReturnAaaOperand(NativeLayouts.Vec4fAllocator* self, NativeLayouts.Vec4fAllocator* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.Vec4fAllocator* AddressOfAaa(NativeLayouts.Vec4fAllocator* self)
	{
		return (self);
	}

	/// <summary>
	/// Assignment stub: self comes back and other is ignored.
	/// </summary>
	[SpecialName]
	internal static unsafe NativeLayouts.Vec4fAllocator* AssignAaa(NativeLayouts.Vec4fAllocator* self, NativeLayouts.Vec4fAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Allocates GSVec4f entries of 16 bytes each: a count of 4 requests 64 bytes.
	/// </summary>
	internal static unsafe GSC.GSVec4f* AllocateVec4fs(NativeLayouts.Vec4fAllocator* allocator, UInt64 /* ulong */ _Count)
	{
		void* buffer = null;
		if (_Count != 0)
		{
			// 1152921504606846975 times 16 is 18446744073709551600, which fits in a ulong, so the
			// multiply cannot wrap.
			if (1152921504606846975UL /* ~(ulong)0 / sizeof (GSVec4f) */ < _Count || (buffer = @new(_Count * 16)) == null)
			{
				zit();
				return null;
			}
		}
		return (GSC.GSVec4f*)(buffer);
	}

	/// <summary>
	/// Matches the AllocateVec4fs bound.
	/// </summary>
	internal static unsafe UInt64 /* ulong */ MaxVec4fCount(NativeLayouts.ValueH* allocator)
	{
		return (1152921504606846975UL /* ~(ulong)0 / sizeof (GSVec4f) */);
	}

	/// <summary>
	/// Forwards to tut with two zero arguments.
	/// </summary>
	internal static unsafe NativeLayouts.Block24Bytes64* AllocateAagBuffer(NativeLayouts.Block16Unit16* allocator)
	{
		return tut(allocator, 0, 0);
	}

	/// <summary>
	/// Frees a Block24Bytes64 pointer through delete.
	/// </summary>
	internal static unsafe void DeallocateAonBuffer(NativeLayouts.ParticleAllocator* allocator, NativeLayouts.Block24Bytes64* _Ptr, UInt64 /* ulong */ _Count)
	{
		delete(((void*)_Ptr));
	}

	internal static unsafe NativeLayouts.ParticleAllocator2* ReturnAooOperand(NativeLayouts.ParticleAllocator2* self, NativeLayouts.ParticleAllocator2* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.ParticleAllocator2* AddressOfAoo(NativeLayouts.ParticleAllocator2* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.ParticleAllocator2* AssignAoo(NativeLayouts.ParticleAllocator2* self, NativeLayouts.ParticleAllocator2* other)
	{
		return self;
	}

	/// <summary>
	/// Forwards to tuv with two zero arguments.
	/// </summary>
	internal static unsafe NativeLayouts.Block24Bytes65* AllocateAakBuffer(NativeLayouts.Block16Unit17* allocator)
	{
		return tuv(allocator, 0, 0);
	}

	/// <summary>
	/// Frees a Block24Bytes65 pointer through delete, ignoring allocator and count.
	/// </summary>
	internal static unsafe void DeallocateAorBuffer(NativeLayouts.ParticleEffectorAllocator* allocator, NativeLayouts.Block24Bytes65* _Ptr, UInt64 /* ulong */ _Count)
	{
		delete(((void*)_Ptr));
	}

	internal static unsafe NativeLayouts.ParticleEffectorAllocator2* ReturnAosOperand(NativeLayouts.ParticleEffectorAllocator2* self, NativeLayouts.ParticleEffectorAllocator2* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.ParticleEffectorAllocator2* AddressOfAos(NativeLayouts.ParticleEffectorAllocator2* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.ParticleEffectorAllocator2* AssignAos(NativeLayouts.ParticleEffectorAllocator2* self, NativeLayouts.ParticleEffectorAllocator2* other)
	{
		return self;
	}

	internal static unsafe NativeLayouts.RawDataCacheAllocator* ReturnAanOperand(NativeLayouts.RawDataCacheAllocator* self, NativeLayouts.RawDataCacheAllocator* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.RawDataCacheAllocator* AddressOfAan(NativeLayouts.RawDataCacheAllocator* self)
	{
		return (self);
	}

	/// <summary>
	/// Assignment stub that returns self.
	/// </summary>
	[SpecialName]
	internal static unsafe NativeLayouts.RawDataCacheAllocator* AssignAan(NativeLayouts.RawDataCacheAllocator* self, NativeLayouts.RawDataCacheAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Allocates eight-byte pointer slots: a count of 10 requests 80 bytes. Only the slots are
	/// allocated, and no GSRawDataCache object is created.
	/// </summary>
	internal static unsafe GSC.GSRawDataCache** AllocateRawDataCaches(NativeLayouts.RawDataCacheAllocator* allocator, UInt64 /* ulong */ _Count)
	{
		void* buffer = null;
		if (_Count != 0)
		{
			// 2305843009213693951 times 8 is 18446744073709551608, the largest multiple of 8
			// within a ulong.
			if (2305843009213693951UL /* ~(ulong)0 / sizeof (GSRawDataCache * const) */ < _Count || (buffer = @new(_Count * 8)) == null)
			{
				zit();
				return null;
			}
		}
		return (GSC.GSRawDataCache**)(buffer);
	}

	/// <summary>
	/// Same pointer-slot bound as AllocateRawDataCaches.
	/// </summary>
	internal static unsafe UInt64 /* ulong */ MaxRawDataCacheCount(NativeLayouts.RawDataCacheAllocator2* allocator)
	{
		return (2305843009213693951UL /* ~(ulong)0 / sizeof (GSRawDataCache * const) */);
	}

	/// <summary>
	/// Returns operand and ignores self.
	/// </summary>
	internal static unsafe NativeLayouts.kj* ReturnKjOperand(NativeLayouts.kj* self, NativeLayouts.kj* operand)
	{
		return (operand);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.kj* AssignKj(NativeLayouts.kj* self, NativeLayouts.kj* other)
	{
		return self;
	}

	/// <summary>
	/// Forwards to tuy with two zero arguments.
	/// </summary>
	internal static unsafe NativeLayouts.Block24Bytes77* AllocateAatBuffer(NativeLayouts.Block16Unit29* allocator)
	{
		return tuy(allocator, 0, 0);
	}

	/// <summary>
	/// Frees a Block24Bytes77 pointer through delete.
	/// </summary>
	internal static unsafe void DeallocateApaBuffer(NativeLayouts.BytePointerRef* allocator, NativeLayouts.Block24Bytes77* _Ptr, UInt64 /* ulong */ _Count)
	{
		delete(((void*)_Ptr));
	}

	internal static unsafe NativeLayouts.HandleSourceF* ReturnApbOperand(NativeLayouts.HandleSourceF* self, NativeLayouts.HandleSourceF* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.HandleSourceF* AddressOfApb(NativeLayouts.HandleSourceF* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.HandleSourceF* AssignApb(NativeLayouts.HandleSourceF* self, NativeLayouts.HandleSourceF* other)
	{
		return self;
	}

	internal static unsafe NativeLayouts.BytePointerAllocator2* ReturnAawOperand(NativeLayouts.BytePointerAllocator2* self, NativeLayouts.BytePointerAllocator2* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.BytePointerAllocator2* AddressOfAaw(NativeLayouts.BytePointerAllocator2* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.BytePointerAllocator2* AssignAaw(NativeLayouts.BytePointerAllocator2* self, NativeLayouts.BytePointerAllocator2* other)
	{
		return self;
	}

	/// <summary>
	/// Allocates slots that each hold a byte pointer, eight bytes per slot. Zero returns null, and
	/// an oversized count calls zit and returns null.
	/// </summary>
	internal static unsafe byte** AllocateBytePointers(NativeLayouts.BytePointerAllocator2* allocator, UInt64 /* ulong */ _Count)
	{
		void* buffer = null;
		if (_Count != 0)
		{
			if (2305843009213693951UL /* ~(ulong)0 / sizeof (char * const) */ < _Count || (buffer = @new(_Count * 8)) == null)
			{
				zit();
				return null;
			}
		}
		return (byte**)(buffer);
	}

	/// <summary>
	/// Same limit as AllocateBytePointers.
	/// </summary>
	internal static unsafe UInt64 /* ulong */ MaxBytePointerCount(NativeLayouts.BytePointerAllocator* allocator)
	{
		return (2305843009213693951UL /* ~(ulong)0 / sizeof (char * const) */);
	}

	internal static unsafe NativeLayouts.FieldDefAllocator2* ReturnAbbOperand(NativeLayouts.FieldDefAllocator2* self, NativeLayouts.FieldDefAllocator2* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.FieldDefAllocator2* AddressOfAbb(NativeLayouts.FieldDefAllocator2* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.FieldDefAllocator2* AssignAbb(NativeLayouts.FieldDefAllocator2* self, NativeLayouts.FieldDefAllocator2* other)
	{
		return self;
	}

	/// <summary>
	/// Allocates GSFieldDef entries of 56 bytes each, under the same bound as the GridLevelInfo
	/// allocator.
	/// </summary>
	internal static unsafe GSC.GSFieldAttr.GSFieldDef* AllocateFieldDefs(NativeLayouts.FieldDefAllocator2* allocator, UInt64 /* ulong */ _Count)
	{
		void* buffer = null;
		if (_Count != 0)
		{
			if (329406144173384850UL /* ~(ulong)0 / sizeof (GSFieldAttr::GSFieldDef) */ < _Count || (buffer = @new(_Count * 56)) == null)
			{
				zit();
				return null;
			}
		}
		return (GSC.GSFieldAttr.GSFieldDef*)(buffer);
	}

	/// <summary>
	/// Returns the 56-byte-element bound used by AllocateFieldDefs.
	/// </summary>
	internal static unsafe UInt64 /* ulong */ MaxFieldDefCount(NativeLayouts.FieldDefAllocator* allocator)
	{
		return (329406144173384850UL /* ~(ulong)0 / sizeof (GSFieldAttr::GSFieldDef) */);
	}

	internal static unsafe NativeLayouts.FeatureAllocator* ReturnAbgOperand(NativeLayouts.FeatureAllocator* self, NativeLayouts.FeatureAllocator* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.FeatureAllocator* AddressOfAbg(NativeLayouts.FeatureAllocator* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.FeatureAllocator* AssignAbg(NativeLayouts.FeatureAllocator* self, NativeLayouts.FeatureAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Allocates GSFeature pointer slots of eight bytes each: a count of 1 requests 8 bytes.
	/// </summary>
	internal static unsafe GSC.GSFeature** AllocateFeatures(NativeLayouts.FeatureAllocator* allocator, UInt64 /* ulong */ _Count)
	{
		void* buffer = null;
		if (_Count != 0)
		{
			if (2305843009213693951UL /* ~(ulong)0 / sizeof (GSFeature * const) */ < _Count || (buffer = @new(_Count * 8)) == null)
			{
				zit();
				return null;
			}
		}
		return (GSC.GSFeature**)(buffer);
	}

	/// <summary>
	/// Same limit that AllocateFeatures checks.
	/// </summary>
	internal static unsafe UInt64 /* ulong */ MaxFeatureCount(NativeLayouts.FeaturePointerAllocator* allocator)
	{
		return (2305843009213693951UL /* ~(ulong)0 / sizeof (GSFeature * const) */);
	}

	/// <summary>
	/// Forwards to tvd with two zero arguments.
	/// </summary>
	internal static unsafe NativeLayouts.Block24Bytes54* AllocateAbmBuffer(NativeLayouts.Block16Unit07* allocator)
	{
		return tvd(allocator, 0, 0);
	}

	/// <summary>
	/// Frees a Block24Bytes54 pointer through delete.
	/// </summary>
	internal static unsafe void DeallocateAprBuffer(NativeLayouts.RefPoint3d* allocator, NativeLayouts.Block24Bytes54* _Ptr, UInt64 /* ulong */ _Count)
	{
		delete(((void*)_Ptr));
	}

	internal static unsafe NativeLayouts.FeaturePtrAllocator* ReturnApsOperand(NativeLayouts.FeaturePtrAllocator* self, NativeLayouts.FeaturePtrAllocator* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.FeaturePtrAllocator* AddressOfAps(NativeLayouts.FeaturePtrAllocator* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.FeaturePtrAllocator* AssignAps(NativeLayouts.FeaturePtrAllocator* self, NativeLayouts.FeaturePtrAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Returns operand; self is unused.
	/// </summary>
	internal static unsafe NativeLayouts.ir* ReturnIrOperand(NativeLayouts.ir* self, NativeLayouts.ir* operand)
	{
		return (operand);
	}

	/// <summary>
	/// Returns operand; self is unused.
	/// </summary>
	internal static unsafe NativeLayouts.IntAllocator2* ReturnGxOperand(NativeLayouts.IntAllocator2* self, NativeLayouts.IntAllocator2* operand)
	{
		return (operand);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.IntAllocator2* AssignGx(NativeLayouts.IntAllocator2* self, NativeLayouts.IntAllocator2* other)
	{
		return self;
	}

	internal static unsafe NativeLayouts.SimpleMeshAllocator2* ReturnAbpOperand(NativeLayouts.SimpleMeshAllocator2* self, NativeLayouts.SimpleMeshAllocator2* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.SimpleMeshAllocator2* AddressOfAbp(NativeLayouts.SimpleMeshAllocator2* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.SimpleMeshAllocator2* AssignAbp(NativeLayouts.SimpleMeshAllocator2* self, NativeLayouts.SimpleMeshAllocator2* other)
	{
		return self;
	}

	/// <summary>
	/// Allocates GSSimpleMesh pointer slots, following the same zero, bound and failure steps as
	/// the other pointer-slot allocators.
	/// </summary>
	internal static unsafe GSC.GSSimpleMesh** AllocateSimpleMeshes(NativeLayouts.SimpleMeshAllocator2* allocator, UInt64 /* ulong */ _Count)
	{
		void* buffer = null;
		if (_Count != 0)
		{
			if (2305843009213693951UL /* ~(ulong)0 / sizeof (GSSimpleMesh * const) */ < _Count || (buffer = @new(_Count * 8)) == null)
			{
				zit();
				return null;
			}
		}
		return (GSC.GSSimpleMesh**)(buffer);
	}

	/// <summary>
	/// Matches the AllocateSimpleMeshes bound.
	/// </summary>
	internal static unsafe UInt64 /* ulong */ MaxSimpleMeshCount(NativeLayouts.SimpleMeshAllocator* allocator)
	{
		return (2305843009213693951UL /* ~(ulong)0 / sizeof (GSSimpleMesh * const) */);
	}

	internal static unsafe NativeLayouts.MaterialAllocator2* ReturnAbuOperand(NativeLayouts.MaterialAllocator2* self, NativeLayouts.MaterialAllocator2* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.MaterialAllocator2* AddressOfAbu(NativeLayouts.MaterialAllocator2* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.MaterialAllocator2* AssignAbu(NativeLayouts.MaterialAllocator2* self, NativeLayouts.MaterialAllocator2* other)
	{
		return self;
	}

	/// <summary>
	/// Allocates GSMaterial pointer slots of eight bytes each.
	/// </summary>
	internal static unsafe GSC.GSMaterial** AllocateMaterials(NativeLayouts.MaterialAllocator2* allocator, UInt64 /* ulong */ _Count)
	{
		void* buffer = null;
		if (_Count != 0)
		{
			if (2305843009213693951UL /* ~(ulong)0 / sizeof (GSMaterial * const) */ < _Count || (buffer = @new(_Count * 8)) == null)
			{
				zit();
				return null;
			}
		}
		return (GSC.GSMaterial**)(buffer);
	}

	/// <summary>
	/// Same bound as AllocateMaterials.
	/// </summary>
	internal static unsafe UInt64 /* ulong */ MaxMaterialCount(NativeLayouts.MaterialAllocator* allocator)
	{
		return (2305843009213693951UL /* ~(ulong)0 / sizeof (GSMaterial * const) */);
	}

	internal static unsafe NativeLayouts.GeometryAllocator2* ReturnAbzOperand(NativeLayouts.GeometryAllocator2* self, NativeLayouts.GeometryAllocator2* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.GeometryAllocator2* AddressOfAbz(NativeLayouts.GeometryAllocator2* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.GeometryAllocator2* AssignAbz(NativeLayouts.GeometryAllocator2* self, NativeLayouts.GeometryAllocator2* other)
	{
		return self;
	}

	/// <summary>
	/// Allocates GSGeometry pointer slots of eight bytes each.
	/// </summary>
	internal static unsafe GSC.GSGeometry** AllocateGeometries(NativeLayouts.GeometryAllocator2* allocator, UInt64 /* ulong */ _Count)
	{
		void* buffer = null;
		if (_Count != 0)
		{
			if (2305843009213693951UL /* ~(ulong)0 / sizeof (GSGeometry * const) */ < _Count || (buffer = @new(_Count * 8)) == null)
			{
				zit();
				return null;
			}
		}
		return (GSC.GSGeometry**)(buffer);
	}

	/// <summary>
	/// Same bound as AllocateGeometries.
	/// </summary>
	internal static unsafe UInt64 /* ulong */ MaxGeometryCount(NativeLayouts.GeometryAllocator* allocator)
	{
		return (2305843009213693951UL /* ~(ulong)0 / sizeof (GSGeometry * const) */);
	}

	internal static unsafe NativeLayouts.RoutePointAllocator2* ReturnAceOperand(NativeLayouts.RoutePointAllocator2* self, NativeLayouts.RoutePointAllocator2* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.RoutePointAllocator2* AddressOfAce(NativeLayouts.RoutePointAllocator2* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.RoutePointAllocator2* AssignAce(NativeLayouts.RoutePointAllocator2* self, NativeLayouts.RoutePointAllocator2* other)
	{
		return self;
	}

	/// <summary>
	/// Allocates GSRoutePoint entries of 48 bytes each: a count of 2 requests 96 bytes.
	/// </summary>
	internal static unsafe GSC.GSRoutePoint* AllocateRoutePoints(NativeLayouts.RoutePointAllocator2* allocator, UInt64 /* ulong */ _Count)
	{
		void* buffer = null;
		if (_Count != 0)
		{
			// 384307168202282325 times 48 is 18446744073709551600, so any accepted count
			// multiplies without overflow.
			if (384307168202282325UL /* ~(ulong)0 / sizeof (GSRoutePoint) */ < _Count || (buffer = @new(_Count * 48)) == null)
			{
				zit();
				return null;
			}
		}
		return (GSC.GSRoutePoint*)(buffer);
	}

	/// <summary>
	/// Matches the AllocateRoutePoints bound.
	/// </summary>
	internal static unsafe UInt64 /* ulong */ MaxRoutePointCount(NativeLayouts.RoutePointAllocator* allocator)
	{
		return (384307168202282325UL /* ~(ulong)0 / sizeof (GSRoutePoint) */);
	}

	internal static unsafe NativeLayouts.GeoEntityAllocator2* ReturnAcjOperand(NativeLayouts.GeoEntityAllocator2* self, NativeLayouts.GeoEntityAllocator2* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.GeoEntityAllocator2* AddressOfAcj(NativeLayouts.GeoEntityAllocator2* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.GeoEntityAllocator2* AssignAcj(NativeLayouts.GeoEntityAllocator2* self, NativeLayouts.GeoEntityAllocator2* other)
	{
		return self;
	}

	/// <summary>
	/// Allocates GSGeoEntity pointer slots of eight bytes each.
	/// </summary>
	internal static unsafe GSC.GSGeoEntity** AllocateGeoEntities(NativeLayouts.GeoEntityAllocator2* allocator, UInt64 /* ulong */ _Count)
	{
		void* buffer = null;
		if (_Count != 0)
		{
			if (2305843009213693951UL /* ~(ulong)0 / sizeof (GSGeoEntity * const) */ < _Count || (buffer = @new(_Count * 8)) == null)
			{
				zit();
				return null;
			}
		}
		return (GSC.GSGeoEntity**)(buffer);
	}

	/// <summary>
	/// Forwards to tvj with two zero arguments.
	/// </summary>
	internal static unsafe NativeLayouts.Block24Bytes602* AllocateAckBuffer(NativeLayouts.Block16Unit12* allocator)
	{
		return tvj(allocator, 0, 0);
	}

	/// <summary>
	/// Returns the same bound as AllocateGeoEntities.
	/// </summary>
	internal static unsafe UInt64 /* ulong */ MaxAcmCount(NativeLayouts.GeoEntityAllocator* allocator)
	{
		return (2305843009213693951UL /* ~(ulong)0 / sizeof (GSGeoEntity * const) */);
	}

	/// <summary>
	/// Frees a Block24Bytes602 pointer through delete, ignoring allocator and count.
	/// </summary>
	internal static unsafe void DeallocateAqlBuffer(NativeLayouts.RefPsi* allocator, NativeLayouts.Block24Bytes602* _Ptr, UInt64 /* ulong */ _Count)
	{
		delete(((void*)_Ptr));
	}

	internal static unsafe NativeLayouts.GeoEntityPtrAllocator* ReturnAqqOperand(NativeLayouts.GeoEntityPtrAllocator* self, NativeLayouts.GeoEntityPtrAllocator* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.GeoEntityPtrAllocator* AddressOfAqq(NativeLayouts.GeoEntityPtrAllocator* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.GeoEntityPtrAllocator* AssignAqq(NativeLayouts.GeoEntityPtrAllocator* self, NativeLayouts.GeoEntityPtrAllocator* other)
	{
		return self;
	}

	internal static unsafe NativeLayouts.FrameAnimationFragAllocator* ReturnAcrOperand(NativeLayouts.FrameAnimationFragAllocator* self, NativeLayouts.FrameAnimationFragAllocator* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.FrameAnimationFragAllocator* AddressOfAcr(NativeLayouts.FrameAnimationFragAllocator* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.FrameAnimationFragAllocator* AssignAcr(NativeLayouts.FrameAnimationFragAllocator* self, NativeLayouts.FrameAnimationFragAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Allocates GSSFrameAnimationFrag pointer slots of eight bytes each.
	/// </summary>
	internal static unsafe GSC.GSSFrameAnimationFrag** AllocateFrameAnimationFrags(NativeLayouts.FrameAnimationFragAllocator* allocator, UInt64 /* ulong */ _Count)
	{
		void* buffer = null;
		if (_Count != 0)
		{
			if (2305843009213693951UL /* ~(ulong)0 / sizeof (GSSFrameAnimationFrag * const) */ < _Count || (buffer = @new(_Count * 8)) == null)
			{
				zit();
				return null;
			}
		}
		return (GSC.GSSFrameAnimationFrag**)(buffer);
	}

	/// <summary>
	/// Same bound as AllocateFrameAnimationFrags.
	/// </summary>
	internal static unsafe UInt64 /* ulong */ MaxFrameAnimationFragCount(NativeLayouts.FrameAnimationAllocator* allocator)
	{
		return (2305843009213693951UL /* ~(ulong)0 / sizeof (GSSFrameAnimationFrag * const) */);
	}

	/// <summary>
	/// Forwards to tvn with two zero arguments.
	/// </summary>
	internal static unsafe NativeLayouts.Block48Bytes78* AllocateAcxBuffer(NativeLayouts.Block16Unit30* allocator)
	{
		return tvn(allocator, 0, 0);
	}

	/// <summary>
	/// Frees a Block48Bytes78 pointer through delete.
	/// </summary>
	internal static unsafe void DeallocateAqxBuffer(NativeLayouts.RefOmega* allocator, NativeLayouts.Block48Bytes78* _Ptr, UInt64 /* ulong */ _Count)
	{
		delete(((void*)_Ptr));
	}

	internal static unsafe NativeLayouts.HandleSourceI* ReturnAqyOperand(NativeLayouts.HandleSourceI* self, NativeLayouts.HandleSourceI* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.HandleSourceI* AddressOfAqy(NativeLayouts.HandleSourceI* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.HandleSourceI* AssignAqy(NativeLayouts.HandleSourceI* self, NativeLayouts.HandleSourceI* other)
	{
		return self;
	}

	/// <summary>
	/// Forwards to tvp with two zero arguments.
	/// </summary>
	internal static unsafe NativeLayouts.Block72BytesUnsafe75* AllocateAdbBuffer(NativeLayouts.Block16Unit27* allocator)
	{
		return tvp(allocator, 0, 0);
	}

	/// <summary>
	/// Frees a Block72BytesUnsafe75 pointer through delete.
	/// </summary>
	internal static unsafe void DeallocateArbBuffer(NativeLayouts.RefAlphaTwo* allocator, NativeLayouts.Block72BytesUnsafe75* _Ptr, UInt64 /* ulong */ _Count)
	{
		delete(((void*)_Ptr));
	}

	internal static unsafe NativeLayouts.HandleSourceJ* ReturnArcOperand(NativeLayouts.HandleSourceJ* self, NativeLayouts.HandleSourceJ* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.HandleSourceJ* AddressOfArc(NativeLayouts.HandleSourceJ* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.HandleSourceJ* AssignArc(NativeLayouts.HandleSourceJ* self, NativeLayouts.HandleSourceJ* other)
	{
		return self;
	}

	internal static unsafe NativeLayouts.GeoPowerLineNodePointerAllocator* ReturnAdgOperand(NativeLayouts.GeoPowerLineNodePointerAllocator* self, NativeLayouts.GeoPowerLineNodePointerAllocator* operand)
	{
		return (operand);
	}

	internal static unsafe NativeLayouts.GeoPowerLineNodePointerAllocator* AddressOfAdg(NativeLayouts.GeoPowerLineNodePointerAllocator* self)
	{
		return (self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.GeoPowerLineNodePointerAllocator* AssignAdg(NativeLayouts.GeoPowerLineNodePointerAllocator* self, NativeLayouts.GeoPowerLineNodePointerAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Allocates GSGeoPowerLineNode pointer slots of eight bytes each. The nodes themselves are not
	/// created.
	/// </summary>
	internal static unsafe GSC.GSGeoPowerLineNode** AllocateGeoPowerLineNodes(NativeLayouts.GeoPowerLineNodePointerAllocator* allocator, UInt64 /* ulong */ _Count)
	{
		void* buffer = null;
		if (_Count != 0)
		{
			if (2305843009213693951UL /* ~(ulong)0 / sizeof (GSGeoPowerLineNode * const) */ < _Count || (buffer = @new(_Count * 8)) == null)
			{
				zit();
				return null;
			}
		}
		return (GSC.GSGeoPowerLineNode**)(buffer);
	}

	/// <summary>
	/// Same bound as AllocateGeoPowerLineNodes.
	/// </summary>
	internal static unsafe UInt64 /* ulong */ MaxGeoPowerLineNodeCount(NativeLayouts.GeoPowerLineNodeAllocator* allocator)
	{
		return (2305843009213693951UL /* ~(ulong)0 / sizeof (GSGeoPowerLineNode * const) */);
	}

	/// <summary>
	/// Returns operand and ignores self, like the other Return…Operand helpers.
	/// </summary>
	internal static unsafe NativeLayouts.GeoPowerLineLinkPointerAllocator* ReturnAdlOperand(NativeLayouts.GeoPowerLineLinkPointerAllocator* self, NativeLayouts.GeoPowerLineLinkPointerAllocator* operand)
	{
		return (operand);
	}
}

/*
 * Connects a native 3D engine to its WinForms controls and provides low-level helpers for native
 * storage. Callback methods receive a window handle as a long and resolve it with
 * Control.FromHandle. Each one then calls the matching handler on a globe or Plane3D control, or
 * does nothing when the handle resolves to no control of that type. The posting methods queue
 * custom window messages instead, so the work runs later on the control's own message loop. The
 * other helpers allocate and free arrays of polygon pointers, move and compare iterators stored as
 * raw 64-bit addresses with 8-byte or 24-byte steps, and pass assignment, move and release calls
 * on to other Module1 routines.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZalveTia.Globe;
using NativeLayouts;

internal partial class Module1
{
    /// <summary>
    /// Returns 1 to the engine when the window is not a globe control, so a delete from an unknown
    /// window goes ahead; otherwise the control's answer decides.
    /// </summary>
    internal unsafe static byte ForwardBeforeKeyDownDelete(long pWnd, GSC.GSLayer* pLayer, long nID, long nCustomID)
    {
        // The engine passes the handle as a 64-bit integer, so it is wrapped in an IntPtr before
        // the lookup. In a 32-bit process, the IntPtr constructor throws for a value outside the
        // 32-bit range.
        IntPtr pWnd2 = new IntPtr(pWnd);
        // Resolves the native window handle to its managed control; the cast yields null for
        // handles with no managed control or a control of another type, and the callback is then
        // dropped.
        GSOGlobeControl gSOGlobeControl = Control.FromHandle(pWnd2) as GSOGlobeControl;
        byte result;
        if (gSOGlobeControl != null)
        {
            // The handler's bool becomes the byte the engine reads: true gives 1 and false gives
            // 0. This is the same encoding as the default branch below.
            result = (byte)(gSOGlobeControl.OnBeforeKeyDownDeleteFeature(pLayer, nID, nCustomID) ? 1 : 0);
        }
        else
        {
            // Allows the delete by default because no managed handler exists to veto it.
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Gives the finished polyline pointer to the globe control unchanged. No copy is made here, so
    /// the handler works on the engine's own object.
    /// </summary>
    internal unsafe static void ForwardTrackPolylineEnd(long pWnd, GSC.GSGeoPolyline3D* pGeoPolyline)
    {
        IntPtr pWnd2 = new IntPtr(pWnd);
        GSOGlobeControl gSOGlobeControl = Control.FromHandle(pWnd2) as GSOGlobeControl;
        if (gSOGlobeControl != null)
        {
            gSOGlobeControl.OnTrackPolylineEnd(pGeoPolyline);
        }
    }

    /// <summary>
    /// Same pattern as the polyline callback, for a finished polygon.
    /// </summary>
    internal unsafe static void ForwardTrackPolygonEnd(long pWnd, GSC.GSGeoPolygon3D* pGeoPolygon)
    {
        IntPtr pWnd2 = new IntPtr(pWnd);
        GSOGlobeControl gSOGlobeControl = Control.FromHandle(pWnd2) as GSOGlobeControl;
        if (gSOGlobeControl != null)
        {
            gSOGlobeControl.OnTrackPolygonEnd(pGeoPolygon);
        }
    }

    /// <summary>
    /// The rectangle and the two corner points arrive by value, so the handler gets copies of those
    /// structs. The polygon still arrives as a pointer to the engine's object.
    /// </summary>
    internal unsafe static void ForwardTrackRectEnd(long pWnd, GSC.GSGeoPolygon3D* pGeoPolygon, GSC.GSRect2d rect, GSC.GSPoint3d pntStart, GSC.GSPoint3d pntEnd)
    {
        GSOGlobeControl gSOGlobeControl = Control.FromHandle(new IntPtr(pWnd)) as GSOGlobeControl;
        if (gSOGlobeControl != null)
        {
            gSOGlobeControl.OnTrackRectEnd(pGeoPolygon, rect, pntStart, pntEnd);
        }
    }

    /// <summary>
    /// The engine reports an analysis's progress; returns 1 when a handler asks it to stop.
    /// </summary>
    internal unsafe static byte ForwardAnalysisStepped(double dPercent, sbyte* pMessage)
    {
        // The message pointer is read as a null-terminated run of signed bytes and decoded into a
        // managed string before any handler sees it. The args object therefore holds no reference
        // to the engine's buffer.
        SteppedEventArgs args = new SteppedEventArgs(dPercent, new string(pMessage));
        // OnStepped is called on the type, not on an instance, so this progress is not tied to any
        // one window. Every handler it runs shares the same args object.
        GSO3DAnalysis.OnStepped(args);
        // Cancel is read only after OnStepped returns. A handler has to set it during the call for
        // its choice to reach the engine.
        return (byte)(args.Cancel ? 1 : 0);
    }

    /// <summary>
    /// Each HUD mouse callback from here on does the same lookup and forward, each to its own
    /// handler on the globe control. A handle that belongs to no globe control drops the event.
    /// </summary>
    internal unsafe static void ForwardHudMouseDown(long pWnd, GSC.GSHudControl* pHudControl)
    {
        IntPtr pWnd2 = new IntPtr(pWnd);
        GSOGlobeControl gSOGlobeControl = Control.FromHandle(pWnd2) as GSOGlobeControl;
        if (gSOGlobeControl != null)
        {
            gSOGlobeControl.OnHudControlMouseDown(pHudControl);
        }
    }

    internal unsafe static void ForwardHudMouseUp(long pWnd, GSC.GSHudControl* pHudControl)
    {
        IntPtr pWnd2 = new IntPtr(pWnd);
        GSOGlobeControl gSOGlobeControl = Control.FromHandle(pWnd2) as GSOGlobeControl;
        if (gSOGlobeControl != null)
        {
            gSOGlobeControl.OnHudControlMouseUp(pHudControl);
        }
    }

    /// <summary>
    /// A double click goes to OnHudControlMouseDbClick, which is a different handler from the down
    /// and up callbacks above.
    /// </summary>
    internal unsafe static void ForwardHudMouseDoubleClick(long pWnd, GSC.GSHudControl* pHudControl)
    {
        IntPtr pWnd2 = new IntPtr(pWnd);
        GSOGlobeControl gSOGlobeControl = Control.FromHandle(pWnd2) as GSOGlobeControl;
        if (gSOGlobeControl != null)
        {
            gSOGlobeControl.OnHudControlMouseDbClick(pHudControl);
        }
    }

    internal unsafe static void ForwardHudMouseMove(long pWnd, GSC.GSHudControl* pHudControl)
    {
        IntPtr pWnd2 = new IntPtr(pWnd);
        GSOGlobeControl gSOGlobeControl = Control.FromHandle(pWnd2) as GSOGlobeControl;
        if (gSOGlobeControl != null)
        {
            gSOGlobeControl.OnHudControlMouseMove(pHudControl);
        }
    }

    /// <summary>
    /// Mouse enter is forwarded to OnHudControlMouseInto, and mouse leave below goes to
    /// OnHudControlMouseOut.
    /// </summary>
    internal unsafe static void ForwardHudMouseEnter(long pWnd, GSC.GSHudControl* pHudControl)
    {
        IntPtr pWnd2 = new IntPtr(pWnd);
        GSOGlobeControl gSOGlobeControl = Control.FromHandle(pWnd2) as GSOGlobeControl;
        if (gSOGlobeControl != null)
        {
            gSOGlobeControl.OnHudControlMouseInto(pHudControl);
        }
    }

    internal unsafe static void ForwardHudMouseLeave(long pWnd, GSC.GSHudControl* pHudControl)
    {
        IntPtr pWnd2 = new IntPtr(pWnd);
        GSOGlobeControl gSOGlobeControl = Control.FromHandle(pWnd2) as GSOGlobeControl;
        if (gSOGlobeControl != null)
        {
            gSOGlobeControl.OnHudControlMouseOut(pHudControl);
        }
    }

    /// <summary>
    /// Posts rather than sends, so the layer is handled later on the window's own message loop and
    /// the engine call returns at once; the layer pointer must stay valid until that message is
    /// processed.
    /// </summary>
    internal unsafe static void PostLayerDeleteMessage(long pWnd, GSC.GSLayer* pLayer)
    {
        // The same handle value is used twice: wrapped for the control lookup, then passed
        // unwrapped as the PostMessageA target.
        IntPtr pWnd2 = new IntPtr(pWnd);
        // Posts only to windows owned by a globe control, so no other window receives the custom
        // message number.
        if (Control.FromHandle(pWnd2) is GSOGlobeControl)
        {
            // The layer pointer travels in the last message parameter and the first parameter is
            // always zero.
            Module1.PostMessageA(pWnd, 6024u, 0UL, (void*)pLayer);
        }
    }

    /// <summary>
    /// Uses the same posting pattern as the layer message, with a different message number. The
    /// terrain pointer must likewise stay valid until the message is handled.
    /// </summary>
    internal unsafe static void PostTerrainMessage(long pWnd, GSC.GSTerrain* pTerrain)
    {
        IntPtr pWnd2 = new IntPtr(pWnd);
        if (Control.FromHandle(pWnd2) is GSOGlobeControl)
        {
            Module1.PostMessageA(pWnd, 6025u, 0UL, (void*)pTerrain);
        }
    }

    /// <summary>
    /// Several refresh requests can be queued before the message loop runs; each posted message is
    /// handled separately.
    /// </summary>
    internal unsafe static void PostRefreshMessage(long pWnd)
    {
        // No pointer goes with the refresh message, so nothing has to stay valid after this call
        // returns.
        IntPtr pWnd2 = new IntPtr(pWnd);
        if (Control.FromHandle(pWnd2) is GSOGlobeControl)
        {
            Module1.PostMessageA(pWnd, 6026u, 0UL, null);
        }
    }

    /// <summary>
    /// Runs the label cleanup first and frees the memory only when bit 0 of the flags is set, so
    /// the same routine serves destruction in place and full deletion.
    /// </summary>
    internal unsafe static void* ReleaseLabel(GSC.GSLabel* label, uint flags)
    {
        // abkn runs before the optional free. Freeing first would leave abkn working on released
        // memory.
        Module1.abkn(label);
        // Only bit 0 is tested. Flags of 1 or 3 free the label, while 0 or 2 leave the memory to
        // the caller.
        if ((flags & 1u) != 0u)
        {
            Module1.delete(label);
        }
        // Returns the original address even after it has been freed; callers must not dereference
        // it when bit 0 was set.
        return (void*)label;
    }

    /// <summary>
    /// Same flag rule as ReleaseLabel, with abpf doing the cleanup before the optional delete.
    /// </summary>
    internal unsafe static void* ReleaseMaterial(GSC.GSMaterial* material, uint flags)
    {
        Module1.abpf(material);
        if ((flags & 1u) != 0u)
        {
            Module1.delete(material);
        }
        return (void*)material;
    }

    /// <summary>
    /// The mp pointer is recast to mt before pcm is called. The cast changes only the pointer type,
    /// so pcm reads the same address ReleaseBufferBase would pass.
    /// </summary>
    internal unsafe static void ReleaseMarkupBuffer(GSC.mp* buffer)
    {
        Module1.pcm((mt*)buffer);
    }

    internal unsafe static void ReleaseBufferBase(mt* buffer)
    {
        Module1.pcm(buffer);
    }

    /// <summary>
    /// Copies only the first 8 bytes of the buffer into the iterator, so the new iterator starts at
    /// the buffer's stored first-element pointer.
    /// </summary>
    internal unsafe static Block8Bytes222* CopyBufferIterator(mt* buffer, Block8Bytes222* result)
    {
        *(long*)result = *(long*)buffer;
        return result;
    }

    internal unsafe static void ClearPolygonRange(mt* buffer, GSC.GSGeoPolygon3D** _First, GSC.GSGeoPolygon3D** _Last)
    {
    }

    internal unsafe static void AssignAllocatorFromRange(Block24Bytes12* self, my* allocator)
    {
    }

    /// <summary>
    /// Returns the caller's result pointer unchanged; self is not read.
    /// </summary>
    internal unsafe static my* ConvertAllocatorRef(Block24Bytes12* self, my* result)
    {
        return result;
    }

    /// <summary>
    /// Like ConvertAllocatorRef, this returns result untouched without reading self.
    /// </summary>
    internal unsafe static my* CopyAllocatorRef(my* self, my* result)
    {
        return result;
    }

    /// <summary>
    /// Frees the slot array only; the polygons the slots point to are not released here.
    /// </summary>
    internal unsafe static void FreePolygonBuffer(my* allocator, GSC.GSGeoPolygon3D** _Ptr, ulong _Count)
    {
        // Only the address is passed to delete. _Count and allocator do not affect what is freed.
        Module1.delete(_Ptr);
    }

    /// <summary>
    /// Same limit as the allocation check: the largest count of 8-byte slots that fits in 64 bits.
    /// </summary>
    internal unsafe static ulong GetPolygonMaxSize(mt* buffer)
    {
        // 2305843009213693951 is 2^61 − 1. Times 8 bytes it gives 2^64 − 8, the largest multiple
        // of 8 below 2^64.
        return 2305843009213693951UL;
    }

    /// <summary>
    /// Like FreePolygonBuffer, this ignores the count and frees only the slot array, not the
    /// polygons the slots point to.
    /// </summary>
    internal unsafe static void FreePolygonStorage(mx* storage, GSC.GSGeoPolygon3D** _Ptr, ulong count)
    {
        Module1.delete(_Ptr);
    }

    /// <summary>
    /// Returns self so calls can be chained.
    /// </summary>
    internal unsafe static my* GetAllocatorSelf(my* self)
    {
        return self;
    }

    /// <summary>
    /// Returns self; _Right is not read, so the result does not depend on the other object.
    /// </summary>
    internal unsafe static my* GetAllocatorSelfFrom(my* self, mx* _Right)
    {
        return self;
    }

    /// <summary>
    /// Returns null for a zero count without calling the failure routine; only a nonzero count that
    /// is too large or not satisfied reaches it.
    /// </summary>
    internal unsafe static GSC.GSGeoPolygon3D** AllocatePolygonBuffer(my* allocator, ulong _Count)
    {
        // result starts as null, so a zero count skips the whole branch and returns null.
        void* result = null;
        if (_Count != 0UL)
        {
            // The limit is the largest count whose size in 8-byte slots still fits in 64 bits, so
            // the multiplication below cannot overflow.
            if (_Count <= 2305843009213693951UL)
            {
                // Each polygon takes one 8-byte pointer slot. A count of 4 therefore asks for 32
                // bytes.
                result = Module1.@new(_Count * 8UL);
            }
            // This is reached both when the count is over the limit and when the allocation itself
            // returns null; in both cases the failure routine is called and null is returned to
            // the caller.
            if (result == null)
            {
                Module1.zit();
                return null;
            }
        }
        // For a nonzero count this pointer is never null, because a null result already returned
        // early above.
        return (GSC.GSGeoPolygon3D**)result;
    }

    /// <summary>
    /// Returns self; _Al is not read, so the current object is always the one chosen.
    /// </summary>
    internal unsafe static mx* SelectAllocator(mx* self, mx* _Al)
    {
        return self;
    }

    /// <summary>
    /// Stores _Parg as the iterator's 8-byte address. _Pvector is accepted but not recorded, so the
    /// iterator keeps no link back to a container.
    /// </summary>
    internal unsafe static Block8Bytes222* InitPolygonIterator(Block8Bytes222* self, GSC.GSGeoPolygon3D** _Parg, _Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Returns result unchanged; self is not read.
    /// </summary>
    internal unsafe static mx* AssignAllocatorRef(mx* self, mx* result)
    {
        return result;
    }

    /// <summary>
    /// Returns self so calls can be chained.
    /// </summary>
    internal unsafe static mx* GetAllocatorRef(mx* self)
    {
        return self;
    }

    [SpecialName]
    internal unsafe static mx* SwapAllocatorRef(mx* self, mx* other)
    {
        return self;
    }

    /// <summary>
    /// Same zero, limit and failure rules as AllocatePolygonBuffer: zero gives null with no call to
    /// zit, and an oversized or unmet request calls zit and returns null.
    /// </summary>
    internal unsafe static GSC.GSGeoPolygon3D** AllocatePolygonStorage(mx* storage, ulong _Count)
    {
        void* result = null;
        if (_Count != 0UL)
        {
            if (_Count <= 2305843009213693951UL)
            {
                result = Module1.@new(_Count * 8UL);
            }
            if (result == null)
            {
                Module1.zit();
                return null;
            }
        }
        return (GSC.GSGeoPolygon3D**)result;
    }

    /// <summary>
    /// Reports the same 2^61 − 1 slot limit the allocators enforce, so a size check made against
    /// this value matches the allocation check.
    /// </summary>
    internal unsafe static ulong GetPolygonAllocatorMax(my* allocator)
    {
        return 2305843009213693951UL;
    }

    /// <summary>
    /// Same 2^61 − 1 limit, taken from an mx pointer that is not read.
    /// </summary>
    internal unsafe static ulong GetPolygonStorageMax(mx* _Al)
    {
        return 2305843009213693951UL;
    }

    /// <summary>
    /// Same limit again; the storage pointer is not read.
    /// </summary>
    internal unsafe static ulong GetStorageMaxCount(mx* storage)
    {
        return 2305843009213693951UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(my* _Left, my* _Right)
    {
        // Always reports the allocators as unequal, unlike the comparisons that always return
        // true; callers relying on one or the other take different copy or swap paths.
        return false;
    }

    internal unsafe static void DestroyPolygonRange(GSC.GSGeoPolygon3D** _First, GSC.GSGeoPolygon3D** _Last, my* _Al)
    {
    }

    /// <summary>
    /// Same rules as the other polygon allocators. hint is not read, so it has no effect on where
    /// the array is placed.
    /// </summary>
    internal unsafe static GSC.GSGeoPolygon3D** AllocatePolygonArray(ulong _Count, GSC.GSGeoPolygon3D** hint)
    {
        void* result = null;
        if (_Count != 0UL)
        {
            if (_Count <= 2305843009213693951UL)
            {
                result = Module1.@new(_Count * 8UL);
            }
            if (result == null)
            {
                Module1.zit();
                return null;
            }
        }
        return (GSC.GSGeoPolygon3D**)result;
    }

    internal unsafe static GSC.GSGeoPolygon3D** CopyPolygonRange(Block8Bytes222 _First, Block8Bytes222 _Last, GSC.GSGeoPolygon3D** _Dest, my* _Al)
    {
        // The default tag holds no data; it only selects which pdr signature is called.
        _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
        // _First and _Last are passed by value. pdr gets copies of the two iterator addresses, and
        // moving those copies leaves the caller's iterators unchanged.
        return Module1.pdr(_First, _Last, _Dest, _Al, tag);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsAlwaysEqual(my* _Left, my* _Right)
    {
        // Always reports the two allocators as equal, whatever pointers are passed.
        return true;
    }

    internal unsafe static _Scalar_ptr_iterator_tag GetScalarIteratorTag(GSC.GSGeoPolygon3D** first, GSC.GSGeoPolygon3D** last)
    {
        // Returns an empty tag value; first and last are not read.
        return default(_Scalar_ptr_iterator_tag);
    }

    internal unsafe static void DestroyPolygonRangeScalar(GSC.GSGeoPolygon3D** _First, GSC.GSGeoPolygon3D** _Last, my* _Al, _Scalar_ptr_iterator_tag tag)
    {
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag GetNonscalarIteratorTag(Block8Bytes222* iterator, GSC.GSGeoPolygon3D*** pointer)
    {
        // Returns an empty non-scalar tag; iterator and pointer are not read.
        return default(_Nonscalar_ptr_iterator_tag);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsCompareTrue(mx* left, mx* right)
    {
        // Always reports equal, like AllocatorsAlwaysEqual, here for two mx pointers.
        return true;
    }

    internal unsafe static GSC.GSGeoPolygon3D** DereferencePolygonIterator(Block8Bytes222* self)
    {
        // Returns the iterator's stored address, which is the slot itself, not the polygon pointer
        // held in the slot.
        return (GSC.GSGeoPolygon3D**)*(long*)self;
    }

    /// <summary>
    /// Steps forward one 8-byte pointer slot. An iterator at byte offset 16 moves to 24.
    /// </summary>
    internal unsafe static Block8Bytes222* AdvancePolygonIterator(Block8Bytes222* self)
    {
        *(long*)self = *(long*)self + 8L;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PolygonIteratorNotEqual(Block8Bytes222* self, Block8Bytes222* _Right)
    {
        // Compares only the stored addresses. Iterators into different arrays are unequal unless
        // they hold the same address.
        return *(long*)self != *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PolygonIteratorEqual(Block8Bytes222* self, Block8Bytes222* _Right)
    {
        // Exact inverse of PolygonIteratorNotEqual, using the same 8-byte address comparison.
        return *(long*)self == *(long*)_Right;
    }

    internal unsafe static void AssignPolygonIterator(Block8Bytes222* self, Block8Bytes222* other)
    {
    }

    /// <summary>
    /// Copies the 8-byte pointer value from _V0 into the slot. The polygon itself is shared, not
    /// duplicated.
    /// </summary>
    internal unsafe static void ConstructPolygonElement(my* allocator, GSC.GSGeoPolygon3D** _Ptr, GSC.GSGeoPolygon3D** _V0)
    {
        // A null destination is skipped rather than written, so constructing into an unallocated
        // slot does nothing.
        if (_Ptr != null)
        {
            *(long*)_Ptr = *(long*)_V0;
        }
    }

    internal unsafe static void DestroyPolygonElement(my* allocator, GSC.GSGeoPolygon3D** _Ptr)
    {
    }

    internal unsafe static GSC.GSGeoPolygon3D** GetPolygonPointerArg(GSC.GSGeoPolygon3D** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same null-skipping pointer copy as ConstructPolygonElement, here reached through mx storage.
    /// </summary>
    internal unsafe static void ConstructPolygonStorageElement(mx* _Al, GSC.GSGeoPolygon3D** _Ptr, GSC.GSGeoPolygon3D** _V0)
    {
        if (_Ptr != null)
        {
            *(long*)_Ptr = *(long*)_V0;
        }
    }

    internal unsafe static void DestroyPolygonStorageElement(mx* _Al, GSC.GSGeoPolygon3D** _Ptr)
    {
    }

    /// <summary>
    /// Overwrites the slot with the pointer in _Val without releasing whatever the slot held. A
    /// null slot is skipped, as in the construct helpers.
    /// </summary>
    internal unsafe static void AssignPolygonStorageElement(mx* storage, GSC.GSGeoPolygon3D** _Ptr, GSC.GSGeoPolygon3D** _Val)
    {
        if (_Ptr != null)
        {
            *(long*)_Ptr = *(long*)_Val;
        }
    }

    internal unsafe static void ReleasePolygonStorageElement(mx* storage, GSC.GSGeoPolygon3D** _Ptr)
    {
    }

    /// <summary>
    /// Same bit 0 rule as ReleaseLabel, with abqo doing the cleanup before the optional delete.
    /// </summary>
    internal unsafe static void* ReleaseParticleEffector(GSC.GSParticleEffector* effector, uint flags)
    {
        Module1.abqo(effector);
        if ((flags & 1u) != 0u)
        {
            Module1.delete(effector);
        }
        return (void*)effector;
    }

    /// <summary>
    /// Returns null when the handle has no Plane3D control, so callers must check before use.
    /// </summary>
    internal unsafe static GSOPlane3DControl GetPlane3DControlForWindow(long pWnd)
    {
        IntPtr pWnd2 = new IntPtr(pWnd);
        return Control.FromHandle(pWnd2) as GSOPlane3DControl;
    }

    /// <summary>
    /// Passes the engine's cursor id through unchanged; what it selects is decided by the control's
    /// OnLoadCursor.
    /// </summary>
    internal unsafe static void ForwardPlane3DLoadCursor(long pWnd, int nCursorID)
    {
        IntPtr pWnd2 = new IntPtr(pWnd);
        GSOPlane3DControl gSOPlane3DControl = Control.FromHandle(pWnd2) as GSOPlane3DControl;
        if (gSOPlane3DControl != null)
        {
            gSOPlane3DControl.OnLoadCursor(nCursorID);
        }
    }

    /// <summary>
    /// Unlike the globe delete check, this fires after the delete and returns nothing, so the
    /// control cannot veto it.
    /// </summary>
    internal unsafe static void ForwardPlane3DAfterKeyDownDelete(long pWnd, GSC.GSLayer* pLayer, long nID, long nCustomID)
    {
        IntPtr pWnd2 = new IntPtr(pWnd);
        GSOPlane3DControl gSOPlane3DControl = Control.FromHandle(pWnd2) as GSOPlane3DControl;
        if (gSOPlane3DControl != null)
        {
            gSOPlane3DControl.OnAfterKeyDownDeleteFeature(pLayer, nID, nCustomID);
        }
    }

    /// <summary>
    /// Same flag rule as the other release helpers: bit 0 set means the point storage is also freed
    /// after cleanup.
    /// </summary>
    internal unsafe static void* ReleaseIoStream(GSC.NativePoint3ds* points, uint flags)
    {
        // The points are recast to io for ouq. The cast changes only the pointer type, not the
        // address later passed to delete.
        Module1.ouq((io*)points);
        if ((flags & 1u) != 0u)
        {
            Module1.delete(points);
        }
        return (void*)points;
    }

    internal unsafe static Block8Bytes55* FillPoint3dRange(io* self, Block8Bytes55* result, Block8Bytes352 _Where, ulong _Count, GSC.GSPoint3d* _Val)
    {
        // pet is given the same result pointer this method returns, so the caller can use either
        // one. _Where is passed by value.
        Module1.pet(self, result, _Where, _Count, _Val);
        return result;
    }

    /// <summary>
    /// Returns its argument unchanged; no point is copied.
    /// </summary>
    internal unsafe static GSC.GSPoint3d* GetPoint3dValue(GSC.GSPoint3d* _Val)
    {
        return _Val;
    }

    internal unsafe static GSC.GSPoint3d* GetPoint3dValueAlt(GSC.GSPoint3d* _Val)
    {
        return _Val;
    }

    internal unsafe static void FillPoint3dArray(GSC.GSPoint3d* _First, ulong _Count, GSC.GSPoint3d* _Pval, Point3dAllocator* _Al)
    {
        // 0L and the default tag are fixed. Only the range start, count, value pointer and
        // allocator vary between calls.
        _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
        Module1.pfe(_First, _Count, _Pval, _Al, 0L, tag);
    }

    /// <summary>
    /// Returns self; the pointer argument is not read.
    /// </summary>
    internal unsafe static random_access_iterator_tag* GetRandomAccessIteratorRef(random_access_iterator_tag* self, GSC.GSPoint3d** pointer)
    {
        return self;
    }

    internal unsafe static GSC.GSPoint3d* CopyPoint3dRange2(GSC.GSPoint3d* _First, GSC.GSPoint3d* _Last, GSC.GSPoint3d* _Dest, Point3dAllocator* _Al)
    {
        // Same tag-based forwarding as CopyPolygonRange, here to pfj for a point range given as
        // raw pointers.
        _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
        return Module1.pfj(_First, _Last, _Dest, _Al, tag);
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag GetNonscalarTagPoint3d(GSC.GSPoint3d* first, GSC.GSPoint3d* last)
    {
        // Returns an empty tag; first and last are not read.
        return default(_Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static GSC.GSPoint3d* GetPoint3dArg(GSC.GSPoint3d* _Arg)
    {
        return _Arg;
    }

    internal unsafe static GSC.GSPoint3d* GetPoint3dArgAlt(GSC.GSPoint3d* _Arg)
    {
        return _Arg;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag GetPoint3dNonscalarTag(Block8Bytes55* iterator, GSC.GSPoint3d** pointer)
    {
        return default(_Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static GSC.GSPoint3d* CopyPoint3dRangeForward(Block8Bytes55 _First, Block8Bytes55 _Last, GSC.GSPoint3d* _Dest, Point3dAllocator* _Al)
    {
        // Same forwarding as CopyPoint3dRange2, but the range comes as two iterator structs passed
        // by value, so pft works on copies.
        _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
        return Module1.pft(_First, _Last, _Dest, _Al, tag);
    }

    internal unsafe static random_access_iterator_tag* GetRandomAccessIteratorRefDd(random_access_iterator_tag* self, Block8Bytes55* iterator)
    {
        // Returns self; the iterator argument is not read.
        return self;
    }

    internal unsafe static void AssignIteratorBase(Block24Bytes25* self, Block24Bytes25* other)
    {
    }

    internal unsafe static GSC.GSPoint3d** GetPoint3dPointerArg(GSC.GSPoint3d** _Arg)
    {
        return _Arg;
    }

    internal unsafe static void SwapPoint3dPointers(GSC.GSPoint3d** _Left, GSC.GSPoint3d** _Right)
    {
        // Swaps the two stored addresses through a temporary; the points themselves are not moved.
        GSC.GSPoint3d* left = (GSC.GSPoint3d*)*(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)left;
    }

    /// <summary>
    /// Exchanges the two stored addresses exactly as SwapPoint3dPointers does.
    /// </summary>
    internal unsafe static void SwapPoint3dPointersAlt(GSC.GSPoint3d** _Left, GSC.GSPoint3d** _Right)
    {
        GSC.GSPoint3d* left = (GSC.GSPoint3d*)*(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)left;
    }

    internal unsafe static void AssignIteratorFromAllocator(Block24Bytes25* self, Point3dAllocator* allocator)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorsEqualTrue(ir* left, ir* right)
    {
        // Always reports equal; neither pointer is read.
        return true;
    }

    [SpecialName]
    internal unsafe static ir* AssignIteratorRef(ir* self, ir* other)
    {
        // Returns self without reading other.
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorEqualTrue(Point3dAllocator* _Left, Point3dAllocator* _Right)
    {
        // AllocatorEqualTrue and AllocatorEqualFalse give fixed, opposite answers for the same
        // pair. Which one a caller uses decides its path, not the allocators passed.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorEqualFalse(Point3dAllocator* _Left, Point3dAllocator* _Right)
    {
        return false;
    }

    internal unsafe static long DistancePoint3dIterators(Block8Bytes352* self, Block8Bytes352* _Right)
    {
        // Point3d iterators are raw byte addresses, so the byte gap is divided by the 24-byte
        // element stride; two iterators 72 bytes apart are 3 elements apart.
        return (*(long*)self - *(long*)_Right) / 24L;
    }

    internal unsafe static long DistancePoint3dIteratorsAlt(Block8Bytes55* self, Block8Bytes352* _Right)
    {
        // Same 24-byte step rule, comparing two different iterator types. The result is negative
        // when self lies before _Right: a gap of −48 bytes gives −2.
        return (*(long*)self - *(long*)_Right) / 24L;
    }

    /// <summary>
    /// Moves forward one 24-byte GSPoint3d. From byte offset 48 it goes to 72, the fourth element
    /// counting from zero at 0.
    /// </summary>
    internal unsafe static Block8Bytes352* AdvancePoint3dIterator(Block8Bytes352* self)
    {
        *(long*)self = *(long*)self + 24L;
        return self;
    }

    internal unsafe static Block8Bytes55* AdvancePoint3dIteratorAlt(Block8Bytes55* self)
    {
        *(long*)self = *(long*)self + 24L;
        return self;
    }

    /// <summary>
    /// Adds 24 bytes, stepping one element forward just like AdvancePoint3dIterator.
    /// </summary>
    internal unsafe static dp* AdvancePoint3dIteratorBack(dp* self)
    {
        *(long*)self = *(long*)self + 24L;
        return self;
    }

    internal unsafe static GSC.GSPoint3d* DereferencePoint3dIterator(dp* self)
    {
        // Returns the stored address as the element pointer, with no check against any end
        // iterator.
        return (GSC.GSPoint3d*)*(long*)self;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag GetPoint3dIteratorTag(dp* iterator, GSC.GSPoint3d** pointer)
    {
        return default(_Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static GSC.GSPoint3d* CopyPoint3dRangeBackward(dp _First, dp _Last, GSC.GSPoint3d* _Dest, Point3dAllocator* _Al)
    {
        _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
        // Same tag-based forwarding as the other range copies, here to pgx with dp iterators
        // passed by value.
        return Module1.pgx(_First, _Last, _Dest, _Al, tag);
    }

    internal unsafe static GSC.GSPoint3d* GetPoint3dDestArg(GSC.GSPoint3d* _Arg)
    {
        return _Arg;
    }

    internal unsafe static long* GetNullPoint3dPointer(GSC.GSPoint3d* point)
    {
        // Returns null for any input; point is not read.
        return null;
    }

    internal unsafe static void RotatePoint3dRange(GSC.GSPoint3d* _First, GSC.GSPoint3d* _Mid, GSC.GSPoint3d* _Last, random_access_iterator_tag tag)
    {
        // The last two arguments are passed as null and zero on every call.
        Module1.phe(_First, _Mid, _Last, null, 0);
    }

    internal unsafe static GSC.GSPoint3d* GetPoint3dSource(GSC.GSPoint3d* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// _Off counts elements and is multiplied by 24. An offset of −2 moves the pointer back 48
    /// bytes, and 3 moves it forward 72.
    /// </summary>
    internal unsafe static void OffsetPoint3dIterator(GSC.GSPoint3d** _Where, long _Off, random_access_iterator_tag tag)
    {
        *(long*)_Where = *(long*)_Where + _Off * 24L;
    }

    /// <summary>
    /// Same scaled offset as OffsetPoint3dIterator, without the tag parameter.
    /// </summary>
    internal unsafe static void OffsetPoint3dIteratorAlt(GSC.GSPoint3d** _Where, long _Off)
    {
        *(long*)_Where = *(long*)_Where + _Off * 24L;
    }

    internal unsafe static random_access_iterator_tag* GetRandomAccessIteratorRefPoint(random_access_iterator_tag* self, GSC.GSPoint3d** pointer)
    {
        return self;
    }

    internal unsafe static void ReleasePoint3dRange(io* self, GSC.GSPoint3d* first, GSC.GSPoint3d* last)
    {
    }

    internal unsafe static random_access_iterator_tag* GetRandomAccessIteratorRefDp(random_access_iterator_tag* self, dp* iterator)
    {
        // Returns self; the dp iterator is not read.
        return self;
    }

    internal unsafe static io* GetIoStreamArg(io* _Arg)
    {
        return _Arg;
    }

    internal unsafe static io* AssignIoStream(io* self, io* _Right)
    {
        // Self-assignment is skipped because releasing the target first would also release the
        // source.
        if (self != _Right)
        {
            // The old contents are released before copying, so the target never holds two sets of
            // storage at once.
            Module1.ouq(self);
            // phv receives the target after ouq has run on it, with the source second.
            Module1.phv(self, _Right);
        }
        return self;
    }

    internal unsafe static io* GetIoStreamArgAlt(io* _Arg)
    {
        return _Arg;
    }

    [SpecialName]
    internal unsafe static exception_ptr* AssignExceptionPtr(exception_ptr* self, exception_ptr* _Rhs)
    {
        // The copy itself is done by __ExceptionPtrCopy; self is returned so assignments can be
        // chained.
        Module1.__ExceptionPtrCopy(self, _Rhs);
        return self;
    }

    internal unsafe static sbyte* MoveBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        sbyte* result;
        // A zero count returns the destination unchanged without calling memmove; otherwise
        // overlapping ranges are handled by memmove.
        if (_Count == 0UL)
        {
            result = _First1;
        }
        else
        {
            // memmove returns its destination, so both branches return _First1.
            result = (sbyte*)Module1.memmove(_First1, _First2, _Count);
        }
        return result;
    }

    internal unsafe static _Container_base0* GetContainerBaseNull(_Iterator_base0* self)
    {
        // Returns null for any iterator; self is not read.
        return null;
    }

    internal unsafe static void ReleaseIteratorBase12(_Iterator_base12* self)
    {
    }

    [SpecialName]
    internal unsafe static oj* AssignOjRef(oj* self, oj* other)
    {
        return self;
    }

    internal unsafe static void DestroyRuntimeError(runtime_error* error)
    {
        // The runtime_error is passed to acfh as its exception base, at the same address.
        Module1.acfh((exception*)error);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ErrorCategoryEqual(error_category* self, error_category* _Right)
    {
        // Categories compare by address, so two distinct category objects are never equal even if
        // they describe the same thing.
        return self == _Right;
    }

    /// <summary>
    /// Reads the first 4 bytes of the code, which hold its integer value.
    /// </summary>
    internal unsafe static int GetErrorCodeValue(error_code* code)
    {
        // A code whose value is 0 returns 0 here; the rest of the struct is not read.
        return *(int*)code;
    }

    internal unsafe static int GetErrorConditionValue(error_condition* condition)
    {
        // Same first-4-bytes read as GetErrorCodeValue, applied to a condition.
        return *(int*)condition;
    }

    internal unsafe static void DestroySystemError(system_error* error)
    {
        // Same exception-base cleanup as DestroyRuntimeError, for a system_error.
        Module1.acfh((exception*)error);
    }

    internal unsafe static void DestroyIosFailure(ios_base.failure* error)
    {
        // Same exception-base cleanup again, for an ios_base failure.
        Module1.acfh((exception*)error);
    }

    internal unsafe static _Ignore* GetIgnoreArg(_Ignore* self)
    {
        return self;
    }

    [SpecialName]
    internal unsafe static ox* AssignOxRef(ox* self, ox* other)
    {
        return self;
    }

    internal unsafe static void ReleaseMarkupPosArray(GSC.GSMarkup.PosArray* posArray)
    {
        // The position array is passed to pki without a cast.
        Module1.pki(posArray);
    }

    [SpecialName]
    internal unsafe static GSC.oy* AssignOyRef(GSC.oy* self, GSC.oy* other)
    {
        // Both pointers are recast to th for pvd, and self is returned so assignments can be
        // chained. The casts change only the pointer type.
        Module1.pvd((th*)self, (th*)other);
        return self;
    }

    internal unsafe static GSC.oy* MoveOyRef(GSC.oy* self, GSC.oy* other)
    {
        // Differs from AssignOyRef only in calling pvf instead of pvd.
        Module1.pvf((th*)self, (th*)other);
        return self;
    }

    internal unsafe static void ReleaseOz(GSC.oz* self)
    {
        // Each Release helper from here on recasts its pointer to the layout its routine takes and
        // makes one call, with no flags and no delete.
        Module1.qjj((ti*)self);
    }

    internal unsafe static void ReleasePa(GSC.pa* self)
    {
        Module1.qjx((tj*)self);
    }

    [SpecialName]
    internal unsafe static GSC.pb* AssignPbRef(GSC.pb* self, GSC.pb* other)
    {
        // Same assign pattern as AssignOyRef, recasting to tk and calling pvm.
        Module1.pvm((tk*)self, (tk*)other);
        return self;
    }

    internal unsafe static GSC.pb* MovePbRef(GSC.pb* self, GSC.pb* other)
    {
        // Move counterpart of AssignPbRef, calling pvo with the same tk casts.
        Module1.pvo((tk*)self, (tk*)other);
        return self;
    }

    internal unsafe static void ReleasePc(GSC.pc* self)
    {
        Module1.qku((tl*)self);
    }

    [SpecialName]
    internal unsafe static GSC.pd* AssignPdRef(GSC.pd* self, GSC.pd* other)
    {
        // Assign pattern with tn casts and pvs.
        Module1.pvs((tn*)self, (tn*)other);
        return self;
    }

    internal unsafe static GSC.pd* MovePdRef(GSC.pd* self, GSC.pd* other)
    {
        // Move counterpart calling pvu with tn casts.
        Module1.pvu((tn*)self, (tn*)other);
        return self;
    }

    internal unsafe static void ReleasePe(GSC.pe* self)
    {
        Module1.qlr((to*)self);
    }

    internal unsafe static void ReleasePf(GSC.pf* self)
    {
        Module1.qmf((tp*)self);
    }

    [SpecialName]
    internal unsafe static GSC.pg* AssignPgRef(GSC.pg* self, GSC.pg* other)
    {
        // Assign pattern with tq casts and pwb.
        Module1.pwb((tq*)self, (tq*)other);
        return self;
    }

    internal unsafe static GSC.pg* MovePgRef(GSC.pg* self, GSC.pg* other)
    {
        // Move counterpart calling pwd.
        Module1.pwd((tq*)self, (tq*)other);
        return self;
    }

    [SpecialName]
    internal unsafe static GSC.ph* AssignPhRef(GSC.ph* self, GSC.ph* other)
    {
        // Assign pattern with tr casts and pwe.
        Module1.pwe((tr*)self, (tr*)other);
        return self;
    }

    internal unsafe static GSC.ph* MovePhRef(GSC.ph* self, GSC.ph* other)
    {
        // Move counterpart calling pwg.
        Module1.pwg((tr*)self, (tr*)other);
        return self;
    }

    internal unsafe static void ReleasePi(GSC.pi* self)
    {
        Module1.qnl((tv*)self);
    }

    internal unsafe static void ReleaseKb(GSC.kb* self)
    {
        Module1.qnw((kc*)self);
    }

    [SpecialName]
    internal unsafe static GSC.pj* AssignPjRef(GSC.pj* self, GSC.pj* other)
    {
        // Assign pattern with tw casts and pwn.
        Module1.pwn((tw*)self, (tw*)other);
        return self;
    }

    internal unsafe static GSC.pj* MovePjRef(GSC.pj* self, GSC.pj* other)
    {
        // Move counterpart calling pwp.
        Module1.pwp((tw*)self, (tw*)other);
        return self;
    }

    internal unsafe static void ReleasePk(GSC.pk* self)
    {
        Module1.qor((tx*)self);
    }

    internal unsafe static void ReleaseJy(GSC.jy* self)
    {
        Module1.qpe((jz*)self);
    }

    internal unsafe static void ReleasePl(GSC.pl* self)
    {
        Module1.qps((ty*)self);
    }

    [SpecialName]
    internal unsafe static GSC.kn* AssignKnRef(GSC.kn* self, GSC.kn* other)
    {
        // Assign pattern with tz casts and pwz.
        Module1.pwz((tz*)self, (tz*)other);
        return self;
    }

    internal unsafe static GSC.kn* MoveKnRef(GSC.kn* self, GSC.kn* other)
    {
        // Move counterpart calling pxb.
        Module1.pxb((tz*)self, (tz*)other);
        return self;
    }

    internal unsafe static void ReleasePm(GSC.pm* self)
    {
        Module1.qqw((ua*)self);
    }

    internal unsafe static void ReleaseLc(GSC.lc* self)
    {
        Module1.qrj((ld*)self);
    }

    internal unsafe static void ReleaseLe(GSC.le* self)
    {
        Module1.qrw((lf*)self);
    }

    internal unsafe static void ReleasePn(GSC.pn* self)
    {
        Module1.qsk((ub*)self);
    }

    [SpecialName]
    internal unsafe static GSC.kz* AssignKzRef(GSC.kz* self, GSC.kz* other)
    {
        // Assign pattern with uc casts and pxp.
        Module1.pxp((uc*)self, (uc*)other);
        return self;
    }

    internal unsafe static GSC.kz* MoveKzRef(GSC.kz* self, GSC.kz* other)
    {
        // Move counterpart calling pxr.
        Module1.pxr((uc*)self, (uc*)other);
        return self;
    }

    internal unsafe static void ReleaseKx(GSC.kx* self)
    {
        Module1.qti((ky*)self);
    }

    [SpecialName]
    internal unsafe static GSC.po* AssignPoRef(GSC.po* self, GSC.po* other)
    {
        // Assign pattern with ud casts and pxv.
        Module1.pxv((ud*)self, (ud*)other);
        return self;
    }

    internal unsafe static GSC.po* MovePoRef(GSC.po* self, GSC.po* other)
    {
        // Move counterpart calling pxx.
        Module1.pxx((ud*)self, (ud*)other);
        return self;
    }

    [SpecialName]
    internal unsafe static GSC.pp* AssignPpRef(GSC.pp* self, GSC.pp* other)
    {
        // Assign pattern with ue casts and pxy.
        Module1.pxy((ue*)self, (ue*)other);
        return self;
    }

    internal unsafe static GSC.pp* MovePpRef(GSC.pp* self, GSC.pp* other)
    {
        // Move counterpart calling pya.
        Module1.pya((ue*)self, (ue*)other);
        return self;
    }

    internal unsafe static void ReleasePq(GSC.pq* self)
    {
        Module1.quo((uf*)self);
    }

    internal unsafe static void ReleasePr(GSC.pr* self)
    {
        Module1.qva((ug*)self);
    }

    internal unsafe static void ReleasePs(GSC.ps* self)
    {
        Module1.qvo((uh*)self);
    }

    [SpecialName]
    internal unsafe static GSC.pu* AssignPuRef(GSC.pu* self, GSC.pu* other)
    {
        // Assign pattern with ui casts and pyk.
        Module1.pyk((ui*)self, (ui*)other);
        return self;
    }

    internal unsafe static GSC.pu* MovePuRef(GSC.pu* self, GSC.pu* other)
    {
        // Move counterpart calling pym.
        Module1.pym((ui*)self, (ui*)other);
        return self;
    }

    internal unsafe static GSC.py* AssignPyRef(GSC.py* self, GSC.py* other)
    {
        // Unlike the assignment helpers marked SpecialName, this one has no attribute. It still
        // recasts both pointers, to uj, and returns self.
        Module1.qwr((uj*)self, (uj*)other);
        return self;
    }

    internal unsafe static GSC.pz* AssignPzRef(GSC.pz* self, GSC.pz* other)
    {
        // Same unmarked assignment form as AssignPyRef, with uk casts and qwx.
        Module1.qwx((uk*)self, (uk*)other);
        return self;
    }

    internal unsafe static void ReleaseQa(GSC.qa* self)
    {
        Module1.qxk((ul*)self);
    }

    [SpecialName]
    internal unsafe static GSC.qd* AssignQdRef(GSC.qd* self, GSC.qd* other)
    {
        // Assign pattern with um casts and pzf.
        Module1.pzf((um*)self, (um*)other);
        return self;
    }

    internal unsafe static GSC.qd* MoveQdRef(GSC.qd* self, GSC.qd* other)
    {
        // Move counterpart calling pzh.
        Module1.pzh((um*)self, (um*)other);
        return self;
    }

    internal unsafe static void ReleaseQe(GSC.qe* self)
    {
        Module1.qyh((un*)self);
    }

    internal unsafe static void ReleaseQf(GSC.qf* self)
    {
        Module1.qyv((uo*)self);
    }

    [SpecialName]
    internal unsafe static GSC.qg* AssignQgRef(GSC.qg* self, GSC.qg* other)
    {
        // Assign pattern with up casts and pzo.
        Module1.pzo((up*)self, (up*)other);
        return self;
    }

    internal unsafe static GSC.qg* MoveQgRef(GSC.qg* self, GSC.qg* other)
    {
        // Move counterpart calling pzq.
        Module1.pzq((up*)self, (up*)other);
        return self;
    }

    internal unsafe static void ReleaseQh(GSC.qh* self)
    {
        Module1.qzs((uq*)self);
    }

    internal unsafe static void ReleaseQi(GSC.qi* self)
    {
        Module1.rag((ur*)self);
    }

    internal unsafe static void ReleaseQj(GSC.qj* self)
    {
        Module1.rau((us*)self);
    }

    internal unsafe static void ReleaseQk(GSC.qk* self)
    {
        // The qk pointer is recast to FontItemRange before rbm, so rbm reads that address with the
        // FontItemRange layout.
        Module1.rbm((FontItemRange*)self);
    }

    [SpecialName]
    internal unsafe static GSC.ql* AssignQlRef(GSC.ql* self, GSC.ql* other)
    {
        // Assign pattern with uu casts and qah.
        Module1.qah((uu*)self, (uu*)other);
        return self;
    }

    internal unsafe static GSC.ql* MoveQlRef(GSC.ql* self, GSC.ql* other)
    {
        // Move counterpart calling qaj with the same uu casts, returning self.
        Module1.qaj((uu*)self, (uu*)other);
        return self;
    }
}

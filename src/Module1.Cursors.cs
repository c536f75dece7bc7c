/*
 * Provides low-level helpers that work directly on native memory. The slot copiers write one
 * pointer-sized value into a destination cell. The release and destroy routines tear down strings,
 * download items and shared blocks, and can also free them. The typed cursors are 8-byte cells
 * that each hold one element address. Read returns that address, Advance adds the element's byte
 * size to it in place, and Equal or NotEqual compares the addresses held by two cells. A loop
 * therefore reads, advances and compares against an end cursor until the two match.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
   /// <summary>
   /// Writes the 8-byte value at _V0 into the cell at _Ptr when _Ptr is non-null; a null
   /// destination writes nothing. Since _Ptr is a pointer to a pointer, exactly one pointer moves,
   /// so the block it refers to is shared and not duplicated. Both normal paths set done, so the
   /// finally block frees anything only when the read or write throws first.
   /// </summary>
   internal static unsafe void CopyIntoSlotOne(NativeLayouts.SlotAllocatorOne* allocator, NativeLayouts.Block24Bytes502** _Ptr, NativeLayouts.Block24Bytes502** _V0)
   {
      // Keeps the destination in a local so the cleanup in finally can still reach it after an
      // exception.
      NativeLayouts.Block24Bytes502** slot = _Ptr;
      bool done = false;
      try
      {
         // A null destination skips the copy but still counts as finished, so the finally block
         // leaves it alone.
         if (_Ptr != null)
         {
            *(long*)_Ptr = *(long*)_V0;
            done = true;
         }
         else
            done = true;
      }
      finally
      {
         // Runs on every exit. done is false only when the 8-byte read from _V0 or the write to
         // _Ptr raised an exception.
         if (!done)
            Module1.delete((void*)slot, (void*)_Ptr);
      }
   }

   /// <summary>
   /// Same pattern as CopyIntoSlotOne for Block56BytesUnsafe82 cells: one pointer-sized value is
   /// written, whatever the block size.
   /// </summary>
   internal static unsafe void CopyIntoSlotTwo(NativeLayouts.SlotAllocatorTwo* allocator, NativeLayouts.Block56BytesUnsafe82** _Ptr, NativeLayouts.Block56BytesUnsafe82** _V0)
   {
      NativeLayouts.Block56BytesUnsafe82** slot = _Ptr;
      bool done = false;
      try
      {
         // As in CopyIntoSlotOne, a null destination is a finished no-op and frees nothing.
         if (_Ptr != null)
         {
            *(long*)_Ptr = *(long*)_V0;
            done = true;
         }
         else
            done = true;
      }
      finally
      {
         if (!done)
            Module1.delete((void*)slot, (void*)_Ptr);
      }
   }

   /// <summary>
   /// Same pattern as CopyIntoSlotOne for Block368BytesUnsafe62 cells. Only the 8-byte address
   /// moves, never the block it points to.
   /// </summary>
   internal static unsafe void CopyIntoSlotThree(NativeLayouts.SlotAllocatorThree* allocator, NativeLayouts.Block368BytesUnsafe62** _Ptr, NativeLayouts.Block368BytesUnsafe62** _V0)
   {
      NativeLayouts.Block368BytesUnsafe62** slot = _Ptr;
      bool done = false;
      try
      {
         if (_Ptr != null)
         {
            *(long*)_Ptr = *(long*)_V0;
            done = true;
         }
         else
            done = true;
      }
      finally
      {
         if (!done)
            Module1.delete((void*)slot, (void*)_Ptr);
      }
   }

   /// <summary>
   /// Same pattern as CopyIntoSlotOne for Block24Bytes512 cells: non-null destination receives the
   /// 8-byte value from _V0.
   /// </summary>
   internal static unsafe void CopyIntoSlotFour(NativeLayouts.SlotAllocatorFour* allocator, NativeLayouts.Block24Bytes512** _Ptr, NativeLayouts.Block24Bytes512** _V0)
   {
      NativeLayouts.Block24Bytes512** slot = _Ptr;
      bool done = false;
      try
      {
         if (_Ptr != null)
         {
            *(long*)_Ptr = *(long*)_V0;
            done = true;
         }
         else
            done = true;
      }
      finally
      {
         if (!done)
            Module1.delete((void*)slot, (void*)_Ptr);
      }
   }

   /// <summary>
   /// Same pattern as CopyIntoSlotOne for Block24Bytes83 cells, with cleanup through Module1.delete
   /// only when the copy throws.
   /// </summary>
   internal static unsafe void CopyIntoSlotFive(NativeLayouts.SlotAllocatorFive* allocator, NativeLayouts.Block24Bytes83** _Ptr, NativeLayouts.Block24Bytes83** _V0)
   {
      NativeLayouts.Block24Bytes83** slot = _Ptr;
      bool done = false;
      try
      {
         if (_Ptr != null)
         {
            *(long*)_Ptr = *(long*)_V0;
            done = true;
         }
         else
            done = true;
      }
      finally
      {
         if (!done)
            Module1.delete((void*)slot, (void*)_Ptr);
      }
   }

   /// <summary>
   /// Same pattern as CopyIntoSlotOne for Block24Bytes69 cells.
   /// </summary>
   internal static unsafe void CopyIntoSlotSix(NativeLayouts.SlotAllocatorSix* allocator, NativeLayouts.Block24Bytes69** _Ptr, NativeLayouts.Block24Bytes69** _V0)
   {
      NativeLayouts.Block24Bytes69** slot = _Ptr;
      bool done = false;
      try
      {
         if (_Ptr != null)
         {
            *(long*)_Ptr = *(long*)_V0;
            done = true;
         }
         else
            done = true;
      }
      finally
      {
         if (!done)
            Module1.delete((void*)slot, (void*)_Ptr);
      }
   }

   /// <summary>
   /// Same pattern as CopyIntoSlotOne for Block24Bytes76 cells.
   /// </summary>
   internal static unsafe void CopyIntoSlotSeven(NativeLayouts.SlotAllocatorSeven* allocator, NativeLayouts.Block24Bytes76** _Ptr, NativeLayouts.Block24Bytes76** _V0)
   {
      NativeLayouts.Block24Bytes76** slot = _Ptr;
      bool done = false;
      try
      {
         if (_Ptr != null)
         {
            *(long*)_Ptr = *(long*)_V0;
            done = true;
         }
         else
            done = true;
      }
      finally
      {
         if (!done)
            Module1.delete((void*)slot, (void*)_Ptr);
      }
   }

   /// <summary>
   /// Same pattern as CopyIntoSlotOne for Block24Bytes80 cells.
   /// </summary>
   internal static unsafe void CopyIntoSlotEight(NativeLayouts.SlotAllocatorEight* allocator, NativeLayouts.Block24Bytes80** _Ptr, NativeLayouts.Block24Bytes80** _V0)
   {
      NativeLayouts.Block24Bytes80** slot = _Ptr;
      bool done = false;
      try
      {
         if (_Ptr != null)
         {
            *(long*)_Ptr = *(long*)_V0;
            done = true;
         }
         else
            done = true;
      }
      finally
      {
         if (!done)
            Module1.delete((void*)slot, (void*)_Ptr);
      }
   }

   /// <summary>
   /// Same pattern as CopyIntoSlotOne for Block24Bytes522 cells.
   /// </summary>
   internal static unsafe void CopyIntoSlotNine(NativeLayouts.SlotAllocatorNine* allocator, NativeLayouts.Block24Bytes522** _Ptr, NativeLayouts.Block24Bytes522** _V0)
   {
      NativeLayouts.Block24Bytes522** slot = _Ptr;
      bool done = false;
      try
      {
         if (_Ptr != null)
         {
            *(long*)_Ptr = *(long*)_V0;
            done = true;
         }
         else
            done = true;
      }
      finally
      {
         if (!done)
            Module1.delete((void*)slot, (void*)_Ptr);
      }
   }

   /// <summary>
   /// Same pattern as CopyIntoSlotOne for Block24Bytes81 cells.
   /// </summary>
   internal static unsafe void CopyIntoSlotTen(NativeLayouts.SlotAllocatorTen* allocator, NativeLayouts.Block24Bytes81** _Ptr, NativeLayouts.Block24Bytes81** _V0)
   {
      NativeLayouts.Block24Bytes81** slot = _Ptr;
      bool done = false;
      try
      {
         if (_Ptr != null)
         {
            *(long*)_Ptr = *(long*)_V0;
            done = true;
         }
         else
            done = true;
      }
      finally
      {
         if (!done)
            Module1.delete((void*)slot, (void*)_Ptr);
      }
   }

   /// <summary>
   /// Same pattern as CopyIntoSlotOne for Block80Bytes03 cells; the 80-byte block itself is not
   /// copied, only its address.
   /// </summary>
   internal static unsafe void CopyIntoSlotEleven(NativeLayouts.SlotAllocatorEleven* allocator, NativeLayouts.Block80Bytes03** _Ptr, NativeLayouts.Block80Bytes03** _V0)
   {
      NativeLayouts.Block80Bytes03** slot = _Ptr;
      bool done = false;
      try
      {
         if (_Ptr != null)
         {
            *(long*)_Ptr = *(long*)_V0;
            done = true;
         }
         else
            done = true;
      }
      finally
      {
         if (!done)
            Module1.delete((void*)slot, (void*)_Ptr);
      }
   }

   /// <summary>
   /// Same pattern as CopyIntoSlotOne for Block80Bytes02 cells.
   /// </summary>
   internal static unsafe void CopyIntoSlotTwelve(NativeLayouts.SlotAllocatorTwelve* allocator, NativeLayouts.Block80Bytes02** _Ptr, NativeLayouts.Block80Bytes02** _V0)
   {
      NativeLayouts.Block80Bytes02** slot = _Ptr;
      bool done = false;
      try
      {
         if (_Ptr != null)
         {
            *(long*)_Ptr = *(long*)_V0;
            done = true;
         }
         else
            done = true;
      }
      finally
      {
         if (!done)
            Module1.delete((void*)slot, (void*)_Ptr);
      }
   }

   /// <summary>
   /// Same pattern as CopyIntoSlotOne for Block48Bytes02 cells.
   /// </summary>
   internal static unsafe void CopyIntoSlotThirteen(NativeLayouts.SlotAllocatorThirteen* allocator, NativeLayouts.Block48Bytes02** _Ptr, NativeLayouts.Block48Bytes02** _V0)
   {
      NativeLayouts.Block48Bytes02** slot = _Ptr;
      bool done = false;
      try
      {
         if (_Ptr != null)
         {
            *(long*)_Ptr = *(long*)_V0;
            done = true;
         }
         else
            done = true;
      }
      finally
      {
         if (!done)
            Module1.delete((void*)slot, (void*)_Ptr);
      }
   }

   /// <summary>
   /// Same pattern as CopyIntoSlotOne for Block48Bytes01 cells.
   /// </summary>
   internal static unsafe void CopyIntoSlotFourteen(NativeLayouts.SlotAllocatorFourteen* allocator, NativeLayouts.Block48Bytes01** _Ptr, NativeLayouts.Block48Bytes01** _V0)
   {
      NativeLayouts.Block48Bytes01** slot = _Ptr;
      bool done = false;
      try
      {
         if (_Ptr != null)
         {
            *(long*)_Ptr = *(long*)_V0;
            done = true;
         }
         else
            done = true;
      }
      finally
      {
         if (!done)
            Module1.delete((void*)slot, (void*)_Ptr);
      }
   }

   /// <summary>
   /// Same pattern as CopyIntoSlotOne for Block80Bytes01 cells.
   /// </summary>
   internal static unsafe void CopyIntoSlotFifteen(NativeLayouts.SlotAllocatorFifteen* allocator, NativeLayouts.Block80Bytes01** _Ptr, NativeLayouts.Block80Bytes01** _V0)
   {
      NativeLayouts.Block80Bytes01** slot = _Ptr;
      bool done = false;
      try
      {
         if (_Ptr != null)
         {
            *(long*)_Ptr = *(long*)_V0;
            done = true;
         }
         else
            done = true;
      }
      finally
      {
         if (!done)
            Module1.delete((void*)slot, (void*)_Ptr);
      }
   }

   /// <summary>
   /// Same pattern as CopyIntoSlotOne for Block112Bytes01 cells: one 8-byte address is written when
   /// the destination is non-null.
   /// </summary>
   internal static unsafe void CopyIntoSlotSixteen(NativeLayouts.SlotAllocatorSixteen* allocator, NativeLayouts.Block112Bytes01** _Ptr, NativeLayouts.Block112Bytes01** _V0)
   {
      NativeLayouts.Block112Bytes01** slot = _Ptr;
      bool done = false;
      try
      {
         if (_Ptr != null)
         {
            *(long*)_Ptr = *(long*)_V0;
            done = true;
         }
         else
            done = true;
      }
      finally
      {
         if (!done)
            Module1.delete((void*)slot, (void*)_Ptr);
      }
   }

   /// <summary>
   /// Destroys the string held in item, then frees item itself only when bit 0 of flags is set;
   /// other bits are ignored. With flags 1 the object is destroyed and freed; with flags 0 it is
   /// only destroyed and the memory stays with the caller. The return value equals item either way,
   /// so after a freeing call it must not be dereferenced.
   /// </summary>
   internal static unsafe void* ReleaseStringStorage(NativeLayouts.StringStorage* item, uint flags)
   {
      // Treats the storage as a GSString at the same address, so its layout has to begin with a
      // string.
      Module1.DestroyString((GSC.GSString*)item);
      // Freeing comes after destruction because DestroyString still has to read the object;
      // reversing the order would touch freed memory.
      if ((flags & 1u) != 0u)
         Module1.delete((void*)item);
      return (void*)item;
   }

   /// <summary>
   /// Same destroy-then-optionally-free rule as ReleaseStringStorage, taking a GSString directly.
   /// Bit 0 of flags alone decides whether item is freed.
   /// </summary>
   internal static unsafe void* ReleaseString(GSC.GSString* item, uint flags)
   {
      Module1.DestroyString(item);
      if ((flags & 1u) != 0u)
         Module1.delete((void*)item);
      return (void*)item;
   }

   /// <summary>
   /// Runs DestroyDownloadItem on item, then frees it when bit 0 of flags is set. For example,
   /// flags 3 frees (bit 0 set) and flags 2 does not.
   /// </summary>
   internal static unsafe void* ReleaseDownloadItem(GSC.GSHttpDownloadItem* item, uint flags)
   {
      Module1.DestroyDownloadItem(item);
      if ((flags & 1u) != 0u)
         Module1.delete((void*)item);
      return (void*)item;
   }

   /// <summary>
   /// Tears down a shared block through pah, then frees it when bit 0 of flags is set. It returns
   /// item even when freed.
   /// </summary>
   internal static unsafe void* ReleaseSharedBlock(NativeLayouts.SharedBlock* item, uint flags)
   {
      // Reinterprets the block as its SharedBlockBase and passes true and zero. DestroySharedBlock
      // makes the same call without freeing.
      pah((NativeLayouts.SharedBlockBase*)item, true, 0UL);
      if ((flags & 1u) != 0u)
         Module1.delete((void*)item);
      return (void*)item;
   }

   /// <summary>
   /// Same as ReleaseString for a StringSlot viewed as a GSString: destroy, then free only if bit 0
   /// of flags is set.
   /// </summary>
   internal static unsafe void* ReleaseStringSlot(NativeLayouts.StringSlot* item, uint flags)
   {
      Module1.DestroyString((GSC.GSString*)item);
      if ((flags & 1u) != 0u)
         Module1.delete((void*)item);
      return (void*)item;
   }

   /// <summary>
   /// In-place counterpart of ReleaseStringStorage: destroys the string but never frees item, so
   /// the caller keeps ownership of the memory.
   /// </summary>
   internal static unsafe void DestroyStringStorage(NativeLayouts.StringStorage* item)
   {
      Module1.DestroyString((GSC.GSString*)item);
   }

   /// <summary>
   /// In-place counterpart of ReleaseSharedBlock. It makes the same pah call and leaves the block's
   /// memory allocated.
   /// </summary>
   internal static unsafe void DestroySharedBlock(NativeLayouts.SharedBlock* item)
   {
      pah((NativeLayouts.SharedBlockBase*)item, true, 0UL);
   }

   /// <summary>
   /// In-place counterpart of ReleaseStringSlot: destroys the string at item without freeing it.
   /// </summary>
   internal static unsafe void DestroyStringSlot(NativeLayouts.StringSlot* item)
   {
      Module1.DestroyString((GSC.GSString*)item);
   }

   internal static unsafe void ClearFontItemRange(NativeLayouts.FontItemRange* range, GSC.GSFontItem** first, GSC.GSFontItem** last)
   {
   }

   /// <summary>
   /// Returns a fixed element-count limit without reading block. MaxCountOfSizedBlockB returns the
   /// same constant.
   /// </summary>
   internal static unsafe ulong MaxCountOfSizedBlockA(NativeLayouts.SizedBlockA* block)
   {
      return 230584300921369395UL;
   }

   /// <summary>
   /// Returns the byte address stored in the cursor cell, not a byte value; the caller dereferences
   /// it.
   /// </summary>
   internal static unsafe byte* ReadByteCursor(NativeLayouts.Block8Bytes51* cursor)
   {
      return *(byte**)cursor;
   }

   /// <summary>
   /// Moves the stored address forward by one byte and returns the same cursor so calls can be
   /// chained. The addition is done on a long, so every Advance stride in this class is a raw byte
   /// count and must equal the element size. For example, 1000 becomes 1001.
   /// </summary>
   internal static unsafe NativeLayouts.Block8Bytes51* AdvanceByteCursor(NativeLayouts.Block8Bytes51* cursor)
   {
      *(long*)cursor = *(long*)cursor + 1L;
      return cursor;
   }

   /// <summary>
   /// Compares the two stored addresses, not the bytes they point to. A loop runs while the current
   /// cursor differs from the end cursor.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualByteCursor(NativeLayouts.Block8Bytes51* cursor, NativeLayouts.Block8Bytes51* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the ushort address held in the cell.
   /// </summary>
   internal static unsafe ushort* ReadWordCursor(NativeLayouts.Block8Bytes53* cursor)
   {
      return *(ushort**)cursor;
   }

   /// <summary>
   /// Adds 2 bytes, one ushort, to the stored address. Starting at 1000, three advances reach 1006.
   /// </summary>
   internal static unsafe NativeLayouts.Block8Bytes53* AdvanceWordCursor(NativeLayouts.Block8Bytes53* cursor)
   {
      *(long*)cursor = *(long*)cursor + 2L;
      return cursor;
   }

   /// <summary>
   /// Address comparison for word cursors. An end cursor that is an odd number of bytes away from
   /// the start is never hit, because 2-byte steps skip it.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualWordCursor(NativeLayouts.Block8Bytes53* cursor, NativeLayouts.Block8Bytes53* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the GridLevelInfo element address held in the cell.
   /// </summary>
   internal static unsafe GSC.GSGridLevelInfo* ReadGridLevelInfoCursor(NativeLayouts.Block8Bytes262* cursor)
   {
      return *(GSC.GSGridLevelInfo**)cursor;
   }

   /// <summary>
   /// Steps over one 56-byte GridLevelInfo element. From 2000, three advances give 2168 (2000 + 3 ×
   /// 56).
   /// </summary>
   internal static unsafe NativeLayouts.Block8Bytes262* AdvanceGridLevelInfoCursor(NativeLayouts.Block8Bytes262* cursor)
   {
      *(long*)cursor = *(long*)cursor + 56L;
      return cursor;
   }

   /// <summary>
   /// True while two GridLevelInfo cursors hold different addresses.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualGridLevelInfoCursor(NativeLayouts.Block8Bytes262* cursor, NativeLayouts.Block8Bytes262* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the address of the current GSString element in a contiguous run.
   /// </summary>
   internal static unsafe GSC.GSString* ReadStringCursor(NativeLayouts.Block8Bytes442* cursor)
   {
      return *(GSC.GSString**)cursor;
   }

   /// <summary>
   /// Steps 40 bytes, the string element size used here. n strings starting at address s end at s +
   /// 40n, for example 1000 + 40 × 3 = 1120.
   /// </summary>
   internal static unsafe NativeLayouts.Block8Bytes442* AdvanceStringCursor(NativeLayouts.Block8Bytes442* cursor)
   {
      *(long*)cursor = *(long*)cursor + 40L;
      return cursor;
   }

   /// <summary>
   /// Stops a string loop when the cursor reaches the end address exactly.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualStringCursor(NativeLayouts.Block8Bytes442* cursor, NativeLayouts.Block8Bytes442* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current GSVec4f element address.
   /// </summary>
   internal static unsafe GSC.GSVec4f* ReadVec4Cursor(NativeLayouts.Block8Bytes48* cursor)
   {
      return *(GSC.GSVec4f**)cursor;
   }

   /// <summary>
   /// Advances by 16 bytes per GSVec4f. From 500 the next element is at 516.
   /// </summary>
   internal static unsafe NativeLayouts.Block8Bytes48* AdvanceVec4Cursor(NativeLayouts.Block8Bytes48* cursor)
   {
      *(long*)cursor = *(long*)cursor + 16L;
      return cursor;
   }

   /// <summary>
   /// Compares Vec4 cursor addresses.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualVec4Cursor(NativeLayouts.Block8Bytes48* cursor, NativeLayouts.Block8Bytes48* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// The elements here are pointers, so the cursor walks an array of GSRawDataCache pointers and
   /// this returns the slot's address. The caller dereferences it once more to reach the cache
   /// object.
   /// </summary>
   internal static unsafe GSC.GSRawDataCache** ReadRawDataCacheCursor(NativeLayouts.Block8Bytes37* cursor)
   {
      return *(GSC.GSRawDataCache***)cursor;
   }

   /// <summary>
   /// Steps one 8-byte pointer slot. Every cursor over a pointer array in this class uses this same
   /// stride.
   /// </summary>
   internal static unsafe NativeLayouts.Block8Bytes37* AdvanceRawDataCacheCursor(NativeLayouts.Block8Bytes37* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   /// <summary>
   /// Compares slot addresses of two raw-data-cache cursors.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualRawDataCacheCursor(NativeLayouts.Block8Bytes37* cursor, NativeLayouts.Block8Bytes37* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the address of the current GSFieldAttr element stored inline.
   /// </summary>
   internal static unsafe GSC.GSFieldAttr* ReadFieldAttrCursor(NativeLayouts.Block8Bytes18* cursor)
   {
      return *(GSC.GSFieldAttr**)cursor;
   }

   /// <summary>
   /// Each GSFieldAttr element spans 456 bytes. From 0, the second element starts at 456 and the
   /// third at 912.
   /// </summary>
   internal static unsafe NativeLayouts.Block8Bytes18* AdvanceFieldAttrCursor(NativeLayouts.Block8Bytes18* cursor)
   {
      *(long*)cursor = *(long*)cursor + 456L;
      return cursor;
   }

   /// <summary>
   /// Compares field-attribute cursor addresses.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualFieldAttrCursor(NativeLayouts.Block8Bytes18* cursor, NativeLayouts.Block8Bytes18* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Walks an array of byte pointers and returns the address of the current slot, not the bytes it
   /// refers to.
   /// </summary>
   internal static unsafe byte** ReadBytePointerCursor(NativeLayouts.Block8Bytes50* cursor)
   {
      return *(byte***)cursor;
   }

   /// <summary>
   /// Advances one 8-byte slot in the byte-pointer array.
   /// </summary>
   internal static unsafe NativeLayouts.Block8Bytes50* AdvanceBytePointerCursor(NativeLayouts.Block8Bytes50* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   /// <summary>
   /// Compares byte-pointer slot addresses.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualBytePointerCursor(NativeLayouts.Block8Bytes50* cursor, NativeLayouts.Block8Bytes50* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the address of the current inline GSFieldDef element.
   /// </summary>
   internal static unsafe GSC.GSFieldAttr.GSFieldDef* ReadFieldDefCursor(NativeLayouts.Block8Bytes172* cursor)
   {
      return *(GSC.GSFieldAttr.GSFieldDef**)cursor;
   }

   /// <summary>
   /// GSFieldDef elements are 56 bytes apart. Starting at 100, the next one is at 156.
   /// </summary>
   internal static unsafe NativeLayouts.Block8Bytes172* AdvanceFieldDefCursor(NativeLayouts.Block8Bytes172* cursor)
   {
      *(long*)cursor = *(long*)cursor + 56L;
      return cursor;
   }

   /// <summary>
   /// Compares field-definition cursor addresses.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualFieldDefCursor(NativeLayouts.Block8Bytes172* cursor, NativeLayouts.Block8Bytes172* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSFeature pointers.
   /// </summary>
   internal static unsafe GSC.GSFeature** ReadFeatureCursor(NativeLayouts.Block8Bytes16* cursor)
   {
      return *(GSC.GSFeature***)cursor;
   }

   /// <summary>
   /// Advances one pointer slot (8 bytes).
   /// </summary>
   internal static unsafe NativeLayouts.Block8Bytes16* AdvanceFeatureCursor(NativeLayouts.Block8Bytes16* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   /// <summary>
   /// Compares feature cursor slot addresses.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualFeatureCursor(NativeLayouts.Block8Bytes16* cursor, NativeLayouts.Block8Bytes16* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the int address held in the cell.
   /// </summary>
   internal static unsafe int* ReadIntCursor(NativeLayouts.Block8Bytes49* cursor)
   {
      return *(int**)cursor;
   }

   /// <summary>
   /// Adds 4 bytes, one int. From 1000, five advances reach 1020.
   /// </summary>
   internal static unsafe NativeLayouts.Block8Bytes49* AdvanceIntCursor(NativeLayouts.Block8Bytes49* cursor)
   {
      *(long*)cursor = *(long*)cursor + 4L;
      return cursor;
   }

   /// <summary>
   /// Returns the current slot in an array of GSSimpleMesh pointers.
   /// </summary>
   internal static unsafe GSC.GSSimpleMesh** ReadSimpleMeshCursor(NativeLayouts.Block8Bytes432* cursor)
   {
      return *(GSC.GSSimpleMesh***)cursor;
   }

   /// <summary>
   /// Moves to the next 8-byte mesh pointer slot.
   /// </summary>
   internal static unsafe NativeLayouts.Block8Bytes432* AdvanceSimpleMeshCursor(NativeLayouts.Block8Bytes432* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   /// <summary>
   /// Compares mesh cursor slot addresses.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualSimpleMeshCursor(NativeLayouts.Block8Bytes432* cursor, NativeLayouts.Block8Bytes432* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSMaterial pointers.
   /// </summary>
   internal static unsafe GSC.GSMaterial** ReadMaterialCursor(NativeLayouts.Block8Bytes322* cursor)
   {
      return *(GSC.GSMaterial***)cursor;
   }

   /// <summary>
   /// Moves one 8-byte material pointer slot.
   /// </summary>
   internal static unsafe NativeLayouts.Block8Bytes322* AdvanceMaterialCursor(NativeLayouts.Block8Bytes322* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualMaterialCursor(NativeLayouts.Block8Bytes322* cursor, NativeLayouts.Block8Bytes322* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSGeometry pointers; the stride below is one pointer.
   /// </summary>
   internal static unsafe GSC.GSGeometry** ReadGeometryCursor(NativeLayouts.Block8Bytes25* cursor)
   {
      return *(GSC.GSGeometry***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes25* AdvanceGeometryCursor(NativeLayouts.Block8Bytes25* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualGeometryCursor(NativeLayouts.Block8Bytes25* cursor, NativeLayouts.Block8Bytes25* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the address of the current inline GSRoutePoint.
   /// </summary>
   internal static unsafe GSC.GSRoutePoint* ReadRoutePointCursor(NativeLayouts.Block8Bytes402* cursor)
   {
      return *(GSC.GSRoutePoint**)cursor;
   }

   /// <summary>
   /// GSRoutePoint elements are 48 bytes long. Four points from 0 end at 192.
   /// </summary>
   internal static unsafe NativeLayouts.Block8Bytes402* AdvanceRoutePointCursor(NativeLayouts.Block8Bytes402* cursor)
   {
      *(long*)cursor = *(long*)cursor + 48L;
      return cursor;
   }

   /// <summary>
   /// Compares route-point cursor addresses.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualRoutePointCursor(NativeLayouts.Block8Bytes402* cursor, NativeLayouts.Block8Bytes402* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSSFrameAnimationFrag pointers.
   /// </summary>
   internal static unsafe GSC.GSSFrameAnimationFrag** ReadFrameAnimationFragCursor(NativeLayouts.Block8Bytes412* cursor)
   {
      return *(GSC.GSSFrameAnimationFrag***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes412* AdvanceFrameAnimationFragCursor(NativeLayouts.Block8Bytes412* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualFrameAnimationFragCursor(NativeLayouts.Block8Bytes412* cursor, NativeLayouts.Block8Bytes412* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSGeoEntity pointers, advanced 8 bytes at a time.
   /// </summary>
   internal static unsafe GSC.GSGeoEntity** ReadGeoEntityCursor(NativeLayouts.Block8Bytes212* cursor)
   {
      return *(GSC.GSGeoEntity***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes212* AdvanceGeoEntityCursor(NativeLayouts.Block8Bytes212* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualGeoEntityCursor(NativeLayouts.Block8Bytes212* cursor, NativeLayouts.Block8Bytes212* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSGeoPowerLineNode pointers.
   /// </summary>
   internal static unsafe GSC.GSGeoPowerLineNode** ReadPowerLineNodeCursor(NativeLayouts.Block8Bytes242* cursor)
   {
      return *(GSC.GSGeoPowerLineNode***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes242* AdvancePowerLineNodeCursor(NativeLayouts.Block8Bytes242* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualPowerLineNodeCursor(NativeLayouts.Block8Bytes242* cursor, NativeLayouts.Block8Bytes242* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSGeoPowerLineLink pointers.
   /// </summary>
   internal static unsafe GSC.GSGeoPowerLineLink** ReadPowerLineLinkCursor(NativeLayouts.Block8Bytes232* cursor)
   {
      return *(GSC.GSGeoPowerLineLink***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes232* AdvancePowerLineLinkCursor(NativeLayouts.Block8Bytes232* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualPowerLineLinkCursor(NativeLayouts.Block8Bytes232* cursor, NativeLayouts.Block8Bytes232* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSTextureManager pointers.
   /// </summary>
   internal static unsafe GSC.GSTextureManager** ReadTextureManagerCursor(NativeLayouts.Block8Bytes462* cursor)
   {
      return *(GSC.GSTextureManager***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes462* AdvanceTextureManagerCursor(NativeLayouts.Block8Bytes462* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualTextureManagerCursor(NativeLayouts.Block8Bytes462* cursor, NativeLayouts.Block8Bytes462* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSIndexPackage pointers.
   /// </summary>
   internal static unsafe GSC.GSIndexPackage** ReadIndexPackageCursor(NativeLayouts.Block8Bytes282* cursor)
   {
      return *(GSC.GSIndexPackage***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes282* AdvanceIndexPackageCursor(NativeLayouts.Block8Bytes282* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualIndexPackageCursor(NativeLayouts.Block8Bytes282* cursor, NativeLayouts.Block8Bytes282* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSRenderElement pointers.
   /// </summary>
   internal static unsafe GSC.GSRenderElement** ReadRenderElementCursor(NativeLayouts.Block8Bytes392* cursor)
   {
      return *(GSC.GSRenderElement***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes392* AdvanceRenderElementCursor(NativeLayouts.Block8Bytes392* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualRenderElementCursor(NativeLayouts.Block8Bytes392* cursor, NativeLayouts.Block8Bytes392* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSImageData pointers.
   /// </summary>
   internal static unsafe GSC.GSImageData** ReadImageDataCursor(NativeLayouts.Block8Bytes27* cursor)
   {
      return *(GSC.GSImageData***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes27* AdvanceImageDataCursor(NativeLayouts.Block8Bytes27* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualImageDataCursor(NativeLayouts.Block8Bytes27* cursor, NativeLayouts.Block8Bytes27* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSMipmapImageData pointers.
   /// </summary>
   internal static unsafe GSC.GSMipmapImageData** ReadMipmapImageDataCursor(NativeLayouts.Block8Bytes332* cursor)
   {
      return *(GSC.GSMipmapImageData***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes332* AdvanceMipmapImageDataCursor(NativeLayouts.Block8Bytes332* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualMipmapImageDataCursor(NativeLayouts.Block8Bytes332* cursor, NativeLayouts.Block8Bytes332* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the uint address held in the cell.
   /// </summary>
   internal static unsafe uint* ReadUIntCursor(NativeLayouts.Block8Bytes52* cursor)
   {
      return *(uint**)cursor;
   }

   /// <summary>
   /// Adds 4 bytes per uint, the same stride as AdvanceIntCursor.
   /// </summary>
   internal static unsafe NativeLayouts.Block8Bytes52* AdvanceUIntCursor(NativeLayouts.Block8Bytes52* cursor)
   {
      *(long*)cursor = *(long*)cursor + 4L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualUIntCursor(NativeLayouts.Block8Bytes52* cursor, NativeLayouts.Block8Bytes52* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSFontItem pointers.
   /// </summary>
   internal static unsafe GSC.GSFontItem** ReadFontItemCursor(NativeLayouts.Block8Bytes192* cursor)
   {
      return *(GSC.GSFontItem***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes192* AdvanceFontItemCursor(NativeLayouts.Block8Bytes192* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   /// <summary>
   /// Returns the current slot in an array of GSAniKeyFrame pointers.
   /// </summary>
   internal static unsafe GSC.GSAniKeyFrame** ReadAniKeyFrameCursor(NativeLayouts.Block8Bytes12* cursor)
   {
      return *(GSC.GSAniKeyFrame***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes12* AdvanceAniKeyFrameCursor(NativeLayouts.Block8Bytes12* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualAniKeyFrameCursor(NativeLayouts.Block8Bytes12* cursor, NativeLayouts.Block8Bytes12* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSAniBreakPoint pointers.
   /// </summary>
   internal static unsafe GSC.GSAniBreakPoint** ReadAniBreakPointCursor(NativeLayouts.Block8Bytes112* cursor)
   {
      return *(GSC.GSAniBreakPoint***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes112* AdvanceAniBreakPointCursor(NativeLayouts.Block8Bytes112* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualAniBreakPointCursor(NativeLayouts.Block8Bytes112* cursor, NativeLayouts.Block8Bytes112* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSAnimationPage pointers.
   /// </summary>
   internal static unsafe GSC.GSAnimationPage** ReadAnimationPageCursor(NativeLayouts.Block8Bytes132* cursor)
   {
      return *(GSC.GSAnimationPage***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes132* AdvanceAnimationPageCursor(NativeLayouts.Block8Bytes132* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualAnimationPageCursor(NativeLayouts.Block8Bytes132* cursor, NativeLayouts.Block8Bytes132* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the address of the current inline GSSPluginElem.
   /// </summary>
   internal static unsafe GSC.GSSPluginElem* ReadPluginElemCursor(NativeLayouts.Block8Bytes422* cursor)
   {
      return *(GSC.GSSPluginElem**)cursor;
   }

   /// <summary>
   /// Plugin elements are 56 bytes apart, like GridLevelInfo and FieldDef elements. From 300 the
   /// next one is at 356.
   /// </summary>
   internal static unsafe NativeLayouts.Block8Bytes422* AdvancePluginElemCursor(NativeLayouts.Block8Bytes422* cursor)
   {
      *(long*)cursor = *(long*)cursor + 56L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualPluginElemCursor(NativeLayouts.Block8Bytes422* cursor, NativeLayouts.Block8Bytes422* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSDataset pointers.
   /// </summary>
   internal static unsafe GSC.GSDataset** ReadDatasetCursor(NativeLayouts.Block8Bytes152* cursor)
   {
      return *(GSC.GSDataset***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes152* AdvanceDatasetCursor(NativeLayouts.Block8Bytes152* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualDatasetCursor(NativeLayouts.Block8Bytes152* cursor, NativeLayouts.Block8Bytes152* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSDataSource pointers.
   /// </summary>
   internal static unsafe GSC.GSDataSource** ReadDataSourceCursor(NativeLayouts.Block8Bytes142* cursor)
   {
      return *(GSC.GSDataSource***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes142* AdvanceDataSourceCursor(NativeLayouts.Block8Bytes142* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualDataSourceCursor(NativeLayouts.Block8Bytes142* cursor, NativeLayouts.Block8Bytes142* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the address of the current inline GSQua4d.
   /// </summary>
   internal static unsafe GSC.GSQua4d* ReadQua4dCursor(NativeLayouts.Block8Bytes36* cursor)
   {
      return *(GSC.GSQua4d**)cursor;
   }

   /// <summary>
   /// Each GSQua4d element takes 40 bytes, the same stride as the string cursor. Two steps from 80
   /// reach 160.
   /// </summary>
   internal static unsafe NativeLayouts.Block8Bytes36* AdvanceQua4dCursor(NativeLayouts.Block8Bytes36* cursor)
   {
      *(long*)cursor = *(long*)cursor + 40L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualQua4dCursor(NativeLayouts.Block8Bytes36* cursor, NativeLayouts.Block8Bytes36* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSKeyFrame pointers.
   /// </summary>
   internal static unsafe GSC.GSKeyFrame** ReadKeyFrameCursor(NativeLayouts.Block8Bytes292* cursor)
   {
      return *(GSC.GSKeyFrame***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes292* AdvanceKeyFrameCursor(NativeLayouts.Block8Bytes292* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualKeyFrameCursor(NativeLayouts.Block8Bytes292* cursor, NativeLayouts.Block8Bytes292* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSLayerTileTexture pointers.
   /// </summary>
   internal static unsafe GSC.GSLayerTileTexture** ReadLayerTileTextureCursor(NativeLayouts.Block8Bytes312* cursor)
   {
      return *(GSC.GSLayerTileTexture***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes312* AdvanceLayerTileTextureCursor(NativeLayouts.Block8Bytes312* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualLayerTileTextureCursor(NativeLayouts.Block8Bytes312* cursor, NativeLayouts.Block8Bytes312* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSLayerTileTerrain pointers.
   /// </summary>
   internal static unsafe GSC.GSLayerTileTerrain** ReadLayerTileTerrainCursor(NativeLayouts.Block8Bytes302* cursor)
   {
      return *(GSC.GSLayerTileTerrain***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes302* AdvanceLayerTileTerrainCursor(NativeLayouts.Block8Bytes302* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualLayerTileTerrainCursor(NativeLayouts.Block8Bytes302* cursor, NativeLayouts.Block8Bytes302* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSGGridTile pointers.
   /// </summary>
   internal static unsafe GSC.GSGGridTile** ReadGridTileCursor(NativeLayouts.Block8Bytes202* cursor)
   {
      return *(GSC.GSGGridTile***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes202* AdvanceGridTileCursor(NativeLayouts.Block8Bytes202* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualGridTileCursor(NativeLayouts.Block8Bytes202* cursor, NativeLayouts.Block8Bytes202* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the current slot in an array of GSTexture pointers.
   /// </summary>
   internal static unsafe GSC.GSTexture** ReadTextureCursor(NativeLayouts.Block8Bytes452* cursor)
   {
      return *(GSC.GSTexture***)cursor;
   }

   internal static unsafe NativeLayouts.Block8Bytes452* AdvanceTextureCursor(NativeLayouts.Block8Bytes452* cursor)
   {
      *(long*)cursor = *(long*)cursor + 8L;
      return cursor;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualTextureCursor(NativeLayouts.Block8Bytes452* cursor, NativeLayouts.Block8Bytes452* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Returns the address of the current inline GSRect2d.
   /// </summary>
   internal static unsafe GSC.GSRect2d* ReadRect2dCursor(NativeLayouts.Block8Bytes382* cursor)
   {
      return *(GSC.GSRect2d**)cursor;
   }

   /// <summary>
   /// Each GSRect2d element takes 32 bytes. From 64, one advance gives 96.
   /// </summary>
   internal static unsafe NativeLayouts.Block8Bytes382* AdvanceRect2dCursor(NativeLayouts.Block8Bytes382* cursor)
   {
      *(long*)cursor = *(long*)cursor + 32L;
      return cursor;
   }

   /// <summary>
   /// Compares rectangle cursor addresses.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool NotEqualRect2dCursor(NativeLayouts.Block8Bytes382* cursor, NativeLayouts.Block8Bytes382* _Right)
   {
      return *(long*)cursor != *(long*)_Right;
   }

   /// <summary>
   /// Passes the handle, viewed as an 8-byte block, to xho, then returns the same handle so the
   /// call can be chained.
   /// </summary>
   internal static unsafe NativeLayouts.ResettableHandle* ResetResettableHandle(NativeLayouts.ResettableHandle* handle)
   {
      xho((NativeLayouts.Block8Bytes052*)handle);
      return handle;
   }

   /// <summary>
   /// Returns the same fixed count limit as MaxCountOfSizedBlockA, independent of the block's
   /// contents.
   /// </summary>
   internal static unsafe ulong MaxCountOfSizedBlockB(NativeLayouts.SizedBlockB* block)
   {
      return 230584300921369395UL;
   }

   /// <summary>
   /// Exact negation of NotEqualByteCursor. Two cursors are equal only when their stored addresses
   /// match, so cursors over different buffers never compare equal.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool EqualByteCursor(NativeLayouts.Block8Bytes51* cursor, NativeLayouts.Block8Bytes51* _Right)
   {
      return *(long*)cursor == *(long*)_Right;
   }

   /// <summary>
   /// Equality counterpart of NotEqualWordCursor, comparing the 8-byte stored addresses.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool EqualWordCursor(NativeLayouts.Block8Bytes53* cursor, NativeLayouts.Block8Bytes53* _Right)
   {
      return *(long*)cursor == *(long*)_Right;
   }

   /// <summary>
   /// Equality counterpart of NotEqualGridLevelInfoCursor. An end cursor must sit a whole number of
   /// 56-byte steps from the start to ever compare equal.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool EqualGridLevelInfoCursor(NativeLayouts.Block8Bytes262* cursor, NativeLayouts.Block8Bytes262* _Right)
   {
      return *(long*)cursor == *(long*)_Right;
   }

   /// <summary>
   /// Equality counterpart of NotEqualStringCursor. The 40-byte steps must land exactly on the end
   /// address.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool EqualStringCursor(NativeLayouts.Block8Bytes442* cursor, NativeLayouts.Block8Bytes442* _Right)
   {
      return *(long*)cursor == *(long*)_Right;
   }

   /// <summary>
   /// Equality counterpart of NotEqualVec4Cursor, compared by address.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool EqualVec4Cursor(NativeLayouts.Block8Bytes48* cursor, NativeLayouts.Block8Bytes48* _Right)
   {
      return *(long*)cursor == *(long*)_Right;
   }

   /// <summary>
   /// Equality counterpart of NotEqualRawDataCacheCursor. It compares slot addresses, not the cache
   /// pointers stored in the slots.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool EqualRawDataCacheCursor(NativeLayouts.Block8Bytes37* cursor, NativeLayouts.Block8Bytes37* _Right)
   {
      return *(long*)cursor == *(long*)_Right;
   }
}

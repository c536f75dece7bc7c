/*
 * Provides three families of overloaded static helpers for raw native memory. They hold no state
 * and work only through the pointers passed in and the Module1 routines @new, zit and delete.
 * AssignPointerWithRollback stores one 8-byte value from *_V0 into the slot at _Ptr, and calls
 * delete on that slot only when the store throws. AllocateArray turns an element count into a byte
 * request for @new, capped per element size so the product cannot wrap; over-cap counts and null
 * results go through zit and return null. CopyValue and AreEqual move or compare exactly 8 bytes
 * as one long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{


	/// <summary>
	/// Copies one 8-byte pointer from _V0 into the slot at _Ptr. A null _Ptr is allowed and leaves
	/// everything untouched. The finally block calls delete only if the store was started but never
	/// finished.
	/// </summary>
	internal static unsafe void AssignPointerWithRollback(NativeLayouts.AllocatorHandle* allocator, NativeLayouts.Block368BytesUnsafe62** _Ptr, NativeLayouts.Block368BytesUnsafe62** _V0)
	{
		// The store below moves only the address held in *_V0, not the 368-byte block it points
		// at. After success both slots refer to one and the same block, and nothing is duplicated.
		NativeLayouts.Block368BytesUnsafe62** ptr = _Ptr;
		// Starts false and is set on every normal exit, so in the finally block it can only be
		// false when the read of _V0 or the write to _Ptr threw.
		bool flag = false;
		// The null test sits inside the try so that both exits, the early return and the normal
		// fall-through, pass through the same finally block. Both exits then share one rule for
		// deciding on delete.
		try
		{
			// A null destination counts as success, so no rollback happens and _V0 is not read.
			if (_Ptr == null)
			{
				flag = true;
				// Example: _Ptr is null and _V0 is anything. The flag is set, this return runs the
				// finally block, and the flag reads true there. Neither slot is read or written,
				// and nothing is passed to delete.
				return;
			}
			*(long*)_Ptr = *(long*)_V0;
			// Set only after the whole 8-byte store, so a fault partway through still leaves the
			// flag false.
			flag = true;
		}
		finally
		{
			// Runs on every exit. It must stay keyed on the flag and not on the exception, because
			// the early return for null also passes through here.
			if (!flag)
			{
				// ptr was captured before the try block and is the same address as _Ptr, so the
				// cleanup targets the slot that was being written.
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same store-with-rollback contract as the AllocatorHandle overload, for Block24Bytes512
	/// slots.
	/// </summary>
	internal static unsafe void AssignPointerWithRollback(NativeLayouts.ListCursor* allocator, NativeLayouts.Block24Bytes512** _Ptr, NativeLayouts.Block24Bytes512** _V0)
	{
		// Same shape as the 368-byte overload: only the 8-byte address in *_V0 moves. Both slots
		// end up referring to the same Block24Bytes512, not to two copies of it.
		NativeLayouts.Block24Bytes512** ptr = _Ptr;
		// This must start false before the try. If it started true, a store that throws would skip
		// delete.
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(long*)_Ptr = *(long*)_V0;
			// Keep this after the store. Moved above it, a store that throws would find the flag
			// already true, and the rollback would never run.
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				// Reached only through an exception from reading _V0 or writing _Ptr, since both
				// normal exits set the flag first. The exception continues to the caller once the
				// finally block ends.
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same store-with-rollback contract, for Block24Bytes83 slots.
	/// </summary>
	internal static unsafe void AssignPointerWithRollback(NativeLayouts.GeometryAllocator3* allocator, NativeLayouts.Block24Bytes83** _Ptr, NativeLayouts.Block24Bytes83** _V0)
	{
		// The pointer types only decide which overload the compiler picks. The body treats the
		// slot as a plain 8-byte long, so every pointer-sized slot behaves the same way here.
		NativeLayouts.Block24Bytes83** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				// This return comes before _V0 is dereferenced, so a call with both _Ptr and _V0
				// null completes without touching memory.
				return;
			}
			*(long*)_Ptr = *(long*)_V0;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				// delete receives the slot address in both arguments. ptr was copied from _Ptr,
				// and neither is changed inside the try.
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same store-with-rollback contract, for Block24Bytes69 slots.
	/// </summary>
	internal static unsafe void AssignPointerWithRollback(NativeLayouts.FrameAnimationAllocator2* allocator, NativeLayouts.Block24Bytes69** _Ptr, NativeLayouts.Block24Bytes69** _V0)
	{
		// Example of a successful call: *_V0 holds some address A and *_Ptr held B. Afterwards
		// *_Ptr holds A and *_V0 still holds A. B is overwritten without being passed to delete.
		NativeLayouts.Block24Bytes69** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(long*)_Ptr = *(long*)_V0;
			// The flag changes only after the 8-byte write completes. If it reads true in the
			// finally block, *_Ptr already holds the new value.
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same store-with-rollback contract, for Block24Bytes76 slots.
	/// </summary>
	internal static unsafe void AssignPointerWithRollback(NativeLayouts.GeoEntityAllocator3* allocator, NativeLayouts.Block24Bytes76** _Ptr, NativeLayouts.Block24Bytes76** _V0)
	{
		// The store is a plain 8-byte write with no lock or interlocked call. Concurrent writers
		// to the same slot are therefore not ordered by this method.
		NativeLayouts.Block24Bytes76** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(long*)_Ptr = *(long*)_V0;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				// As in the other overloads, delete here sees the address of the destination slot,
				// not the value being copied. The block that *_V0 points at is never passed to
				// delete by this method.
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same store-with-rollback contract, for Block24Bytes80 slots.
	/// </summary>
	internal static unsafe void AssignPointerWithRollback(NativeLayouts.PowerLineNodeAllocator* allocator, NativeLayouts.Block24Bytes80** _Ptr, NativeLayouts.Block24Bytes80** _V0)
	{
		NativeLayouts.Block24Bytes80** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(long*)_Ptr = *(long*)_V0;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same store-with-rollback contract, for Block24Bytes522 slots.
	/// </summary>
	internal static unsafe void AssignPointerWithRollback(NativeLayouts.PowerLineLinkAllocator* allocator, NativeLayouts.Block24Bytes522** _Ptr, NativeLayouts.Block24Bytes522** _V0)
	{
		// Example of the failing path: if reading *_V0 throws, *_Ptr is still unchanged, because
		// the right side is read before anything is stored. The flag stays false, and delete
		// receives the _Ptr address before the exception leaves the method.
		NativeLayouts.Block24Bytes522** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(long*)_Ptr = *(long*)_V0;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same store-with-rollback contract, for Block24Bytes81 slots.
	/// </summary>
	internal static unsafe void AssignPointerWithRollback(NativeLayouts.DequeCursor* allocator, NativeLayouts.Block24Bytes81** _Ptr, NativeLayouts.Block24Bytes81** _V0)
	{
		// Nothing is returned. A caller learns of a failed store only through the exception that
		// passes through the finally block.
		NativeLayouts.Block24Bytes81** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(long*)_Ptr = *(long*)_V0;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same store-with-rollback contract, for Block80Bytes03 slots.
	/// </summary>
	internal static unsafe void AssignPointerWithRollback(NativeLayouts.MetaHandle* allocator, NativeLayouts.Block80Bytes03** _Ptr, NativeLayouts.Block80Bytes03** _V0)
	{
		NativeLayouts.Block80Bytes03** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(long*)_Ptr = *(long*)_V0;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same store-with-rollback contract, for Block80Bytes02 slots.
	/// </summary>
	internal static unsafe void AssignPointerWithRollback(NativeLayouts.BlockVectorIterator* allocator, NativeLayouts.Block80Bytes02** _Ptr, NativeLayouts.Block80Bytes02** _V0)
	{
		NativeLayouts.Block80Bytes02** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(long*)_Ptr = *(long*)_V0;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same store-with-rollback contract, for Block48Bytes02 slots.
	/// </summary>
	internal static unsafe void AssignPointerWithRollback(NativeLayouts.BlockVector2Iterator* allocator, NativeLayouts.Block48Bytes02** _Ptr, NativeLayouts.Block48Bytes02** _V0)
	{
		// A null destination is a successful no-op. A non-null _Ptr with a null _V0 makes the read
		// fail, and the flag is still false when the finally block runs.
		NativeLayouts.Block48Bytes02** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(long*)_Ptr = *(long*)_V0;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same store-with-rollback contract, for Block48Bytes01 slots.
	/// </summary>
	internal static unsafe void AssignPointerWithRollback(NativeLayouts.AnimationPageAllocator2* allocator, NativeLayouts.Block48Bytes01** _Ptr, NativeLayouts.Block48Bytes01** _V0)
	{
		NativeLayouts.Block48Bytes01** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(long*)_Ptr = *(long*)_V0;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same store-with-rollback contract, for Block80Bytes01 slots.
	/// </summary>
	internal static unsafe void AssignPointerWithRollback(NativeLayouts.SizedBlockB* allocator, NativeLayouts.Block80Bytes01** _Ptr, NativeLayouts.Block80Bytes01** _V0)
	{
		NativeLayouts.Block80Bytes01** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(long*)_Ptr = *(long*)_V0;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same store-with-rollback contract, for Block112Bytes01 slots.
	/// </summary>
	internal static unsafe void AssignPointerWithRollback(NativeLayouts.ElementSource112A* allocator, NativeLayouts.Block112Bytes01** _Ptr, NativeLayouts.Block112Bytes01** _V0)
	{
		// This body matches the other AssignPointerWithRollback overloads line for line. All
		// fourteen have to be kept in step by hand when the rollback rule changes.
		NativeLayouts.Block112Bytes01** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(long*)_Ptr = *(long*)_V0;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal static unsafe NativeLayouts.Block96BytesUnsafe79* AllocateArray(ulong _Count, NativeLayouts.Block96BytesUnsafe79* hint)
	{
		// Starting at null lets the single test below treat 'never attempted because over the cap'
		// the same as 'attempted and got null'.
		void* result = null;
		// Zero is taken out first, so an empty request never reaches @new and never reports a
		// failure.
		if (_Count != 0uL)
		{
			// The cap is the largest count whose byte size still fits in a ulong:
			// 192153584101141162 * 96 = 18446744073709551552, which is 63 below ulong.MaxValue.
			// One more element would give 18446744073709551648, which wraps in C#'s default
			// unchecked arithmetic and would ask @new for a far smaller block than the caller
			// indexes into.
			if (_Count <= 192153584101141162uL)
			{
				// The multiplication cannot wrap here, because the cap was checked first. Example:
				// _Count 1000 gives 96000 bytes, while _Count 192153584101141163 never reaches
				// this line.
				result = @new(_Count * 96uL);
			}
			// This one test covers both failures: over the cap, result was never assigned and is
			// still null; under the cap, @new returned null.
			if (result == null)
			{
				// zit runs on every failure path and never on the zero-count path. A null result
				// for a nonzero count is therefore always preceded by a zit call, and the caller
				// still receives null and must check it.
				Module1.zit();
				return null;
			}
		}
		// Reached with null only when _Count is zero.
		return (NativeLayouts.Block96BytesUnsafe79*)result;
	}

	/// <summary>
	/// Same contract as the 96-byte overload, for 32-byte elements.
	/// </summary>
	internal static unsafe NativeLayouts.Block32Bytes68* AllocateArray(ulong _Count, NativeLayouts.Block32Bytes68* hint)
	{
		// Same three outcomes as the 96-byte overload, for 32-byte elements. A count of 0 gives
		// null without a call, 1 to 576460752303423487 gives @new(count * 32), and anything else
		// goes through zit to null.
		void* result = null;
		if (_Count != 0uL)
		{
			// 576460752303423487 is 2^59 - 1, and 576460752303423487 * 32 = 18446744073709551584,
			// the last multiple of 32 below 2^64.
			if (_Count <= 576460752303423487uL)
			{
				// Example: _Count 5 gives @new(160). At the cap the request is
				// 18446744073709551584 bytes, which still fits in a ulong. Whether such a block
				// can be had is left to @new, and a null from it takes the zit path.
				result = @new(_Count * 32uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		// A null returned from this line always means _Count was zero, because both failure paths
		// have already returned.
		return (NativeLayouts.Block32Bytes68*)result;
	}

	/// <summary>
	/// Same contract for 24-byte elements. All 24-byte overloads below share this cap and body, so
	/// a change to one should be made to each.
	/// </summary>
	internal static unsafe NativeLayouts.Block24Bytes61* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes61* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			// 768614336404564650 * 24 = 18446744073709551600, 15 below ulong.MaxValue;
			// 768614336404564651 would overflow.
			if (_Count <= 768614336404564650uL)
			{
				// Example: _Count 3 gives @new(72). _Count 768614336404564650 gives
				// @new(18446744073709551600).
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				// The zero-count case never enters this branch. It falls through to the cast below
				// with result still null.
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes61*)result;
	}

	/// <summary>
	/// The body is identical to the Block24Bytes61 overload; only the returned pointer type
	/// differs. The allocation is count * 24 bytes whatever the declared size of Block24Bytes64, so
	/// indexing stays inside the block only if that size is 24.
	/// </summary>
	internal static unsafe NativeLayouts.Block24Bytes64* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes64* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes64*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes65* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes65* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				// Example: _Count 2 gives @new(48). The result is cast, not offset, so the caller
				// gets exactly the address @new returned.
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes65*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes77* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes77* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes77*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes54* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes54* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				// The cap and the multiplier are separate literals in each overload, not derived
				// from the type. Changing an element size means changing both numbers together, or
				// the overflow guard no longer matches the product.
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes54*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes602* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes602* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				// Example: _Count 10 gives @new(240).
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes602*)result;
	}

	/// <summary>
	/// Same contract for 48-byte elements.
	/// </summary>
	internal static unsafe NativeLayouts.Block48Bytes78* AllocateArray(ulong _Count, NativeLayouts.Block48Bytes78* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			// 384307168202282325 * 48 = 18446744073709551600; the next count passes
			// ulong.MaxValue.
			if (_Count <= 384307168202282325uL)
			{
				// Example: _Count 2 gives @new(96). _Count 384307168202282326 fails the cap test
				// and goes straight to zit without calling @new.
				result = @new(_Count * 48uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		// Null from here means a zero count, as in every AllocateArray overload.
		return (NativeLayouts.Block48Bytes78*)result;
	}

	/// <summary>
	/// Same contract for 72-byte elements.
	/// </summary>
	internal static unsafe NativeLayouts.Block72BytesUnsafe75* AllocateArray(ulong _Count, NativeLayouts.Block72BytesUnsafe75* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			// 256204778801521550 * 72 = 18446744073709551600, the largest product that fits.
			if (_Count <= 256204778801521550uL)
			{
				// Example: _Count 10 gives @new(720).
				result = @new(_Count * 72uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block72BytesUnsafe75*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes66* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes66* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				// Example: _Count 100 gives @new(2400).
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes66*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes89* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes89* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes89*)result;
	}

	internal static unsafe NativeLayouts.Block32Bytes85* AllocateArray(ulong _Count, NativeLayouts.Block32Bytes85* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 576460752303423487uL)
			{
				// Same 32-byte cap as the Block32Bytes68 overload. Example: _Count 8 gives
				// @new(256).
				result = @new(_Count * 32uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block32Bytes85*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes582* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes582* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes582*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes572* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes572* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				// Example: _Count 1 gives @new(24), the smallest nonzero request any 24-byte
				// overload makes.
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes572*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes70* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes70* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes70*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes532* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes532* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes532*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes84* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes84* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				// Same rule as every overload: a count one above the cap skips @new, leaves result
				// null and reaches zit through the test below.
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes84*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes56* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes56* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes56*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes72* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes72* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes72*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes71* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes71* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes71*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes73* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes73* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes73*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes74* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes74* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes74*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes87* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes87* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes87*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes86* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes86* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes86*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes88* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes88* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes88*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes90* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes90* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes90*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes482* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes482* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes482*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes592* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes592* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes592*)result;
	}

	internal static unsafe NativeLayouts.Block32Bytes67* AllocateArray(ulong _Count, NativeLayouts.Block32Bytes67* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 576460752303423487uL)
			{
				// Example: _Count 1 gives @new(32), the smallest nonzero request this overload
				// makes.
				result = @new(_Count * 32uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block32Bytes67*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes632* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes632* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes632*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes492* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes492* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes492*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes502* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes502* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes502*)result;
	}

	/// <summary>
	/// Same contract for 56-byte elements.
	/// </summary>
	internal static unsafe NativeLayouts.Block56BytesUnsafe82* AllocateArray(ulong _Count, NativeLayouts.Block56BytesUnsafe82* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			// 329406144173384850 * 56 = 18446744073709551600, which is 2^64 - 16.
			if (_Count <= 329406144173384850uL)
			{
				// Example: _Count 7 gives @new(392).
				result = @new(_Count * 56uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block56BytesUnsafe82*)result;
	}

	/// <summary>
	/// Same contract for 368-byte elements, which gives the smallest cap in this file.
	/// </summary>
	internal static unsafe NativeLayouts.Block368BytesUnsafe62* AllocateArray(ulong _Count, NativeLayouts.Block368BytesUnsafe62* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			// 50127021939428129 * 368 = 18446744073709551472, 143 below ulong.MaxValue; adding one
			// more element gives 18446744073709551840, which would wrap.
			if (_Count <= 50127021939428129uL)
			{
				// Example: _Count 3 gives @new(1104).
				result = @new(_Count * 368uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block368BytesUnsafe62*)result;
	}

	/// <summary>
	/// From here to the end of the AllocateArray group, each element type also has an
	/// AssignPointerWithRollback overload. The same is true of the 368-byte type above, and its
	/// pointers are what those store helpers move between slots.
	/// </summary>
	internal static unsafe NativeLayouts.Block24Bytes512* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes512* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes512*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes83* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes83* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				// Example: _Count 4 gives @new(96).
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes83*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes69* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes69* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes69*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes76* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes76* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes76*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes80* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes80* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes80*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes522* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes522* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes522*)result;
	}

	internal static unsafe NativeLayouts.Block24Bytes81* AllocateArray(ulong _Count, NativeLayouts.Block24Bytes81* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 768614336404564650uL)
			{
				result = @new(_Count * 24uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block24Bytes81*)result;
	}

	/// <summary>
	/// Same contract for 80-byte elements; the other 80-byte overloads use the same cap.
	/// </summary>
	internal static unsafe NativeLayouts.Block80Bytes03* AllocateArray(ulong _Count, NativeLayouts.Block80Bytes03* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			// 230584300921369395 * 80 = 18446744073709551600.
			if (_Count <= 230584300921369395uL)
			{
				// Example: _Count 4 gives @new(320). _Count 230584300921369396 skips @new and
				// reaches zit.
				result = @new(_Count * 80uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block80Bytes03*)result;
	}

	internal static unsafe NativeLayouts.Block80Bytes02* AllocateArray(ulong _Count, NativeLayouts.Block80Bytes02* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 230584300921369395uL)
			{
				// Same cap as the Block80Bytes03 overload, since both multiply by 80.
				result = @new(_Count * 80uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block80Bytes02*)result;
	}

	/// <summary>
	/// Same contract for 48-byte elements, with the same cap as the first 48-byte overload.
	/// </summary>
	internal static unsafe NativeLayouts.Block48Bytes02* AllocateArray(ulong _Count, NativeLayouts.Block48Bytes02* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 384307168202282325uL)
			{
				// Example: _Count 3 gives @new(144).
				result = @new(_Count * 48uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block48Bytes02*)result;
	}

	internal static unsafe NativeLayouts.Block48Bytes01* AllocateArray(ulong _Count, NativeLayouts.Block48Bytes01* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 384307168202282325uL)
			{
				result = @new(_Count * 48uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block48Bytes01*)result;
	}

	internal static unsafe NativeLayouts.Block80Bytes01* AllocateArray(ulong _Count, NativeLayouts.Block80Bytes01* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			if (_Count <= 230584300921369395uL)
			{
				// Example: _Count 12 gives @new(960).
				result = @new(_Count * 80uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		return (NativeLayouts.Block80Bytes01*)result;
	}

	/// <summary>
	/// Same contract for 112-byte elements.
	/// </summary>
	internal static unsafe NativeLayouts.Block112Bytes01* AllocateArray(ulong _Count, NativeLayouts.Block112Bytes01* hint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			// 164703072086692425 * 112 = 18446744073709551600; one more element overflows.
			if (_Count <= 164703072086692425uL)
			{
				// Example: _Count 9 gives @new(1008).
				result = @new(_Count * 112uL);
			}
			if (result == null)
			{
				Module1.zit();
				return null;
			}
		}
		// As in every overload, null reaches this line only when _Count was zero.
		return (NativeLayouts.Block112Bytes01*)result;
	}

	/// <summary>
	/// Copies exactly the first 8 bytes of source over the first 8 bytes of target as a single
	/// long, whatever the declared types are. Both blocks must be at least 8 bytes long, and any
	/// bytes past the eighth in target are left as they were. Neither pointer is checked for null.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes362* CopyValue(NativeLayouts.SourceHandle* source, NativeLayouts.Block8Bytes362* target)
	{
		*(long*)target = *(long*)source;
		// Returns target so that the copy can be used as an expression or chained.
		return target;
	}

	/// <summary>
	/// Same 8-byte copy into the Wide form. Only the first 8 bytes of the target are written.
	/// </summary>
	internal static unsafe NativeLayouts.TargetHandleWide* CopyValue(NativeLayouts.SourceHandle* source, NativeLayouts.TargetHandleWide* target)
	{
		*(long*)target = *(long*)source;
		// Example: source holds the bytes 01 to 08 and target is a longer Wide block. Afterwards
		// target's first 8 bytes are 01 to 08, and the rest keep their old values.
		return target;
	}

	/// <summary>
	/// The whole long is read before any byte is written. Even overlapping source and target blocks
	/// leave target holding the source's original 8 bytes.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes252* CopyValue(NativeLayouts.SourceHandleB* source, NativeLayouts.Block8Bytes252* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	/// <summary>
	/// Wide targets get the same 8-byte write as the Block8Bytes targets. For a given source type,
	/// the overload is chosen only by the target's declared type.
	/// </summary>
	internal static unsafe NativeLayouts.TargetHandleBWide* CopyValue(NativeLayouts.SourceHandleB* source, NativeLayouts.TargetHandleBWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.Block8Bytes182* CopyValue(NativeLayouts.SourceHandleC* source, NativeLayouts.Block8Bytes182* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleCWide* CopyValue(NativeLayouts.SourceHandleC* source, NativeLayouts.TargetHandleCWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	/// <summary>
	/// Neither pointer is validated. A null source or target fails at the dereference itself, with
	/// no argument check before it.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes21* CopyValue(NativeLayouts.SourceHandleD* source, NativeLayouts.Block8Bytes21* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleDWide* CopyValue(NativeLayouts.SourceHandleD* source, NativeLayouts.TargetHandleDWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	/// <summary>
	/// Most source types have exactly two overloads, one with a Block8Bytes target and one with a
	/// Wide target, and their bodies are identical. LayerHandle, AnalysisPointsHandle, Block8Unit27
	/// and NativeKey each have one.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes22* CopyValue(NativeLayouts.SourceHandleE* source, NativeLayouts.Block8Bytes22* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleEWide* CopyValue(NativeLayouts.SourceHandleE* source, NativeLayouts.TargetHandleEWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	/// <summary>
	/// The returned pointer is target itself, never a new allocation. No CopyValue allocates or
	/// releases memory.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes34* CopyValue(NativeLayouts.SourceHandleF* source, NativeLayouts.Block8Bytes34* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleFWide* CopyValue(NativeLayouts.SourceHandleF* source, NativeLayouts.TargetHandleFWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	/// <summary>
	/// SlotHandle and the other named handle types below are copied the same way. The method does
	/// not interpret the 8 bytes as an address, count or key.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes11* CopyValue(NativeLayouts.SlotHandle* source, NativeLayouts.Block8Bytes11* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleGWide* CopyValue(NativeLayouts.SlotHandle* source, NativeLayouts.TargetHandleGWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.Block8Bytes17* CopyValue(NativeLayouts.GeoEntityHandle* source, NativeLayouts.Block8Bytes17* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleHWide* CopyValue(NativeLayouts.GeoEntityHandle* source, NativeLayouts.TargetHandleHWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.Block8Bytes35* CopyValue(NativeLayouts.RefHandle* source, NativeLayouts.Block8Bytes35* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleIWide* CopyValue(NativeLayouts.RefHandle* source, NativeLayouts.TargetHandleIWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.Block8Bytes32* CopyValue(NativeLayouts.PageHandle* source, NativeLayouts.Block8Bytes32* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleJWide* CopyValue(NativeLayouts.PageHandle* source, NativeLayouts.TargetHandleJWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.Block8Bytes23* CopyValue(NativeLayouts.SourceHandleK* source, NativeLayouts.Block8Bytes23* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleKWide* CopyValue(NativeLayouts.SourceHandleK* source, NativeLayouts.TargetHandleKWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	/// <summary>
	/// Example: two calls with the same source, one with a Block8Bytes46 target and one with a
	/// TargetHandleLWide target, leave both targets with identical first 8 bytes.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes46* CopyValue(NativeLayouts.IndexPackageHandle* source, NativeLayouts.Block8Bytes46* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleLWide* CopyValue(NativeLayouts.IndexPackageHandle* source, NativeLayouts.TargetHandleLWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.Block8Bytes42* CopyValue(NativeLayouts.ImageDataHandle* source, NativeLayouts.Block8Bytes42* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleMWide* CopyValue(NativeLayouts.ImageDataHandle* source, NativeLayouts.TargetHandleMWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.Block8Bytes15* CopyValue(NativeLayouts.SourceHandleN* source, NativeLayouts.Block8Bytes15* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleNWide* CopyValue(NativeLayouts.SourceHandleN* source, NativeLayouts.TargetHandleNWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.Block8Bytes14* CopyValue(NativeLayouts.SourceHandleO* source, NativeLayouts.Block8Bytes14* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleOWide* CopyValue(NativeLayouts.SourceHandleO* source, NativeLayouts.TargetHandleOWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	/// <summary>
	/// Same 8-byte copy. LayerHandle has only this one target type here.
	/// </summary>
	internal static unsafe NativeLayouts.TargetHandleP* CopyValue(NativeLayouts.LayerHandle* source, NativeLayouts.TargetHandleP* target)
	{
		*(long*)target = *(long*)source;
		// Repeated calls with the same source and target write the same 8 bytes each time, so the
		// second call changes nothing.
		return target;
	}

	internal static unsafe NativeLayouts.Block8Bytes10* CopyValue(NativeLayouts.SceneHandle* source, NativeLayouts.Block8Bytes10* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleQWide* CopyValue(NativeLayouts.SceneHandle* source, NativeLayouts.TargetHandleQWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.Block8Bytes41* CopyValue(NativeLayouts.Rect2dRef* source, NativeLayouts.Block8Bytes41* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleRWide* CopyValue(NativeLayouts.Rect2dRef* source, NativeLayouts.TargetHandleRWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.Block8Bytes13* CopyValue(NativeLayouts.SourceHandleS* source, NativeLayouts.Block8Bytes13* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleSWide* CopyValue(NativeLayouts.SourceHandleS* source, NativeLayouts.TargetHandleSWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.Block8Bytes29* CopyValue(NativeLayouts.AniKeyHandle* source, NativeLayouts.Block8Bytes29* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleTWide* CopyValue(NativeLayouts.AniKeyHandle* source, NativeLayouts.TargetHandleTWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.Block8Bytes28* CopyValue(NativeLayouts.AniBreakHandle* source, NativeLayouts.Block8Bytes28* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleUWide* CopyValue(NativeLayouts.AniBreakHandle* source, NativeLayouts.TargetHandleUWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.Block8Bytes30* CopyValue(NativeLayouts.AnimationPageHandle* source, NativeLayouts.Block8Bytes30* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleVWide* CopyValue(NativeLayouts.AnimationPageHandle* source, NativeLayouts.TargetHandleVWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	/// <summary>
	/// Same 8-byte copy. AnalysisPointsHandle has only this one target type here.
	/// </summary>
	internal static unsafe NativeLayouts.TargetHandleW* CopyValue(NativeLayouts.AnalysisPointsHandle* source, NativeLayouts.TargetHandleW* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	/// <summary>
	/// Same 8-byte copy from a Block8Unit27, the type that AreEqual compares.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes117* CopyValue(NativeLayouts.Block8Unit27* source, NativeLayouts.Block8Bytes117* target)
	{
		*(long*)target = *(long*)source;
		// A Block8Bytes117 filled from a Block8Unit27 holds exactly those 8 bytes. AreEqual itself
		// accepts only Block8Unit27 on both sides.
		return target;
	}

	/// <summary>
	/// Reads both operands as whole 8-byte values, so any two Block8Unit27 values whose bytes match
	/// give the same result. The bool goes out to native callers as a single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreEqual(NativeLayouts.Block8Unit27* left, NativeLayouts.Block8Unit27* _Right)
	{
		// Example: left bytes 01 to 08 and right bytes 01 to 08 give true; changing any single
		// byte of either gives false. This is a 64-bit integer comparison, so it tests raw byte
		// equality and gives no ordering.
		return *(long*)left == *(long*)_Right;
	}

	/// <summary>
	/// BufferHandle and ShaderHandle follow the same two-overload pattern as the earlier source
	/// types, each with a Block8Bytes and a Wide target.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes44* CopyValue(NativeLayouts.BufferHandle* source, NativeLayouts.Block8Bytes44* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleXWide* CopyValue(NativeLayouts.BufferHandle* source, NativeLayouts.TargetHandleXWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.Block8Bytes43* CopyValue(NativeLayouts.ShaderHandle* source, NativeLayouts.Block8Bytes43* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeLayouts.TargetHandleYWide* CopyValue(NativeLayouts.ShaderHandle* source, NativeLayouts.TargetHandleYWide* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	/// <summary>
	/// Same 8-byte copy from a NativeKey. No other target type is defined for NativeKey here.
	/// </summary>
	internal static unsafe NativeLayouts.Block8Bytes45* CopyValue(NativeLayouts.NativeKey* source, NativeLayouts.Block8Bytes45* target)
	{
		*(long*)target = *(long*)source;
		// Returning target after the store means a caller reading through the returned pointer
		// sees the new bytes at once.
		return target;
	}
}

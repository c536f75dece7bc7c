/*
 * Allocates raw arrays of fixed-size elements for dozens of element types, and supplies trivial
 * comparison and handle-initialising helpers that go with those allocator types. Each
 * AllocateBlock method follows the same path. A zero count yields null. A count too large for the
 * byte size to fit in a ulong also skips @new. Any request that reaches the failure branch,
 * whether because @new returned null or because the guard skipped it, calls zit and yields null.
 * The allocator argument only picks the overload, and the element size is fixed in each method
 * body.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using NativeLayouts;

internal partial class Module1
{

	internal unsafe static Block24Bytes582* AllocateBlock24Bytes582(ElementRecord24A* allocator, ulong count)
	{
		// An empty request returns null without calling @new or zit, so a caller cannot tell a
		// null result for zero apart from a failed allocation by the pointer alone.
		if (count == 0uL)
		{
			return null;
		}
		// Starting at null lets an oversized count fall straight into the failure branch below,
		// with no separate error path.
		void* result = null;
		// The limit is ulong.MaxValue / 24 rounded down. Here 768614336404564650 * 24 =
		// 18446744073709551600, which is 15 below ulong.MaxValue. One more element would exceed
		// it.
		if (count <= 768614336404564650uL)
		{
			// For example, count = 3 asks @new for 72 bytes. The element type is not used for
			// sizing; the 24 here must match the size of the block type the pointer is cast to.
			result = @new(count * 24uL);
		}
		// Two cases reach this branch: @new returned null, or the count was above the limit and
		// @new was never called.
		if (result == null)
		{
			// zit runs only on the failure path. The zero-count return above never reaches it.
			zit();
			return null;
		}
		// The untyped pointer is reinterpreted as the element type. Nothing here initialises the
		// memory, so its contents are whatever @new hands back.
		return (Block24Bytes582*)result;
	}

	/// <summary>
	/// The 48-byte version of the same path. It shares its name and return type with the overload
	/// that takes a SlotAllocatorFourteen pointer, so the compiler chooses between them by the
	/// allocator pointer type.
	/// </summary>
	internal unsafe static Block48Bytes01* AllocateBlock48Bytes01(AnimationPageAllocator2* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		// 384307168202282325 * 48 = 18446744073709551600, the largest multiple of 48 that fits in
		// a ulong. For example, count = 2 requests 96 bytes.
		if (count <= 384307168202282325uL)
		{
			result = @new(count * 48uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block48Bytes01*)result;
	}

	/// <summary>
	/// Uses the same 24-byte limit and failure handling as AllocateBlock24Bytes582. Only the
	/// allocator pointer type and the returned pointer type differ.
	/// </summary>
	internal unsafe static Block24Bytes572* AllocateBlock24Bytes572(EditRendererAllocator* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		// The same limit as every 24-byte method here. Changing the element size without changing
		// this constant would let the product wrap.
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes572*)result;
	}

	/// <summary>
	/// Another 24-byte allocator. A count of 10 gives 240 bytes, a count of 0 gives null without
	/// calling zit, and an oversized count gives null after zit.
	/// </summary>
	internal unsafe static Block24Bytes70* AllocateBlock24Bytes70(ElementSource24C* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes70*)result;
	}

	/// <summary>
	/// Follows the same three outcomes as the other 24-byte methods: null for zero, a typed buffer
	/// on success, and zit followed by null on failure.
	/// </summary>
	internal unsafe static Block24Bytes532* AllocateBlock24Bytes532(EditRendererAllocator2* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes532*)result;
	}

	internal unsafe static Block24Bytes84* AllocateBlock24Bytes84(ElementSource24E* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes84*)result;
	}

	/// <summary>
	/// Same guard and failure path as the other 24-byte methods, returning a Block24Bytes56
	/// pointer.
	/// </summary>
	internal unsafe static Block24Bytes56* AllocateBlock24Bytes56(ElementSource24F* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes56*)result;
	}

	/// <summary>
	/// A 24-byte allocation whose result is typed as Block24Bytes72.
	/// </summary>
	internal unsafe static Block24Bytes72* AllocateBlock24Bytes72(ElementSource24G* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes72*)result;
	}

	/// <summary>
	/// The only input that affects the result is count. The AnalysisPointsAllocator pointer just
	/// selects this method's signature.
	/// </summary>
	internal unsafe static Block24Bytes71* AllocateBlock24Bytes71(AnalysisPointsAllocator* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes71*)result;
	}

	/// <summary>
	/// A 24-byte allocation. If count equals 768614336404564651, the guard fails and the method
	/// returns null after zit.
	/// </summary>
	internal unsafe static Block24Bytes73* AllocateBlock24Bytes73(ElementSource24I* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes73*)result;
	}

	/// <summary>
	/// Same 24-byte pattern, taking an AnalysisPointsAllocator2 pointer.
	/// </summary>
	internal unsafe static Block24Bytes74* AllocateBlock24Bytes74(AnalysisPointsAllocator2* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes74*)result;
	}

	/// <summary>
	/// Same 24-byte pattern, returning a Block24Bytes87 pointer.
	/// </summary>
	internal unsafe static Block24Bytes87* AllocateBlock24Bytes87(ElementSource24K* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes87*)result;
	}

	/// <summary>
	/// Same 24-byte pattern, returning a Block24Bytes86 pointer.
	/// </summary>
	internal unsafe static Block24Bytes86* AllocateBlock24Bytes86(ElementSource24L* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes86*)result;
	}

	/// <summary>
	/// Same 24-byte pattern, returning a Block24Bytes88 pointer.
	/// </summary>
	internal unsafe static Block24Bytes88* AllocateBlock24Bytes88(ElementSource24M* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes88*)result;
	}

	/// <summary>
	/// Same 24-byte pattern, returning a Block24Bytes90 pointer.
	/// </summary>
	internal unsafe static Block24Bytes90* AllocateBlock24Bytes90(ElementSource24N* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes90*)result;
	}

	/// <summary>
	/// Same 24-byte pattern, returning a Block24Bytes482 pointer.
	/// </summary>
	internal unsafe static Block24Bytes482* AllocateBlock24Bytes482(ElementSource24O* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes482*)result;
	}

	/// <summary>
	/// Same 24-byte pattern, returning a Block24Bytes592 pointer.
	/// </summary>
	internal unsafe static Block24Bytes592* AllocateBlock24Bytes592(ElementSource24P* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes592*)result;
	}

	/// <summary>
	/// The 32-byte version. Its limit differs from the others in its remainder, as the next comment
	/// shows.
	/// </summary>
	internal unsafe static Block32Bytes67* AllocateBlock32Bytes67(ElementSource32A* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		// The limit 576460752303423487 is 2^59 - 1. With count = 2^59 the product would be exactly
		// 2^64, which wraps to 0 in a ulong, so the guard stops one element short of that.
		if (count <= 576460752303423487uL)
		{
			result = @new(count * 32uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block32Bytes67*)result;
	}

	/// <summary>
	/// Same 24-byte pattern, taking a LayerAllocator pointer.
	/// </summary>
	internal unsafe static Block24Bytes632* AllocateBlock24Bytes632(LayerAllocator* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes632*)result;
	}

	/// <summary>
	/// Same 24-byte pattern, taking a DownloadDataOwnerAllocator pointer.
	/// </summary>
	internal unsafe static Block24Bytes492* AllocateBlock24Bytes492(DownloadDataOwnerAllocator* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes492*)result;
	}

	/// <summary>
	/// The 80-byte version. It shares its name with the overload taking a SlotAllocatorFifteen
	/// pointer.
	/// </summary>
	internal unsafe static Block80Bytes01* AllocateBlock80Bytes01(SizedBlockB* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		// 230584300921369395 * 80 = 18446744073709551600. For example, count = 4 requests 320
		// bytes.
		if (count <= 230584300921369395uL)
		{
			result = @new(count * 80uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block80Bytes01*)result;
	}

	/// <summary>
	/// Same 24-byte pattern, taking a SlotAllocatorOne pointer.
	/// </summary>
	internal unsafe static Block24Bytes502* AllocateBlock24Bytes502(SlotAllocatorOne* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes502*)result;
	}

	/// <summary>
	/// The 56-byte version, with the same zero and failure handling.
	/// </summary>
	internal unsafe static Block56BytesUnsafe82* AllocateBlock56BytesUnsafe82(SlotAllocatorTwo* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		// 329406144173384850 * 56 = 18446744073709551600, 15 below ulong.MaxValue. For example,
		// count = 5 requests 280 bytes.
		if (count <= 329406144173384850uL)
		{
			result = @new(count * 56uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block56BytesUnsafe82*)result;
	}

	/// <summary>
	/// The largest element size in this file, 368 bytes, so it also has the smallest count limit.
	/// </summary>
	internal unsafe static Block368BytesUnsafe62* AllocateBlock368BytesUnsafe62(SlotAllocatorThree* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		// 50127021939428129 * 368 = 18446744073709551472, which is 143 below ulong.MaxValue. That
		// gap is less than one more 368-byte element. For example, count = 2 requests 736 bytes.
		if (count <= 50127021939428129uL)
		{
			result = @new(count * 368uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block368BytesUnsafe62*)result;
	}

	/// <summary>
	/// Same 24-byte pattern, taking a SlotAllocatorFour pointer.
	/// </summary>
	internal unsafe static Block24Bytes512* AllocateBlock24Bytes512(SlotAllocatorFour* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes512*)result;
	}

	/// <summary>
	/// Same 24-byte pattern, taking a SlotAllocatorFive pointer.
	/// </summary>
	internal unsafe static Block24Bytes83* AllocateBlock24Bytes83(SlotAllocatorFive* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes83*)result;
	}

	/// <summary>
	/// Same 24-byte pattern, taking a SlotAllocatorSix pointer.
	/// </summary>
	internal unsafe static Block24Bytes69* AllocateBlock24Bytes69(SlotAllocatorSix* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes69*)result;
	}

	/// <summary>
	/// Same 24-byte pattern, taking a SlotAllocatorSeven pointer.
	/// </summary>
	internal unsafe static Block24Bytes76* AllocateBlock24Bytes76(SlotAllocatorSeven* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes76*)result;
	}

	/// <summary>
	/// Same 24-byte pattern, taking a SlotAllocatorEight pointer.
	/// </summary>
	internal unsafe static Block24Bytes80* AllocateBlock24Bytes80(SlotAllocatorEight* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes80*)result;
	}

	/// <summary>
	/// The 112-byte version. It has an overload with the same name that takes a
	/// SlotAllocatorSixteen pointer.
	/// </summary>
	internal unsafe static Block112Bytes01* AllocateBlock112Bytes01(ElementSource112A* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		// 164703072086692425 * 112 = 18446744073709551600. For example, count = 3 requests 336
		// bytes.
		if (count <= 164703072086692425uL)
		{
			result = @new(count * 112uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block112Bytes01*)result;
	}

	/// <summary>
	/// Same 24-byte pattern, taking a SlotAllocatorNine pointer.
	/// </summary>
	internal unsafe static Block24Bytes522* AllocateBlock24Bytes522(SlotAllocatorNine* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes522*)result;
	}

	/// <summary>
	/// Same 24-byte pattern, taking a SlotAllocatorTen pointer.
	/// </summary>
	internal unsafe static Block24Bytes81* AllocateBlock24Bytes81(SlotAllocatorTen* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 768614336404564650uL)
		{
			result = @new(count * 24uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block24Bytes81*)result;
	}

	/// <summary>
	/// Reports ulong.MaxValue for any allocator pointer, null included. This is larger than every
	/// count limit the allocation methods here accept, so a count passing this bound can still be
	/// refused by them.
	/// </summary>
	internal unsafe static ulong NodeAllocatorMaxSize(NodeAllocator* allocator)
	{
		return ulong.MaxValue;
	}

	/// <summary>
	/// The 80-byte pattern, returning a Block80Bytes03 pointer with the same 230584300921369395
	/// limit.
	/// </summary>
	internal unsafe static Block80Bytes03* AllocateBlock80Bytes03(SlotAllocatorEleven* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 230584300921369395uL)
		{
			result = @new(count * 80uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block80Bytes03*)result;
	}

	/// <summary>
	/// The 80-byte pattern, returning a Block80Bytes02 pointer.
	/// </summary>
	internal unsafe static Block80Bytes02* AllocateBlock80Bytes02(SlotAllocatorTwelve* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 230584300921369395uL)
		{
			result = @new(count * 80uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block80Bytes02*)result;
	}

	/// <summary>
	/// The 48-byte pattern, returning a Block48Bytes02 pointer.
	/// </summary>
	internal unsafe static Block48Bytes02* AllocateBlock48Bytes02(SlotAllocatorThirteen* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 384307168202282325uL)
		{
			result = @new(count * 48uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block48Bytes02*)result;
	}

	/// <summary>
	/// A second AllocateBlock48Bytes01 overload. Its body is identical to the
	/// AnimationPageAllocator2 one. Passing a bare null literal as the allocator would make the
	/// call ambiguous between the two.
	/// </summary>
	internal unsafe static Block48Bytes01* AllocateBlock48Bytes01(SlotAllocatorFourteen* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 384307168202282325uL)
		{
			result = @new(count * 48uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block48Bytes01*)result;
	}

	/// <summary>
	/// A second AllocateBlock80Bytes01 overload, identical in behaviour to the SizedBlockB one. The
	/// overload is chosen by the allocator pointer type.
	/// </summary>
	internal unsafe static Block80Bytes01* AllocateBlock80Bytes01(SlotAllocatorFifteen* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 230584300921369395uL)
		{
			result = @new(count * 80uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block80Bytes01*)result;
	}

	/// <summary>
	/// A second AllocateBlock112Bytes01 overload, identical in behaviour to the ElementSource112A
	/// one.
	/// </summary>
	internal unsafe static Block112Bytes01* AllocateBlock112Bytes01(SlotAllocatorSixteen* allocator, ulong count)
	{
		if (count == 0uL)
		{
			return null;
		}
		void* result = null;
		if (count <= 164703072086692425uL)
		{
			result = @new(count * 112uL);
		}
		if (result == null)
		{
			zit();
			return null;
		}
		return (Block112Bytes01*)result;
	}

	/// <summary>
	/// Returns the handle pointer it was given, whatever source points to. A null handle comes back
	/// as null, and the memory behind the handle is left unchanged.
	/// </summary>
	internal unsafe static HandleA* InitHandleA(HandleA* handle, HandleSourceA* source)
	{
		return handle;
	}

	/// <summary>
	/// The return value is marshalled as a single byte (U1) rather than the default 4-byte Win32
	/// BOOL.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AllocatorYNotEqual(AllocatorY* left, AllocatorY* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ByteAllocator2NotEqual(ByteAllocator2* left, ByteAllocator2* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool UShortAllocator2NotEqual(UShortAllocator2* left, UShortAllocator2* right)
	{
		return false;
	}

	/// <summary>
	/// Hands back the handle pointer unchanged and does not write through it.
	/// </summary>
	internal unsafe static HandleB* InitHandleB(HandleB* handle, HandleSourceB* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AllocatorZJNotEqual(AllocatorZJ* left, AllocatorZJ* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ValueENotEqual(ValueE* left, ValueE* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle as passed. The grid-level source is not dereferenced, so a null source is
	/// accepted.
	/// </summary>
	internal unsafe static HandleC* InitHandleC(HandleC* handle, GridLevelAllocator* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GridLevelInfoAllocator2NotEqual(GridLevelInfoAllocator2* left, GridLevelInfoAllocator2* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool StringAllocator2NotEqual(StringAllocator2* left, StringAllocator2* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ValueHNotEqual(ValueH* left, ValueH* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleD* InitHandleD(HandleD* handle, ParticleAllocator2* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ParticleAllocatorNotEqual(ParticleAllocator* left, ParticleAllocator* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged, without reading source.
	/// </summary>
	internal unsafe static HandleE* InitHandleE(HandleE* handle, ParticleEffectorAllocator2* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ParticleEffectorAllocatorNotEqual(ParticleEffectorAllocator* left, ParticleEffectorAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RawDataCacheAllocator2NotEqual(RawDataCacheAllocator2* left, RawDataCacheAllocator2* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ValueLNotEqual(ValueL* left, ValueL* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleF* InitHandleF(HandleF* handle, HandleSourceF* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool BytePointerRefNotEqual(BytePointerRef* left, BytePointerRef* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool BytePointerAllocatorNotEqual(BytePointerAllocator* left, BytePointerAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool FieldDefAllocatorNotEqual(FieldDefAllocator* left, FieldDefAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool FeaturePointerAllocatorNotEqual(FeaturePointerAllocator* left, FeaturePointerAllocator* right)
	{
		return false;
	}

	/// <summary>
	/// Returns the FeatureAllocator pointer it receives. The FeaturePtrAllocator argument plays no
	/// part in the result.
	/// </summary>
	internal unsafe static FeatureAllocator* InitFeatureAllocator(FeatureAllocator* handle, FeaturePtrAllocator* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefPoint3dNotEqual(RefPoint3d* left, RefPoint3d* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IntAllocatorNotEqual(IntAllocator* left, IntAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SimpleMeshAllocatorNotEqual(SimpleMeshAllocator* left, SimpleMeshAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool MaterialAllocatorNotEqual(MaterialAllocator* left, MaterialAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GeometryAllocatorNotEqual(GeometryAllocator* left, GeometryAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RoutePointAllocatorNotEqual(RoutePointAllocator* left, RoutePointAllocator* right)
	{
		return false;
	}

	/// <summary>
	/// Returns the GeoEntityAllocator2 pointer as given.
	/// </summary>
	internal unsafe static GeoEntityAllocator2* InitGeoEntityAllocator2(GeoEntityAllocator2* handle, GeoEntityPtrAllocator* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefPsiNotEqual(RefPsi* left, RefPsi* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool FrameAnimationAllocatorNotEqual(FrameAnimationAllocator* left, FrameAnimationAllocator* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleI* InitHandleI(HandleI* handle, HandleSourceI* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefOmegaNotEqual(RefOmega* left, RefOmega* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleJ* InitHandleJ(HandleJ* handle, HandleSourceJ* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefAlphaTwoNotEqual(RefAlphaTwo* left, RefAlphaTwo* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GeoEntityAllocatorNotEqual(GeoEntityAllocator* left, GeoEntityAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GeoPowerLineNodeAllocatorNotEqual(GeoPowerLineNodeAllocator* left, GeoPowerLineNodeAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GeoPowerLineLinkAllocatorNotEqual(GeoPowerLineLinkAllocator* left, GeoPowerLineLinkAllocator* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleK* InitHandleK(HandleK* handle, HandleSourceK* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefBetaTwoNotEqual(RefBetaTwo* left, RefBetaTwo* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool Vec3dAllocatorNotEqual(Vec3dAllocator* left, Vec3dAllocator* right)
	{
		return false;
	}

	/// <summary>
	/// Takes the same SlotAllocatorTwelve type that AllocateBlock80Bytes02 uses and returns handle
	/// unchanged.
	/// </summary>
	internal unsafe static HandleL* InitHandleL(HandleL* handle, SlotAllocatorTwelve* source)
	{
		return handle;
	}

	/// <summary>
	/// Takes the SlotAllocatorThirteen type used by AllocateBlock48Bytes02 and returns handle
	/// unchanged.
	/// </summary>
	internal unsafe static HandleM* InitHandleM(HandleM* handle, SlotAllocatorThirteen* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TextureManagerAllocatorNotEqual(TextureManagerAllocator* left, TextureManagerAllocator* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleN* InitHandleN(HandleN* handle, HandleSourceN* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefGammaTwoNotEqual(RefGammaTwo* left, RefGammaTwo* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IndexPackageAllocatorNotEqual(IndexPackageAllocator* left, IndexPackageAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RenderElementAllocatorNotEqual(RenderElementAllocator* left, RenderElementAllocator* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleO* InitHandleO(HandleO* handle, FontTextureAllocator* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefDeltaTwoNotEqual(RefDeltaTwo* left, RefDeltaTwo* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ImageDataAllocatorNotEqual(ImageDataAllocator* left, ImageDataAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool MipmapImageDataAllocatorNotEqual(MipmapImageDataAllocator* left, MipmapImageDataAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool UIntAllocatorNotEqual(UIntAllocator* left, UIntAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool FontItemAllocatorNotEqual(FontItemAllocator* left, FontItemAllocator* right)
	{
		return false;
	}

	/// <summary>
	/// Pairs with AllocateBlock24Bytes582 through the shared ElementRecord24A type, and returns
	/// handle unchanged.
	/// </summary>
	internal unsafe static HandleP* InitHandleP(HandleP* handle, ElementRecord24A* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefEpsilonTwoNotEqual(RefEpsilonTwo* left, RefEpsilonTwo* right)
	{
		return false;
	}

	/// <summary>
	/// Shares SlotAllocatorFourteen with one of the AllocateBlock48Bytes01 overloads, and returns
	/// handle unchanged.
	/// </summary>
	internal unsafe static HandleQ* InitHandleQ(HandleQ* handle, SlotAllocatorFourteen* source)
	{
		return handle;
	}

	/// <summary>
	/// Shares EditRendererAllocator with AllocateBlock24Bytes572, and returns handle unchanged.
	/// </summary>
	internal unsafe static HandleR* InitHandleR(HandleR* handle, EditRendererAllocator* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefZetaTwoNotEqual(RefZetaTwo* left, RefZetaTwo* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleS* InitHandleS(HandleS* handle, ElementSource24C* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefEtaTwoNotEqual(RefEtaTwo* left, RefEtaTwo* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleT* InitHandleT(HandleT* handle, EditRendererAllocator2* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefThetaTwoNotEqual(RefThetaTwo* left, RefThetaTwo* right)
	{
		return false;
	}

	/// <summary>
	/// Returns the TextureAllocator pointer as given.
	/// </summary>
	internal unsafe static TextureAllocator* InitTextureAllocator(TextureAllocator* handle, ElementSource24E* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefIotaTwoNotEqual(RefIotaTwo* left, RefIotaTwo* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleV* InitHandleV(HandleV* handle, ElementSource24F* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefKappaTwoNotEqual(RefKappaTwo* left, RefKappaTwo* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleW* InitHandleW(HandleW* handle, ElementSource24G* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefLambdaTwoNotEqual(RefLambdaTwo* left, RefLambdaTwo* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleX* InitHandleX(HandleX* handle, AnalysisPointsAllocator* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefMuTwoNotEqual(RefMuTwo* left, RefMuTwo* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleY* InitHandleY(HandleY* handle, ElementSource24I* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefNuTwoNotEqual(RefNuTwo* left, RefNuTwo* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleZ* InitHandleZ(HandleZ* handle, AnalysisPointsAllocator2* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefXiTwoNotEqual(RefXiTwo* left, RefXiTwo* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleAA* InitHandleAA(HandleAA* handle, ElementSource24K* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefOmicronTwoNotEqual(RefOmicronTwo* left, RefOmicronTwo* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleAB* InitHandleAB(HandleAB* handle, ElementSource24L* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefPiTwoNotEqual(RefPiTwo* left, RefPiTwo* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AniKeyFrameAllocatorNotEqual(AniKeyFrameAllocator* left, AniKeyFrameAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AniBreakPointAllocatorNotEqual(AniBreakPointAllocator* left, AniBreakPointAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AnimationPageAllocatorNotEqual(AnimationPageAllocator* left, AnimationPageAllocator* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleAC* InitHandleAC(HandleAC* handle, ElementSource24M* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefRhoTwoNotEqual(RefRhoTwo* left, RefRhoTwo* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleAD* InitHandleAD(HandleAD* handle, ElementSource24N* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefSigmaTwoNotEqual(RefSigmaTwo* left, RefSigmaTwo* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PluginElemAllocatorNotEqual(PluginElemAllocator* left, PluginElemAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DatasetAllocatorNotEqual(DatasetAllocator* left, DatasetAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DataSourceAllocatorNotEqual(DataSourceAllocator* left, DataSourceAllocator* right)
	{
		return false;
	}

	/// <summary>
	/// Returns handle unchanged.
	/// </summary>
	internal unsafe static HandleAE* InitHandleAE(HandleAE* handle, ElementSource24O* source)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RefTauTwoNotEqual(RefTauTwo* left, RefTauTwo* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool Qua4dAllocatorNotEqual(Qua4dAllocator* left, Qua4dAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KeyFrameAllocatorNotEqual(KeyFrameAllocator* left, KeyFrameAllocator* right)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LayerTileTextureAllocatorNotEqual(LayerTileTextureAllocator* left, LayerTileTextureAllocator* right)
	{
		return false;
	}
}

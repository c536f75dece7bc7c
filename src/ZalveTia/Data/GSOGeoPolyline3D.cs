/*
 * Wraps a native 3D polyline made of parts and forwards part counts, reversal, smoothing, thinning
 * and densifying. Each call does nothing, or returns 0, false or null, when the wrapper is
 * detached. SetPart copies managed points into a pinned array in native layout and hands it to
 * SetPartToInner. SetPartToInner clamps the index, writes the part and then removes the part after
 * it. GetPart reads a part's point pointer and count back into a managed list. Dispose chains to
 * the geometry base, which frees an owned native polyline.
 */
using GSC;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace ZalveTia.Data
{
	public partial class GSOGeoPolyline3D : GSOGeometry
	{
		public unsafe int PartCount
		{
			get
			{
				if (this.m_pGeometry != null)
				{
					return ((GSGeoPolyline3D*)this.m_pGeometry)->GetPartCount();
				}
				return 0;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Reverse()
		{
			if (this.m_pGeometry == null)
			{
				return false;
			}
			return ((GSGeoPolyline3D*)this.m_pGeometry)->Reverse() != 0;
		}

		public unsafe void SmoothToSpline([MarshalAs(UnmanagedType.U1)] bool bIgnoreZ)
		{
			if (this.m_pGeometry != null)
			{
				((GSGeoPolyline3D*)this.m_pGeometry)->SmoothToSpline(bIgnoreZ ? ((byte)1) : ((byte)0));
			}
		}

		public unsafe void RemoveRedundant(double dToleranceXY, [MarshalAs(UnmanagedType.U1)] bool bIgnoreZ, double dToleranceZ)
		{
			if (this.m_pGeometry != null)
			{
				((GSGeoPolyline3D*)this.m_pGeometry)->RemoveRedundant(dToleranceXY, bIgnoreZ ? ((byte)1) : ((byte)0), dToleranceZ);
			}
		}

		public unsafe void InsertPointsToLine(double dMaxGap, [MarshalAs(UnmanagedType.U1)] bool bIgnoreZ)
		{
			if (this.m_pGeometry != null)
			{
				((GSGeoPolyline3D*)this.m_pGeometry)->InsertPointsToLine(dMaxGap, bIgnoreZ ? ((byte)1) : ((byte)0));
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemovePart(int index)
		{
			if (this.m_pGeometry == null)
			{
				return false;
			}
			return ((GSGeoPolyline3D*)this.m_pGeometry)->RemovePart(index) != 0;
		}

		/// <summary>
		/// Sets the points of a part, as GetPart reads them; the rules of SetPartToInner apply.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SetPart(int index, List<GSOPoint3d> points)
		{
			// Points are copied field by field into the native layout. A null list throws at
			// points.Count, and an empty one gives a zero-length array.
			GSPoint3d[] pointArray = new GSPoint3d[points.Count];
			for (int i = 0; i < pointArray.Length; i++)
			{
				pointArray[i].x = points[i].X;
				pointArray[i].y = points[i].Y;
				pointArray[i].z = points[i].Z;
			}
			// Pinning keeps the array from moving while native code reads it. An empty array pins
			// as a null pointer with a count of 0.
			fixed (GSPoint3d* pPoints = pointArray)
			{
				return this.SetPartToInner(index, pPoints, pointArray.Length);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		private unsafe bool SetPartToInner(int index, GSPoint3d* pPoints, int pointCount)
		{
			if (this.m_pGeometry != null)
			{
				GSGeoPolyline3D* mPGeometry = (GSGeoPolyline3D*)this.m_pGeometry;
				int num = index;
				// A negative index becomes 0 and one past the end becomes the last part: with 3
				// parts, index 5 writes part 2 and index -1 writes part 0. With no parts the clamp
				// yields -1, which is passed on.
				if (index < 0)
				{
					num = 0;
				}
				int num1 = num;
				if (num1 >= mPGeometry->GetPartCount())
				{
					num1 = mPGeometry->GetPartCount() - 1;
				}
				if (mPGeometry->SetPart(num1, pPoints, pointCount) != 0)
				{
					// Success needs both the set and a native result of exactly 1 from removing
					// the next part. With 4 parts and index 1, part 1 is rewritten and part 2 is
					// removed.
					return mPGeometry->RemovePart(num1 + 1) == 1;
				}
			}
			return false;
		}

		public unsafe List<GSOPoint3d> GetPart(int index)
		{
			if (this.m_pGeometry == null)
			{
				return null;
			}
			// The same index feeds both the point pointer and the point count, which the converter
			// pairs into the list.
			return GSOConverter.ToPoint3DList(((GSGeoPolyline3D*)this.m_pGeometry)->GetPart(index), ((GSGeoPolyline3D*)this.m_pGeometry)->GetPartPointCount(index));
		}

		public unsafe GSOGeoPolyline3D()
			: this(((GSC.GSGeoPolyline3D*)Module1.@new((ulong)sizeof(GSC.GSGeoPolyline3D)))->Construct(), false)
		{
			// Turns the borrowed-mode flag set by the base into ownership of the fresh allocation.
			this.m_bDisposable = true;
		}

		internal unsafe GSOGeoPolyline3D(GSOGeoPolyline3D geometry)
			: this((GSC.GSGeoPolyline3D*)geometry.m_pGeometry, true)
		{
		}

		internal unsafe GSOGeoPolyline3D(GSC.GSGeoPolyline3D* pGeometry, bool bClone)
			: base((GSC.GSGeometry*)pGeometry, bClone)
		{
		}

		public override GSOGeometry Clone()
		{
			return new GSOGeoPolyline3D(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					this.OnDispose();
					return;
				}
				finally
				{
					// Runs even though the try returns, so the base release always follows.
					base.Dispose(true);
				}
			}
			try
			{
				this.OnFinalize();
			}
			finally
			{
				base.Dispose(false);
			}
		}

		private void OnDispose()
		{
		}

		private void OnFinalize()
		{
		}
	}
}

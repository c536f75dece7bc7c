/*
 * Forwards area, perimeter and reshaping operations to a native 3D polygon. Each one is guarded,
 * so a detached wrapper returns 0 or false or does nothing. Booleans cross to native code as bytes
 * 1 or 0, and nonzero native results become true. The Dispose override runs empty local hooks and
 * then always hands over to the geometry base, which frees an owned native polygon.
 */
using GSC;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace ZalveTia.Data
{
	public partial class GSOGeoPolygon3D : GSOGeometry
	{
		public unsafe double Area
		{
			get
			{
				if (this.m_pGeometry != null)
				{
					return ((GSGeoPolygon3D*)this.m_pGeometry)->GetArea();
				}
				return 0;
			}
		}

		public unsafe double Perimeter
		{
			get
			{
				if (this.m_pGeometry != null)
				{
					return ((GSGeoPolygon3D*)this.m_pGeometry)->GetPerimeter();
				}
				return 0;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemovePart(int index)
		{
			if (this.m_pGeometry == null)
			{
				return false;
			}
			return ((GSGeoPolygon3D*)this.m_pGeometry)->RemovePart(index) != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Reverse()
		{
			if (this.m_pGeometry == null)
			{
				return false;
			}
			return ((GSGeoPolygon3D*)this.m_pGeometry)->Reverse() != 0;
		}

		public unsafe void SmoothToSpline([MarshalAs(UnmanagedType.U1)] bool bIgnoreZ)
		{
			if (this.m_pGeometry != null)
			{
				((GSGeoPolygon3D*)this.m_pGeometry)->SmoothToSpline(bIgnoreZ ? ((byte)1) : ((byte)0));
			}
		}

		public unsafe void RemoveRedundant(double dToleranceXY, [MarshalAs(UnmanagedType.U1)] bool bIgnoreZ, double dToleranceZ)
		{
			if (this.m_pGeometry != null)
			{
				((GSGeoPolygon3D*)this.m_pGeometry)->RemoveRedundant(dToleranceXY, bIgnoreZ ? ((byte)1) : ((byte)0), dToleranceZ);
			}
		}

		public unsafe void InsertPointsToLine(double dMaxGap, [MarshalAs(UnmanagedType.U1)] bool bIgnoreZ)
		{
			if (this.m_pGeometry != null)
			{
				((GSGeoPolygon3D*)this.m_pGeometry)->InsertPointsToLine(dMaxGap, bIgnoreZ ? ((byte)1) : ((byte)0));
			}
		}

		public unsafe void RemoveSelfIntersection()
		{
			if (this.m_pGeometry != null)
			{
				((GSGeoPolygon3D*)this.m_pGeometry)->RemoveSelfIntersection(1);
			}
		}

		public unsafe GSOGeoPolygon3D()
			: this(((GSC.GSGeoPolygon3D*)Module1.@new((ulong)sizeof(GSC.GSGeoPolygon3D)))->Construct(), false)
		{
			// The base constructor marked the polygon as borrowed, and this line makes the new
			// allocation owned.
			this.m_bDisposable = true;
		}

		internal unsafe GSOGeoPolygon3D(GSOGeoPolygon3D geometry)
			: this((GSC.GSGeoPolygon3D*)geometry.m_pGeometry, true)
		{
		}

		internal unsafe GSOGeoPolygon3D(GSC.GSGeoPolygon3D* pGeometry, bool bClone)
			: base((GSC.GSGeometry*)pGeometry, bClone)
		{
		}

		public override GSOGeometry Clone()
		{
			// Uses the cloning constructor, giving an owned deep copy of the native polygon.
			return new GSOGeoPolygon3D(this);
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
					// The finally runs before the return, even if OnDispose throws, so the owned
					// native polygon is always released.
					base.Dispose(true);
				}
			}
			try
			{
				this.OnFinalize();
			}
			finally
			{
				// On the finalizer path the base still frees an owned polygon.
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

/*
 * Exposes the X, Y and Z coordinates of a native 3D point and creates or clones it. The public
 * constructor allocates a native point and owns it, while the internal ones clone or borrow a
 * given pointer through the geometry base.
 */
using GSC;
namespace ZalveTia.Data
{
	public partial class GSOGeoPoint3D : GSOGeometry
	{
		public unsafe double X
		{
			get
			{
				return ((GSGeoPoint3D*)this.m_pGeometry)->GetX();
			}
			set
			{
				((GSGeoPoint3D*)this.m_pGeometry)->SetX(value);
			}
		}

		public unsafe double Y
		{
			get
			{
				return ((GSGeoPoint3D*)this.m_pGeometry)->GetY();
			}
			set
			{
				((GSGeoPoint3D*)this.m_pGeometry)->SetY(value);
			}
		}

		public unsafe double Z
		{
			get
			{
				return ((GSGeoPoint3D*)this.m_pGeometry)->GetZ();
			}
			set
			{
				((GSGeoPoint3D*)this.m_pGeometry)->SetZ(value);
			}
		}

		public unsafe GSOGeoPoint3D()
			: this(((GSC.GSGeoPoint3D*)Module1.@new((ulong)sizeof(GSC.GSGeoPoint3D)))->Construct(), false)
		{
			// The base constructor recorded the pointer as borrowed, so this makes the fresh
			// allocation owned.
			this.m_bDisposable = true;
		}

		internal unsafe GSOGeoPoint3D(GSOGeoPoint3D geometry)
			: this((GSC.GSGeoPoint3D*)geometry.m_pGeometry, true)
		{
		}

		internal unsafe GSOGeoPoint3D(GSC.GSGeoPoint3D* pGeometry, bool bClone)
			: base((GSC.GSGeometry*)pGeometry, bClone)
		{
		}

		public override GSOGeometry Clone()
		{
			// Goes through the cloning constructor, so the result owns its own native copy.
			return new GSOGeoPoint3D(this);
		}
	}
}

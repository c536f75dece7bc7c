/*
 * Wraps a native marker as a kind of 3D point and adds a read of its text. Construction and
 * cloning follow the point base, with the marker pointer passed down as a point.
 */
using GSC;
using ZalveTia.Globe;
namespace ZalveTia.Data
{
	public partial class GSOGeoMarker : GSOGeoPoint3D
	{
		public unsafe string Text
		{
			get
			{
				if (this.m_pGeometry != null)
				{
					return GSOConverter.ToString(((GSGeoMarker*)this.m_pGeometry)->GetText());
				}
				// A detached wrapper gives the empty string, not null.
				return "";
			}
		}

		public unsafe GSOGeoMarker()
			: this(((GSC.GSGeoMarker*)Module1.@new((ulong)sizeof(GSC.GSGeoMarker)))->Construct(), false)
		{
			// The base constructors ran with bClone false, so this line marks the newly allocated
			// native marker as owned and freed on release.
			this.m_bDisposable = true;
		}

		internal unsafe GSOGeoMarker(GSOGeoMarker geometry)
			: this((GSC.GSGeoMarker*)geometry.m_pGeometry, true)
		{
		}

		internal unsafe GSOGeoMarker(GSC.GSGeoMarker* pGeometry, bool bClone)
			: base((GSC.GSGeoPoint3D*)pGeometry, bClone)
		{
		}

		public override GSOGeometry Clone()
		{
			return new GSOGeoMarker(this);
		}
	}
}

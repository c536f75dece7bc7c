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
					// An empty string is returned when there is no native geometry.
					return GSOConverter.ToString(((GSGeoMarker*)this.m_pGeometry)->GetText());
				}
				return "";
			}
		}

		public override GSOGeometry Clone()
		{
			return new GSOGeoMarker(this);
		}
	}
}

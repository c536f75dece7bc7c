/*
 * A 3D point style whose Clone always returns null.
 */
using System.Drawing.Drawing2D;
using System.Runtime.ExceptionServices;
using GSC;

namespace ZalveTia.Data
{
	public class GSOPointStyle3D : GSOStyle3D
	{
		public override GSOStyle Clone()
		{
			return null;
		}
	}
}

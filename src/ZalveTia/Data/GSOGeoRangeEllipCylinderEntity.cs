/*
 * Extends the elliptic cylinder wrapper with a start angle and an end angle read from the native
 * range entity. The radii, length and slices come from the parent class, which works on the same
 * pointer cast to the cylinder type. As in the parent, accessors return 0 or ignore writes when
 * there is no native object, and the public constructor creates an owned block.
 */
using System;
using GSY = ZalveTia.Data;
using GSC;

namespace ZalveTia.Data
{
	/// <summary>
	///  几何实体：椭圆柱扇面类
	/// </summary>
	/// <remarks>
	/// <para>椭圆柱扇面可由<see cref="ZalveTia.Data.GSOSTarget.CreateGeoScanEllipCylinder">CreateGeoScanEllipCylinder</see>
	/// 产生。</para>
	/// </remarks>
	unsafe public partial class GSOGeoRangeEllipCylinderEntity : GSOGeoEllipCylinderEntity
	{
		/// <summary>
		/// 起始角
		/// </summary>
		public Double StartAngle
		{
			get 
			{
				if (m_pGeometry != null)
					return Module1.aaor((GSC.GSGeoRangeEllipCylinderEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aaoq((GSC.GSGeoRangeEllipCylinderEntity*)m_pGeometry, value);
			}
		}
		/// <summary>
		/// 终止角
		/// </summary>
		public Double EndAngle
		{
			get 
			{
				if(m_pGeometry != null)
					return Module1.aaop((GSC.GSGeoRangeEllipCylinderEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aaoo((GSC.GSGeoRangeEllipCylinderEntity*)m_pGeometry, value);
			}
		}

        public unsafe GSOGeoRangeEllipCylinderEntity()
            : this(((GSC.GSGeoRangeEllipCylinderEntity*)Module1.@new((ulong)sizeof(GSC.GSGeoRangeEllipCylinderEntity)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoRangeEllipCylinderEntity(GSOGeoRangeEllipCylinderEntity geometry)
            : this((GSC.GSGeoRangeEllipCylinderEntity*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// The range pointer is cast to the parent type so that the parent's properties act on the
        /// same native object.
        /// </summary>
        internal unsafe GSOGeoRangeEllipCylinderEntity(GSC.GSGeoRangeEllipCylinderEntity* pGeometry, bool bClone)
            : base((GSC.GSGeoEllipCylinderEntity*)pGeometry, bClone)
        {
        }

		#region Methods
		/// <summary>
		/// 克隆函数
		/// </summary>
		/// <returns>克隆得到的几何属性对象的引用</returns>
        public override GSOGeometry Clone()
		{
			// Builds a new wrapper through the copy constructor, so callers get a
			// GSOGeoRangeEllipCylinderEntity back rather than the parent type.
			return new GSY.GSOGeoRangeEllipCylinderEntity(this);
		}
		#endregion
	}
}

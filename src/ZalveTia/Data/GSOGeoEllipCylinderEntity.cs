/*
 * Exposes the radii, length and slice count of a native elliptic cylinder entity through
 * properties that cast the base class's m_pGeometry to the cylinder type. While there is no native
 * object, each getter returns 0 and each setter does nothing. A new instance allocates and
 * constructs its own native block and marks it disposable. Clone builds a new wrapper from the
 * current one through the internal copy constructor.
 */
using System;
using GSY = ZalveTia.Data;
using GSC;

namespace ZalveTia.Data
{
	/// <summary>
	/// 几何实体：椭圆柱类
	/// </summary>
	/// <remarks>
	/// <para>椭圆柱包括上下椭圆面，椭圆面X轴半径、Y轴半径由用户给出，圆台方向为椭圆面的法线方向；上椭圆面中心为圆台定位点，
	/// 圆台的高由用户给出；</para>
	/// </remarks>
	unsafe public partial class GSOGeoEllipCylinderEntity : GSOGeoEntity
	{
		/// <summary>
		/// 长轴半径
		/// </summary>
		public Double XRadius
		{
			get 
			{
				if (m_pGeometry != null)
					return Module1.aadt((GSC.GSGeoEllipCylinderEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aads((GSC.GSGeoEllipCylinderEntity*)m_pGeometry, value);
			}
		}
		/// <summary>
		/// 短轴/球半径
		/// </summary>
		public Double YRadius
		{
			get 
			{
				if (m_pGeometry != null )
					return Module1.aadr((GSC.GSGeoEllipCylinderEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aadq((GSC.GSGeoEllipCylinderEntity*)m_pGeometry, value);
			}
		}

		/// <summary>
		/// 长度
		/// </summary>
		public Double Length
		{
			get 
			{
				if (m_pGeometry != null)
					return Module1.aadp((GSC.GSGeoEllipCylinderEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aado((GSC.GSGeoEllipCylinderEntity*)m_pGeometry, value);
			}
		}
		/// <summary>
		/// 划分片数
		/// </summary>
		public Int32 Slices
		{
			get 
			{
				if (m_pGeometry != null)
					return Module1.aadn((GSC.GSGeoEllipCylinderEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set
			{
				if (m_pGeometry != null)
					Module1.aadm((GSC.GSGeoEllipCylinderEntity*)m_pGeometry, value);
			}
		}

		#region Methods

        /// <summary>
        /// The block is sized from the native struct and constructed in the initializer, then
        /// passed to the base with bClone false. It is flagged disposable afterward so this wrapper
        /// owns it.
        /// </summary>
        public unsafe GSOGeoEllipCylinderEntity()
            : this(((GSC.GSGeoEllipCylinderEntity*)Module1.@new((ulong)sizeof(GSC.GSGeoEllipCylinderEntity)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        /// <summary>
        /// Forwards the source's native pointer with bClone true to the base constructor.
        /// </summary>
        internal unsafe GSOGeoEllipCylinderEntity(GSOGeoEllipCylinderEntity geometry)
            : this((GSC.GSGeoEllipCylinderEntity*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// Subclasses such as GSOGeoRangeEllipCylinderEntity reach the base through this
        /// constructor, with their own pointer cast up to the cylinder type.
        /// </summary>
        internal unsafe GSOGeoEllipCylinderEntity(GSC.GSGeoEllipCylinderEntity* pGeometry, bool bClone)
            : base((GSC.GSGeoEntity*)pGeometry, bClone)
        {
        }

		/// <summary>
		/// 克隆函数
		/// </summary>
		/// <returns>克隆得到的几何属性对象的引用</returns>
        public override GSOGeometry Clone()
		{
			return new GSY.GSOGeoEllipCylinderEntity(this);
		}

		#endregion
	}
}

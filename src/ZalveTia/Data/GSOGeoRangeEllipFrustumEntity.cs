/*
 * Adds start and end angles to the elliptic frustum wrapper, reading them from the native range
 * entity that m_pGeometry points to. The four radii, the length and the slices are inherited and
 * act on the same pointer. Accessors return 0 or skip writes when the pointer is null. New
 * instances own a freshly constructed native block, and Clone rebuilds a wrapper of this type.
 */
using System;
using GSY = ZalveTia.Data;
using GSC;

namespace ZalveTia.Data
{
	/// <summary>
	///  几何实体：椭圆台扇面类
	/// </summary>
	/// <remarks>
	/// <para>椭圆台扇面可由<see cref="ZalveTia.Data.GSOSTarget.CreateGeoScanEllipFrustum">CreateGeoScanEllipFrustum</see>
	/// 产生。</para>
	/// </remarks>
	unsafe public partial class GSOGeoRangeEllipFrustumEntity : GSOGeoEllipFrustumEntity
	{
		/// <summary>
		/// 起始角
		/// </summary>
		public Double StartAngle
		{
			get 
			{
				if(m_pGeometry != null)
					return Module1.aaow((GSC.GSGeoRangeEllipFrustumEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aaov((GSC.GSGeoRangeEllipFrustumEntity*)m_pGeometry, value);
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
					return Module1.aaou((GSC.GSGeoRangeEllipFrustumEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aaot((GSC.GSGeoRangeEllipFrustumEntity*)m_pGeometry, value);
			}
		}

        /// <summary>
        /// The block is sized from the range struct rather than the parent's. It is constructed in
        /// the initializer and flagged disposable only after the chain of base constructors has
        /// run.
        /// </summary>
        public unsafe GSOGeoRangeEllipFrustumEntity()
            : this(((GSC.GSGeoRangeEllipFrustumEntity*)Module1.@new((ulong)sizeof(GSC.GSGeoRangeEllipFrustumEntity)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoRangeEllipFrustumEntity(GSOGeoRangeEllipFrustumEntity geometry)
            : this((GSC.GSGeoRangeEllipFrustumEntity*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// Casting up to the frustum type lets the inherited radius and length accessors read this
        /// same object.
        /// </summary>
        internal unsafe GSOGeoRangeEllipFrustumEntity(GSC.GSGeoRangeEllipFrustumEntity* pGeometry, bool bClone)
            : base((GSC.GSGeoEllipFrustumEntity*)pGeometry, bClone)
        {
        }

		#region Methods
		/// <summary>
		/// 克隆函数
		/// </summary>
		/// <returns>克隆得到的几何属性对象的引用</returns>
        public override GSOGeometry Clone()
		{
			return new GSY.GSOGeoRangeEllipFrustumEntity(this);
		}
		#endregion
	}
}

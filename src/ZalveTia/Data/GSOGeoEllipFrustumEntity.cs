/*
 * Wraps a native elliptic frustum entity held in the base class's m_pGeometry. It exposes separate
 * X and Y radii for the bottom and top faces, plus the length and slice count. Every accessor
 * casts the pointer to the frustum type; with no native object, getters return 0 and setters are
 * ignored. The public constructor creates an owned native block, and Clone produces a new wrapper
 * of the same type through the internal copy constructor.
 */
using System;
using GSY = ZalveTia.Data;
using GSC;

namespace ZalveTia.Data
{
	/// <summary>
	/// 几何实体：椭圆台类
	/// </summary>
	/// <remarks>
	/// <para>椭圆台包括上下椭圆面，圆面X轴、Y轴半径由用户给出，圆台方向为中心垂线；下椭圆面中心为圆台定位点，
	/// 圆台的高由用户给出；借助上下椭圆面半径表达长度，可以生成由<see cref="ZalveTia.Data.GSOGeoEllipCylinderEntity">椭圆柱</see>，
	/// 椭圆锥等几何对象。</para>
	/// </remarks>
	unsafe public partial class GSOGeoEllipFrustumEntity : GSOGeoEntity
	{
		/// <summary>
		/// 下长轴半径
		/// </summary>
		public Double BottomXRadius
		{
			get 
			{
				if (m_pGeometry != null)
					return Module1.aaei((GSC.GSGeoEllipFrustumEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aaeh((GSC.GSGeoEllipFrustumEntity*)m_pGeometry, value);
			}
		}
		/// <summary>
		/// 下短轴半径
		/// </summary>
		public Double BottomYRadius
		{
			get 
			{
				if(m_pGeometry != null)
					return Module1.aaeg((GSC.GSGeoEllipFrustumEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aaef((GSC.GSGeoEllipFrustumEntity*)m_pGeometry, value);
			}
		}
		
		/// <summary>
		/// 上长轴半径
		/// </summary>
		public Double TopXRadius
		{
			get 
			{
				if(m_pGeometry != null)
					return Module1.aaee((GSC.GSGeoEllipFrustumEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aaed((GSC.GSGeoEllipFrustumEntity*)m_pGeometry, value);
			}
		}
		/// <summary>
		/// 上短轴半径
		/// </summary>
		public Double TopYRadius
		{
			get 
			{
				if (m_pGeometry != null)
					return Module1.aaec((GSC.GSGeoEllipFrustumEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aaeb((GSC.GSGeoEllipFrustumEntity*)m_pGeometry, value);
			}
		}

		/// <summary>
		/// 长度
		/// </summary>
		public Double Length
		{
			// Length is read and written through its own pair of native calls, separate from the
			// four radii.
			get 
			{
				if (m_pGeometry != null)
					return Module1.aaea((GSC.GSGeoEllipFrustumEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aadz((GSC.GSGeoEllipFrustumEntity*)m_pGeometry, value);
			}
		}
		/// <summary>
		/// 划分片数
		/// </summary>
		public Int32 Slices
		{
			// Slices is an Int32, unlike the Double dimensions; a wrapper with no native object
			// reports 0.
			get 
			{
				if(m_pGeometry != null)
					return Module1.aady((GSC.GSGeoEllipFrustumEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set
			{
				if (m_pGeometry != null)
					Module1.aadx((GSC.GSGeoEllipFrustumEntity*)m_pGeometry, value);
			}
		}

		#region Methods

        /// <summary>
        /// Allocates a block the size of the native frustum struct, constructs it and passes it to
        /// the base with bClone false. It then marks the block disposable so this wrapper owns it.
        /// </summary>
        public unsafe GSOGeoEllipFrustumEntity()
            : this(((GSC.GSGeoEllipFrustumEntity*)Module1.@new((ulong)sizeof(GSC.GSGeoEllipFrustumEntity)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        /// <summary>
        /// Clone calls this; it hands the source's pointer to the base with bClone true.
        /// </summary>
        internal unsafe GSOGeoEllipFrustumEntity(GSOGeoEllipFrustumEntity geometry)
            : this((GSC.GSGeoEllipFrustumEntity*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// GSOGeoRangeEllipFrustumEntity passes its own pointer through here after casting it to
        /// the frustum type.
        /// </summary>
        internal unsafe GSOGeoEllipFrustumEntity(GSC.GSGeoEllipFrustumEntity* pGeometry, bool bClone)
            : base((GSC.GSGeoEntity*)pGeometry, bClone)
        {
        }

		/// <summary>
		/// 克隆函数
		/// </summary>
		/// <returns>克隆得到的几何属性对象的引用</returns>
        public override GSOGeometry Clone()
		{
			return new GSY.GSOGeoEllipFrustumEntity(this);
		}

		#endregion
	}
}

/*
 * Wraps a native circular frustum entity stored in the base class's m_pGeometry, with one radius
 * per face, a length and a slice count. Getters yield 0 and setters do nothing while the pointer
 * is null. The public constructor allocates and constructs an owned native block, and Clone copies
 * the wrapper through the internal constructors.
 */
using System;
using GSY = ZalveTia.Data;
using GSC;

namespace ZalveTia.Data
{
	/// <summary>
	/// 几何实体：圆台类
	/// </summary>
	/// <remarks>
	/// <para>圆台包括上下圆面，圆面半径由用户给出，圆台方向为中心垂线；下圆面中心为圆台定位点，
	/// 圆台的高由用户给出；借助上下圆面半径表达长度，可以生成由<see cref="ZalveTia.Data.GSOGeoCylinderEntity">圆柱</see>，
	/// 圆锥等几何对象。</para>
	/// </remarks>
	unsafe public partial class GSOGeoFrustumEntity : GSOGeoEntity
	{
		/// <summary>
		/// 底座半径
		/// </summary>
		public Double BottomRadius
		{
			// Bottom and top radii are read and written through separate native calls, so either
			// face can be set on its own.
			get 
			{
				if(m_pGeometry != null)
					return Module1.aahs((GSC.GSGeoFrustumEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aahr((GSC.GSGeoFrustumEntity*)m_pGeometry, value);
			}
		}
		/// <summary>
		/// 顶部半径
		/// </summary>
		public Double TopRadius
		{
			get 
			{
				if(m_pGeometry != null)
					return Module1.aahq((GSC.GSGeoFrustumEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aahp((GSC.GSGeoFrustumEntity*)m_pGeometry, value);
			}
		}

		/// <summary>
		/// 长度
		/// </summary>
		public Double Length
		{
			get 
			{
				if(m_pGeometry != null)
					return Module1.aaho((GSC.GSGeoFrustumEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aahn((GSC.GSGeoFrustumEntity*)m_pGeometry, value);
			}
		}
		/// <summary>
		/// 划分片数
		/// </summary>
		public Int32 Slices
		{
			get 
			{
				if(m_pGeometry != null)
					return Module1.aahm((GSC.GSGeoFrustumEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set
			{
				if (m_pGeometry != null)
					Module1.aahl((GSC.GSGeoFrustumEntity*)m_pGeometry, value);
			}
		}

		#region Methods

        /// <summary>
        /// The new block is constructed before the base constructor runs. m_bDisposable is set
        /// afterward so that disposal frees the block.
        /// </summary>
        public unsafe GSOGeoFrustumEntity()
            : this(((GSC.GSGeoFrustumEntity*)Module1.@new((ulong)sizeof(GSC.GSGeoFrustumEntity)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        /// <summary>
        /// This is Clone's entry point: it passes the source pointer with bClone true.
        /// </summary>
        internal unsafe GSOGeoFrustumEntity(GSOGeoFrustumEntity geometry)
            : this((GSC.GSGeoFrustumEntity*)geometry.m_pGeometry, true)
        {
        }

        internal unsafe GSOGeoFrustumEntity(GSC.GSGeoFrustumEntity* pGeometry, bool bClone)
            : base((GSC.GSGeoEntity*)pGeometry, bClone)
        {
        }

		/// <summary>
		/// 克隆函数
		/// </summary>
		/// <returns>克隆得到的几何属性对象的引用</returns>
        public override GSOGeometry Clone()
		{
			return new GSY.GSOGeoFrustumEntity(this);
		}
		#endregion
	}
}	

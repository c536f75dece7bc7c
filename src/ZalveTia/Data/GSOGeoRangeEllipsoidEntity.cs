/*
 * Adds start and end angles for longitude and latitude to the ellipsoid wrapper, read from the
 * native range ellipsoid entity behind m_pGeometry. Each of the four values has its own getter and
 * setter call, so the bounds are set one at a time. Without a native object, getters return 0 and
 * setters are ignored. The public constructor owns a new native block, and Clone returns this
 * type.
 */
using System;
using GSY = ZalveTia.Data;
using GSC;


namespace ZalveTia.Data
{
	/// <summary>
	///  几何实体：旋转椭球段类
	/// </summary>
	/// <remarks>
	/// <para>旋转椭球段可由<see cref="ZalveTia.Data.GSOSTarget.CreateGeoScanEllipsoid">CreateGeoScanEllipsoid</see>
	/// 产生。</para>
	/// </remarks>
	unsafe public partial class GSOGeoRangeEllipsoidEntity : GSOGeoEllipsoidEntity
	{
		/// <summary>
		/// 旋转椭球段经度初始角度
		/// </summary>
		public Double StartLon
		{
			// StartLon and EndLon bound the longitude span, and StartLat and EndLat bound the
			// latitude span. No ordering between start and end is enforced here.
			get 
			{
				if(m_pGeometry != null)
					return Module1.aapf((GSC.GSGeoRangeEllipsoidEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aape((GSC.GSGeoRangeEllipsoidEntity*)m_pGeometry, value);
			}
		}
		/// <summary>
		/// 旋转椭球段经度终止角度
		/// </summary>
		public Double EndLon
		{
			get 
			{
				if(m_pGeometry != null)
					return Module1.aapb((GSC.GSGeoRangeEllipsoidEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aapa((GSC.GSGeoRangeEllipsoidEntity*)m_pGeometry, value);
			}
		}
		/// <summary>
		/// 旋转椭球段纬度初始角度
		/// </summary>
		public Double StartLat
		{
			get 
			{
				if(m_pGeometry != null)
					return Module1.aapd((GSC.GSGeoRangeEllipsoidEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aapc((GSC.GSGeoRangeEllipsoidEntity*)m_pGeometry, value);
			}
		}
		/// <summary>
		/// 旋转椭球段纬度终止角度
		/// </summary>
		public Double EndLat
		{
			get 
			{
				if(m_pGeometry != null)
					return Module1.aaoz((GSC.GSGeoRangeEllipsoidEntity*)m_pGeometry); 
				else
					return 0; 
			}
			set 
			{
				if (m_pGeometry != null)
					Module1.aaoy((GSC.GSGeoRangeEllipsoidEntity*)m_pGeometry, value);
			}
		}

        /// <summary>
        /// Allocates the range ellipsoid struct, constructs it and hands it up the chain with
        /// bClone false, then marks it disposable.
        /// </summary>
        public unsafe GSOGeoRangeEllipsoidEntity()
            : this(((GSC.GSGeoRangeEllipsoidEntity*)Module1.@new((ulong)sizeof(GSC.GSGeoRangeEllipsoidEntity)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoRangeEllipsoidEntity(GSOGeoRangeEllipsoidEntity geometry)
            : this((GSC.GSGeoRangeEllipsoidEntity*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// The pointer is cast to the ellipsoid type so that inherited ellipsoid members act on the
        /// same native object.
        /// </summary>
        internal unsafe GSOGeoRangeEllipsoidEntity(GSC.GSGeoRangeEllipsoidEntity* pGeometry, bool bClone)
            : base((GSC.GSGeoEllipsoidEntity*)pGeometry, bClone)
        {
        }

		#region Methods
		/// <summary>
		/// 克隆函数
		/// </summary>
		/// <returns>克隆得到的几何属性对象的引用</returns>
        public override GSOGeometry Clone()
		{
			return new GSY.GSOGeoRangeEllipsoidEntity(this);
		}
		#endregion
	}
}

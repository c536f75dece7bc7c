/*
 * Wraps a native frame-animation entity built from a CFA animation file and an MD2 texture. The
 * read-only path properties convert native UTF-8 strings into .NET strings. The frame range,
 * interpolation flag and per-frame speed forward to gscGeo calls on m_pGeometry. Loading is split
 * into separate native calls for base info, coordinate info and the full load, with IsLoaded and
 * IsCoordInfoValid querying the native side. Apart from the two path getters, every property and
 * load or query method checks m_pGeometry, and with none returns -1 for frame indices, 0 for speed
 * or false for flags, or does nothing.
 */
using System.Runtime.InteropServices;

namespace ZalveTia.Data
{
    public class GSOGeoFrameAnimation : GSOGeoEntity
    {
        #region FilePath属性
        /// <summary>
        /// 获得动画文件路径
        /// </summary>
        public unsafe string FilePath
        {
            get
            {
                // The native getter returns a pointer to a byte string, which
                // GSOConverter.ToString turns into a new managed string on each read.
                sbyte* pstr = GSC.gscGeo.gscGetGSGeoFrameAnimationFilePath((GSC.GSGeoFrameAnimation*)m_pGeometry);
                return GSOConverter.ToString(pstr); // 把Utf8编码转换成Unicode编码
            }
        }
        #endregion

        #region MD2TexturePath属性
        /// <summary>
        /// 获得MD2模型显示所用纹理图片路径
        /// </summary>
        public unsafe string MD2TexturePath
        {
            get
            {
                sbyte* pstr = GSC.gscGeo.gscGetGSGeoFrameAnimationMD2TexturePath((GSC.GSGeoFrameAnimation*)m_pGeometry);
                return GSOConverter.ToString(pstr); // 把Utf8编码转换成Unicode编码
            }
        }
        #endregion

        #region StartAnimationFrag属性
        /// <summary>
        /// 动画开始帧。
        /// 允许动画帧断续播放，如设置起始帧时为2，终止帧时为5，则播放时为2、3、4、5帧画面
        /// 动画开始帧
        /// </summary>
        public unsafe int StartAnimationFrag
        {
            get
            {
                if (m_pGeometry != null)
                {
                    return GSC.gscGeo.gscGetGSGeoFrameAnimationStartAnimationFrag((GSC.GSGeoFrameAnimation*)m_pGeometry);
                }
                else
                {
                    // Returns -1 rather than 0 so that a missing native object is not confused
                    // with a frame index of 0.
                    return -1;
                }
            }
            set
            {
                if (m_pGeometry != null)
                {
                    // Start and end frames are set independently and nothing here checks that
                    // start is not after end; start 5 with end 2 is passed on as readily as 2 with
                    // 5.
                    GSC.gscGeo.gscSetGSGeoFrameAnimationStartAnimationFrag((GSC.GSGeoFrameAnimation*)m_pGeometry, value);
                }
            }
        }
        #endregion

        #region EndAnimationFrag属性
        /// <summary>
        /// 动画结束帧。
        /// 序号值为在实体创建时定义的帧索引号，设置的时候是不做合法判断，因此用户需要给定正确的值，getter返回-1表示取值失败。
        /// </summary>
        public unsafe int EndAnimationFrag
        {
            get
            {
                if (m_pGeometry != null)
                {
                    return GSC.gscGeo.gscGetGSGeoFrameAnimationEndAnimationFrag((GSC.GSGeoFrameAnimation*)m_pGeometry);
                }
                else
                {
                    return -1;
                }
            } 
            set
            {
                if (m_pGeometry != null)
                {
                    GSC.gscGeo.gscSetGSGeoFrameAnimationEndAnimationFrag((GSC.GSGeoFrameAnimation*)m_pGeometry, value);
                }
            }
        }
        #endregion

        #region IsSlerpPlayed属性
        /// <summary>
        /// 是否允许出现插值动画
        /// </summary>
        public unsafe bool IsSlerpPlayed
        {
            // U1 marshals this bool as a single byte. The native result counts as true whenever it
            // is nonzero, so a native 2 also reads as true.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                if (m_pGeometry != null)
                {
                    return GSC.gscGeo.gscIsGSGeoFrameAnimationSlerpPlayed((GSC.GSGeoFrameAnimation*)m_pGeometry) != 0;
                }

                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (m_pGeometry != null)
                {
                    // True is sent as 1 and false as 0.
                    GSC.gscGeo.gscSetGSGeoFrameAnimationSlerpPlayed((GSC.GSGeoFrameAnimation*)m_pGeometry, (byte)(value ? 1 : 0));
                }
            }
        }
        #endregion

        #region SetAnimationFragSpeed 方法
        /// <summary>
        /// 设置动画的播放速度
        /// </summary>
        /// <param name="nFragIndex">第几帧索引</param>
        /// <param name="nFps">每秒播放帧的数量(范围:30-120)</param>
        public unsafe void SetAnimationFragSpeed(int nFragIndex, int nFps)
        {
            if (m_pGeometry != null)
            {
                // Both arguments are narrowed to byte, so only 0 to 255 pass through intact; in an
                // unchecked context 300 becomes 44. The 30 to 120 range in the summary is not
                // checked here.
                GSC.gscGeo.gscSetGeoFrameAnimationFragSpeed((GSC.GSGeoFrameAnimation*)m_pGeometry, (byte)nFragIndex, (byte)nFps);
            }
        }
        #endregion

        #region GetAnimationFragSpeed 方法
        /// <summary>
        /// 获得动画的播放速度, 返回值为0表示取值失败
        /// </summary>
        /// <param name="nFragIndex">第几帧的索引</param>
        /// <returns>速度</returns>
        public unsafe int GetAnimationFragSpeed(int nFragIndex)
        {
            if (m_pGeometry != null)
            {
                // The index is narrowed to byte the same way, so 256 is sent as 0 in an unchecked
                // context. A result of 0 is also what comes back when there is no native object.
                return GSC.gscGeo.gscGetGeoFrameAnimationFragSpeed((GSC.GSGeoFrameAnimation*)m_pGeometry, (byte)nFragIndex);
            }

            return 0;
        }
        #endregion

        #region LoadCFACoordInfo 方法
        /// <summary>
        /// 加载CFA文件，读取CFA文件中动画帧编号与经纬度，方向信息
        /// </summary>
        public unsafe void LoadCFACoordInfo()
        {
            if (m_pGeometry != null)
            {
                GSC.gscGeo.gscLoadGSGeoFrameAnimationCFACoordInfo((GSC.GSGeoFrameAnimation*)m_pGeometry);
            }
        }
        #endregion

        #region IsCoordInfoValid 方法
        /// <summary>
        /// 判断CFA文件是否存在经纬度信息
        /// </summary>
        /// <returns>经纬度信息是否可用</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsCoordInfoValid()
        {
            if (m_pGeometry != null)
            {
                // A nonzero native result means true.
                return GSC.gscGeo.gscIsGSGeoFrameAnimationCoordInfoValid((GSC.GSGeoFrameAnimation*)m_pGeometry) != 0;
            }

            return false;
        }
        #endregion

        #region IsLoaded 方法
        /// <summary>
        /// CFA数据是否已经加载
        /// </summary>
        /// <returns>CFA数据是否已经加载</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsLoaded()
        {
            if (m_pGeometry != null)
            {
                return GSC.gscGeo.gscIsGSGeoFrameAnimationLoaded((GSC.GSGeoFrameAnimation*)m_pGeometry) != 0;
            }

            return false;            
        }
        #endregion

        #region LoadCFABaseInfo 方法
        /// <summary>
        /// 加载CFA文件基本信息
        /// </summary>
        public unsafe void LoadCFABaseInfo()
        {
            if (m_pGeometry != null)
            {
                GSC.gscGeo.gscLoadGSGeoFrameAnimationCFABaseInfo((GSC.GSGeoFrameAnimation*)m_pGeometry);
            }
        }
        #endregion

        #region Load 方法
        /// <summary>
        /// 导入CFA文件及MD2纹理文件
        /// </summary>
        public unsafe void Load()
        {
            if (m_pGeometry != null)
            {
                // None of the load methods returns a result or reports a failure to the caller.
                GSC.gscGeo.gscLoadGSGeoFrameAnimation((GSC.GSGeoFrameAnimation*)m_pGeometry);
            }
        }
        #endregion

        /// <summary>
        /// Allocates and constructs a new native frame animation and is the only constructor that
        /// sets m_bDisposable.
        /// </summary>
        public unsafe GSOGeoFrameAnimation()
            : this(((GSC.GSGeoFrameAnimation*)Module1.@new((ulong)sizeof(GSC.GSGeoFrameAnimation)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoFrameAnimation(GSOGeoFrameAnimation geometry)
            : this((GSC.GSGeoFrameAnimation*)geometry.m_pGeometry, true)
        {
        }

        internal unsafe GSOGeoFrameAnimation(GSC.GSGeoFrameAnimation* pGeometry, bool bClone)
            : base((GSC.GSGeoEntity*)pGeometry, bClone)
        {
        }

        /// <summary>
        /// Rewraps this object's native pointer with the clone flag true.
        /// </summary>
        public override GSOGeometry Clone()
        {
            return new GSOGeoFrameAnimation(this);
        }
    }
}

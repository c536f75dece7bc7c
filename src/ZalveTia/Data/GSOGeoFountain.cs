/*
 * Configures a native particle-fountain entity through six numeric properties: step count, burst
 * positions per step, particles per position, particle size, the deepest-step angle and an
 * acceleration factor. Every property checks m_pGeometry, returning 0 on read and doing nothing on
 * write when no native object exists. The three integer properties pass values straight through.
 * The three double properties are narrowed to float on write, so a value read back may differ
 * slightly from the one set. New instances allocate and construct a native fountain, and Clone
 * rewraps the same native pointer with the clone flag true.
 */
namespace ZalveTia.Data
{
    public class GSOGeoFountain : GSOGeoEntity
    {
        #region Steps属性
        /// <summary>
        /// 总的步数。
        /// 粒子在每步的执行情况是：粒子先靠近需要爆炸的位置，
        /// 然后爆炸，爆炸后粒子就消失
        /// </summary>
        public unsafe int Steps
        {
            get
            {
                if (m_pGeometry != null)
                {
                    return GSC.gscGeo.gscGetGSGeoFountainSteps((GSC.GSGeoFountain*)m_pGeometry);
                }

                return 0;
            }
            set
            {
                if (m_pGeometry != null)
                {
                    // No validation happens here; a zero or negative step count reaches the native
                    // setter as given.
                    GSC.gscGeo.gscSetGSGeoFountainSteps((GSC.GSGeoFountain*)m_pGeometry, value);
                }
            }
        }
        #endregion

        #region RaysPerStep属性
        /// <summary>
        /// 每一步爆炸位置的个数。不能大于方向圆当前经纬度间隔的个数
        /// </summary>
        public unsafe int RaysPerStep
        {
            get
            {
                if (m_pGeometry != null)
                {
                    return GSC.gscGeo.gscGetGSGeoFountainRaysPerStep((GSC.GSGeoFountain*)m_pGeometry);
                }

                return 0;
            }
            set
            {
                if (m_pGeometry != null)
                {
                    // The limit described in the summary is not enforced on this side; the value
                    // goes to the native setter as given.
                    GSC.gscGeo.gscSetGSGeoFountainRaysPerStep((GSC.GSGeoFountain*)m_pGeometry, value);
                }
            }
        }
        #endregion

        #region DropsPerRay属性
        /// <summary>
        /// 每一个爆炸位置的粒子个数
        /// </summary>
        public unsafe int DropsPerRay
        {
            get
            {
                if (m_pGeometry != null)
                {
                    return GSC.gscGeo.gscGetGSGeoFountainDropsPerRay((GSC.GSGeoFountain*)m_pGeometry);
                }

                return 0;
            }
            set
            {
                if (m_pGeometry != null)
                {
                    GSC.gscGeo.gscSetGSGeoFountainDropsPerRay((GSC.GSGeoFountain*)m_pGeometry, value);
                }
            }
        }
        #endregion

        #region DropSize属性
        /// <summary>
        /// 每个粒子的大小
        /// </summary>
        public unsafe double DropSize
        {
            get
            {
                if (m_pGeometry != null)
                {
                    return GSC.gscGeo.gscGetGSGeoFountainDropSize((GSC.GSGeoFountain*)m_pGeometry);
                }

                return 0;
            }
            set
            {
                if (m_pGeometry != null)
                {
                    // The double is narrowed to float, so precision is lost: setting 0.1 reads
                    // back as 0.10000000149011612.
                    GSC.gscGeo.gscSetGSGeoFountainDropSize((GSC.GSGeoFountain*)m_pGeometry, (float)value);
                }
            }
        }
        #endregion

        #region AngleOfDeepestStep属性
        /// <summary>
        /// 与方向圆垂线的最大夹角,角度的数值和范围是: 
        /// 每一步粒子爆炸的位置肯定不会超过方向圆的180°，
        /// 当这个角度值为0时，则表示，每一步粒子爆炸的位置都在
        /// 方向圆面上(相当于水平位置发射粒子) ,如果这个角度值
        /// 为90°时，则表示每一步粒子爆炸的位置都指向方向圆的
        /// 中心。经过测试：最大值只能为44°，经换算：弧度值约为0.785
        /// </summary>
        public unsafe double AngleOfDeepestStep
        {
            get
            {
                if (m_pGeometry != null)
                {
                    return GSC.gscGeo.gscGetGSGeoFountainAngleOfDeepestStep((GSC.GSGeoFountain*)m_pGeometry);
                }

                return 0;
            }
            set
            {
                if (m_pGeometry != null)
                {
                    // Also narrowed to float; the 0.785 limit from the summary is not enforced
                    // here, so larger values reach the native setter changed only by the
                    // narrowing.
                    GSC.gscGeo.gscSetGSGeoFountainAngleOfDeepestStep((GSC.GSGeoFountain*)m_pGeometry, (float)value);
                }
            }
        }
        #endregion

        #region AccFactor属性
        /// <summary>
        /// 加速计算因子，他的计算与很多因素有关如比例尺，步数，
        /// 方向圆大小各个方向对的的波动引力也是有区别的
        /// </summary>
        public unsafe double AccFactor
        {
            get
            {
                if (m_pGeometry != null)
                {
                    return GSC.gscGeo.gscGetGSGeoFountainAccFactor((GSC.GSGeoFountain*)m_pGeometry);
                }

                return 0;
            }
            set
            {
                if (m_pGeometry != null)
                {
                    // Narrowed to float like the other double properties, so a double beyond float
                    // range becomes infinity.
                    GSC.gscGeo.gscSetGSGeoFountainAccFactor((GSC.GSGeoFountain*)m_pGeometry, (float)value);
                }
            }
        }
        #endregion

        /// <summary>
        /// Allocates and constructs a new native fountain and is the only constructor that sets
        /// m_bDisposable.
        /// </summary>
        public unsafe GSOGeoFountain()
            : this(((GSC.GSGeoFountain*)Module1.@new((ulong)sizeof(GSC.GSGeoFountain)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoFountain(GSOGeoFountain geometry)
            : this((GSC.GSGeoFountain*)geometry.m_pGeometry, true)
        {
        }

        internal unsafe GSOGeoFountain(GSC.GSGeoFountain* pGeometry, bool bClone)
            : base((GSC.GSGeoEntity*)pGeometry, bClone)
        {
        }

        /// <summary>
        /// Rewraps this object's native pointer with the clone flag true.
        /// </summary>
        public override GSOGeometry Clone()
        {
            return new GSOGeoFountain(this);
        }
    }
}

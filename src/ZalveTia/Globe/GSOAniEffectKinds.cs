namespace ZalveTia.Globe
{
    /// <summary>
    /// 可见性动画风格
    /// </summary>
    public partial class GSOAniEffectVisibility : GSOAniEffect
    {

        #region 构造函数
        /// <summary>
        /// Makes and owns a new native effect.
        /// </summary>
        public unsafe GSOAniEffectVisibility() : base((GSC.GSAniEffect*)((GSC.GSAniEffectVisibility*)Module1.@new((ulong)sizeof(GSC.GSAniEffectVisibility)))->Construct(), true)
        {
        }

        /// <summary>
        /// Owns a new native copy of the effect, or nothing when it has no handle.
        /// </summary>
        public GSOAniEffectVisibility(GSOAniEffectVisibility effect) : base(effect)
        {
        }

        /// <summary>
        /// Wraps a native effect, which this wrapper owns when bDisposable is true.
        /// </summary>
        internal unsafe GSOAniEffectVisibility(GSC.GSAniEffect* pEffect, bool bDisposable) : base(pEffect, bDisposable)
        {
        }

        /// <summary>
        /// 克隆可见性动画风格
        /// </summary>
        public override GSOAniEffect Clone()
        {
            // Clone builds a new wrapper from this instance through the copying constructor of
            // each subclass.
            return new GSOAniEffectVisibility(this);
        }
        #endregion

        #region "属性"
        /// <summary>
        /// 是否可见
        /// </summary>
        public unsafe bool Visible
        {
            get
            {
                // Returns false when unbound.
                if (m_pEffect != null)
                    return GSC.GSAniEffectVisibilityM.zne((GSC.GSAniEffectVisibility*)m_pEffect) != 0;
                return false;
            }
            set
            {
                if (m_pEffect != null)
                    GSC.GSAniEffectVisibilityM.znd((GSC.GSAniEffectVisibility*)m_pEffect, (byte)(value ? 1 : 0));
            }
        }
        #endregion //属性
    }

    /// <summary>
    /// 平移动画风格
    /// </summary>
    public partial class GSOAniEffectMove : GSOAniEffect
    {
        #region 构造函数
        /// <summary>
        /// Makes and owns a new native effect.
        /// </summary>
        public unsafe GSOAniEffectMove() : base((GSC.GSAniEffect*)((GSC.GSAniEffectMove*)Module1.@new((ulong)sizeof(GSC.GSAniEffectMove)))->Construct(), true)
        {
        }

        /// <summary>
        /// Owns a new native copy of the effect, or nothing when it has no handle.
        /// </summary>
        public GSOAniEffectMove(GSOAniEffectMove effect) : base(effect)
        {
        }

        /// <summary>
        /// Wraps a native effect, which this wrapper owns when bDisposable is true.
        /// </summary>
        internal unsafe GSOAniEffectMove(GSC.GSAniEffect* pEffect, bool bDisposable) : base(pEffect, bDisposable)
        {
        }

        /// <summary>
        /// 克隆平移动画风格
        /// </summary>
        public override GSOAniEffect Clone()
        {
            return new GSOAniEffectMove(this);
        }
        #endregion
    }

    /// <summary>
    /// 旋转动画风格
    /// </summary>
    public partial class GSOAniEffectRot : GSOAniEffect
    {
        #region 构造函数
        /// <summary>
        /// Makes and owns a new native effect.
        /// </summary>
        public unsafe GSOAniEffectRot() : base((GSC.GSAniEffect*)((GSC.GSAniEffectRot*)Module1.@new((ulong)sizeof(GSC.GSAniEffectRot)))->Construct(), true)
        {
        }

        /// <summary>
        /// Owns a new native copy of the effect, or nothing when it has no handle.
        /// </summary>
        public GSOAniEffectRot(GSOAniEffectRot effect) : base(effect)
        {
        }

        /// <summary>
        /// Wraps a native effect, which this wrapper owns when bDisposable is true.
        /// </summary>
        internal unsafe GSOAniEffectRot(GSC.GSAniEffect* pEffect, bool bDisposable) : base(pEffect, bDisposable)
        {
        }

        /// <summary>
        /// 克隆旋转动画风格
        /// </summary>
        public override GSOAniEffect Clone()
        {
            return new GSOAniEffectRot(this);
        }
        #endregion
    }
    /// <summary>
    /// 缩放动画风格
    /// </summary>
    public partial class GSOAniEffectScale : GSOAniEffect
    {
        #region 构造函数
        /// <summary>
        /// Makes and owns a new native effect.
        /// </summary>
        public unsafe GSOAniEffectScale() : base((GSC.GSAniEffect*)((GSC.GSAniEffectScale*)Module1.@new((ulong)sizeof(GSC.GSAniEffectScale)))->Construct(), true)
        {
        }

        /// <summary>
        /// Owns a new native copy of the effect, or nothing when it has no handle.
        /// </summary>
        public GSOAniEffectScale(GSOAniEffectScale effect) : base(effect)
        {
        }

        /// <summary>
        /// Wraps a native effect, which this wrapper owns when bDisposable is true.
        /// </summary>
        internal unsafe GSOAniEffectScale(GSC.GSAniEffect* pEffect, bool bDisposable) : base(pEffect, bDisposable)
        {
        }

        /// <summary>
        /// 克隆缩放动画风格
        /// </summary>
        public override GSOAniEffect Clone()
        {
            return new GSOAniEffectScale(this);
        }
        #endregion
    }
    /// <summary>
    /// 时间改变动画风格
    /// </summary>
    public partial class GSOAniEffectTimeChange : GSOAniEffect
    {
        #region 构造函数
        /// <summary>
        /// Makes and owns a new native effect.
        /// </summary>
        public unsafe GSOAniEffectTimeChange() : base((GSC.GSAniEffect*)((GSC.GSAniEffectTimeChange*)Module1.@new((ulong)sizeof(GSC.GSAniEffectTimeChange)))->Construct(), true)
        {
        }

        /// <summary>
        /// Owns a new native copy of the effect, or nothing when it has no handle.
        /// </summary>
        public GSOAniEffectTimeChange(GSOAniEffectTimeChange effect) : base(effect)
        {
        }

        /// <summary>
        /// Wraps a native effect, which this wrapper owns when bDisposable is true.
        /// </summary>
        internal unsafe GSOAniEffectTimeChange(GSC.GSAniEffect* pEffect, bool bDisposable) : base(pEffect, bDisposable)
        {
        }

        /// <summary>
        /// 克隆时间改变动画风格
        /// </summary>
        public override GSOAniEffect Clone()
        {
            return new GSOAniEffectTimeChange(this);
        }
        #endregion
        #region "属性"
        /// <summary>
        /// 是否使用实时时间
        /// </summary>
        public unsafe bool RealTimeUsed
        {
            get
            {
                // Any nonzero native byte means real time is used. Returns false when unbound.
                if (m_pEffect != null) return GSC.GSAniEffectTimeChangeM.zmm((GSC.GSAniEffectTimeChange*)m_pEffect) != 0;
                return false;
            }
            set
            {
                if (m_pEffect != null) GSC.GSAniEffectTimeChangeM.zml((GSC.GSAniEffectTimeChange*)m_pEffect, (byte)(value ? 1 : 0));
            }
        }
        #endregion //属性
    }
    /// <summary>
    /// 风格改变动画风格
    /// </summary>
    public partial class GSOAniEffectStyleChange : GSOAniEffect
    {
        #region 构造函数
        /// <summary>
        /// Makes and owns a new native effect.
        /// </summary>
        public unsafe GSOAniEffectStyleChange() : base((GSC.GSAniEffect*)((GSC.GSAniEffectStyleChange*)Module1.@new((ulong)sizeof(GSC.GSAniEffectStyleChange)))->Construct(), true)
        {
        }

        /// <summary>
        /// Owns a new native copy of the effect, or nothing when it has no handle.
        /// </summary>
        public GSOAniEffectStyleChange(GSOAniEffectStyleChange effect) : base(effect)
        {
        }

        /// <summary>
        /// Wraps a native effect, which this wrapper owns when bDisposable is true.
        /// </summary>
        internal unsafe GSOAniEffectStyleChange(GSC.GSAniEffect* pEffect, bool bDisposable) : base(pEffect, bDisposable)
        {
        }

        /// <summary>
        /// 克隆风格改变动画风格
        /// </summary>
        public override GSOAniEffect Clone()
        {
            return new GSOAniEffectStyleChange(this);
        }
        #endregion
        #region "属性"
        /// <summary>
        /// 初始风格
        /// </summary>
        public unsafe ZalveTia.Data.GSOStyle StartStyle
        {
            get
            {
                if (m_pEffect != null)
                {
                    // A null native style gives a null result instead of an empty wrapper.
                    GSC.GSStyle* pStyle = GSC.GSAniEffectStyleChangeM.zly((GSC.GSAniEffectStyleChange*)m_pEffect);
                    // Wrapped through CreateManagedInstance, so the managed type follows the
                    // native style's kind.
                    if (pStyle != null) return ZalveTia.Data.GSOStyle.CreateManagedInstance(pStyle);
                }
                return null;
            }
            set
            {
                unsafe
                {
                    if (m_pEffect != null)
                    {
                        // Unlike the track tool styles, a null value is forwarded as a null
                        // pointer, which clears the start style on the native effect.
                        if (value == null) GSC.GSAniEffectStyleChangeM.zlx((GSC.GSAniEffectStyleChange*)m_pEffect, null);
                        else GSC.GSAniEffectStyleChangeM.zlx((GSC.GSAniEffectStyleChange*)m_pEffect, value.gscHandle);
                    }
                }
            }
        }
        /// <summary>
        /// 终结风格
        /// </summary>
        public unsafe ZalveTia.Data.GSOStyle EndStyle
        {
            get
            {
                if (m_pEffect != null)
                {
                    GSC.GSStyle* pStyle = GSC.GSAniEffectStyleChangeM.zlw((GSC.GSAniEffectStyleChange*)m_pEffect);
                    // Null when unbound or when the native effect has no end style.
                    if (pStyle != null) return ZalveTia.Data.GSOStyle.CreateManagedInstance(pStyle);
                }
                return null;
            }
            set
            {
                unsafe
                {
                    if (m_pEffect != null)
                    {
                        // A null value clears the end style instead of being ignored.
                        if (value == null) GSC.GSAniEffectStyleChangeM.zlv((GSC.GSAniEffectStyleChange*)m_pEffect, null);
                        else GSC.GSAniEffectStyleChangeM.zlv((GSC.GSAniEffectStyleChange*)m_pEffect, value.gscHandle);
                    }
                }
            }
        }
        #endregion //属性
    }
    /// <summary>
    /// 拉伸体风格改变动画风格
    /// </summary>
    public partial class GSOAniEffectExtrudeStyleChange : GSOAniEffect
    {
        #region 构造函数
        /// <summary>
        /// Makes and owns a new native effect.
        /// </summary>
        public unsafe GSOAniEffectExtrudeStyleChange() : base((GSC.GSAniEffect*)((GSC.GSAniEffectExtrudeStyleChange*)Module1.@new((ulong)sizeof(GSC.GSAniEffectExtrudeStyleChange)))->Construct(), true)
        {
        }

        /// <summary>
        /// Owns a new native copy of the effect, or nothing when it has no handle.
        /// </summary>
        public GSOAniEffectExtrudeStyleChange(GSOAniEffectExtrudeStyleChange effect) : base(effect)
        {
        }

        /// <summary>
        /// Wraps a native effect, which this wrapper owns when bDisposable is true.
        /// </summary>
        internal unsafe GSOAniEffectExtrudeStyleChange(GSC.GSAniEffect* pEffect, bool bDisposable) : base(pEffect, bDisposable)
        {
        }

        /// <summary>
        /// 克隆拉伸体风格改变动画风格
        /// </summary>
        public override GSOAniEffect Clone()
        {
            return new GSOAniEffectExtrudeStyleChange(this);
        }
        #endregion
        #region "属性"
        /// <summary>
        /// 拉伸体风格
        /// </summary>
        public unsafe  ZalveTia.Data.GSOExtrudeStyle StartExtrudeStyle
        {
            get
            {
                if (m_pEffect != null)
                {
                    GSC.GSExtrudeStyle* pStyle = GSC.GSAniEffectExtrudeStyleChangeM.zlt((GSC.GSAniEffectExtrudeStyleChange*)m_pEffect);
                    // The wrapper is built with false, so it is not marked as owning the native
                    // extrude style.
                    if (pStyle != null) return new ZalveTia.Data.GSOExtrudeStyle(pStyle, 0);
                }
                return null;
            }
            set
            {
                unsafe
                {
                    if (m_pEffect != null)
                    {
                        // A null value is passed through as a null pointer to clear the start
                        // style.
                        if (value == null) GSC.GSAniEffectExtrudeStyleChangeM.zls((GSC.GSAniEffectExtrudeStyleChange*)m_pEffect, null);
                        else GSC.GSAniEffectExtrudeStyleChangeM.zls((GSC.GSAniEffectExtrudeStyleChange*)m_pEffect, value.gscHandle);
                    }
                }
            }
        }
        /// <summary>
        /// 拉伸体风格
        /// </summary>
        public unsafe ZalveTia.Data.GSOExtrudeStyle EndExtrudeStyle
        {
            get
            {
                if (m_pEffect != null)
                {
                    GSC.GSExtrudeStyle* pStyle = GSC.GSAniEffectExtrudeStyleChangeM.zlr((GSC.GSAniEffectExtrudeStyleChange*)m_pEffect);
                    // Returns a non-owning wrapper, or null when unbound or when there is no end
                    // style.
                    if (pStyle != null) return new ZalveTia.Data.GSOExtrudeStyle(pStyle, 0);
                }
                return null;
            }
            set
            {
                unsafe
                {
                    if (m_pEffect != null)
                    {
                        // A null value clears the end extrude style.
                        if (value == null) GSC.GSAniEffectExtrudeStyleChangeM.zlq((GSC.GSAniEffectExtrudeStyleChange*)m_pEffect, null);
                        else GSC.GSAniEffectExtrudeStyleChangeM.zlq((GSC.GSAniEffectExtrudeStyleChange*)m_pEffect, value.gscHandle);
                    }
                }
            }
        }
        #endregion //属性
    }
    /// <summary>
    /// 标注改变动画风格
    /// </summary>
    public partial class GSOAniEffectLabelChange : GSOAniEffect
    {
        #region 构造函数
        /// <summary>
        /// Makes and owns a new native effect.
        /// </summary>
        public unsafe GSOAniEffectLabelChange() : base((GSC.GSAniEffect*)((GSC.GSAniEffectLabelChange*)Module1.@new((ulong)sizeof(GSC.GSAniEffectLabelChange)))->Construct(), true)
        {
        }

        /// <summary>
        /// Owns a new native copy of the effect, or nothing when it has no handle.
        /// </summary>
        public GSOAniEffectLabelChange(GSOAniEffectLabelChange effect) : base(effect)
        {
        }

        /// <summary>
        /// Wraps a native effect, which this wrapper owns when bDisposable is true.
        /// </summary>
        internal unsafe GSOAniEffectLabelChange(GSC.GSAniEffect* pEffect, bool bDisposable) : base(pEffect, bDisposable)
        {
        }

        /// <summary>
        /// 克隆标注改变动画风格
        /// </summary>
        public override GSOAniEffect Clone()
        {
            return new GSOAniEffectLabelChange(this);
        }
        #endregion
        #region "属性"
        /// <summary>
        /// 用于改变的标注对象
        /// </summary>
        public unsafe  ZalveTia.Data.GSOLabel Label
        {
            get
            {
                if (m_pEffect != null)
                {
                    GSC.GSLabel* pLabel = GSC.GSAniEffectLabelChangeM.zlo((GSC.GSAniEffectLabelChange*)m_pEffect);
                    // A non-owning wrapper. Each read creates a new GSOLabel over the same native
                    // label.
                    if (pLabel != null) return new ZalveTia.Data.GSOLabel(pLabel, 0);
                }
                return null;
            }
            set
            {
                unsafe
                {
                    if (m_pEffect != null)
                    {
                        // A null label is forwarded as a null pointer and clears the label on the
                        // effect.
                        if (value == null) GSC.GSAniEffectLabelChangeM.zln((GSC.GSAniEffectLabelChange*)m_pEffect, null);
                        else GSC.GSAniEffectLabelChangeM.zln((GSC.GSAniEffectLabelChange*)m_pEffect, value.gscHandle);
                    }
                }
            }
        }
        #endregion //属性
    }
    /// <summary>
    /// 沿航路飞行动画风格
    /// </summary>
    public partial class GSOAniEffectRoute : GSOAniEffect
    {
        #region 构造函数
        /// <summary>
        /// Makes and owns a new native effect.
        /// </summary>
        public unsafe GSOAniEffectRoute() : base((GSC.GSAniEffect*)((GSC.GSAniEffectRoute*)Module1.@new((ulong)sizeof(GSC.GSAniEffectRoute)))->Construct(), true)
        {
        }

        /// <summary>
        /// Owns a new native copy of the effect, or nothing when it has no handle.
        /// </summary>
        public GSOAniEffectRoute(GSOAniEffectRoute effect) : base(effect)
        {
        }

        /// <summary>
        /// Wraps a native effect, which this wrapper owns when bDisposable is true.
        /// </summary>
        internal unsafe GSOAniEffectRoute(GSC.GSAniEffect* pEffect, bool bDisposable) : base(pEffect, bDisposable)
        {
        }

        /// <summary>
        /// 克隆沿航路飞行动画风格
        /// </summary>
        public override GSOAniEffect Clone()
        {
            return new GSOAniEffectRoute(this);
        }
        #endregion
        #region "属性"
        /// <summary>
        /// 航路
        /// </summary>
        public unsafe ZalveTia.Data.GSORoute Route
        {
            get
            {
                if (m_pEffect != null)
                {
                    GSC.GSRoute* pRoute = GSC.GSAniEffectRouteM.zll((GSC.GSAniEffectRoute*)m_pEffect);
                    // A non-owning wrapper around the native route. It is null when none is set.
                    if (pRoute != null) return new ZalveTia.Data.GSORoute(pRoute, false);
                }
                return null;
            }
            set
            {
                unsafe
                {
                    if (m_pEffect != null)
                    {
                        // A null route clears the route on the native effect.
                        if (value == null) GSC.GSAniEffectRouteM.zlk((GSC.GSAniEffectRoute*)m_pEffect, null);
                        else GSC.GSAniEffectRouteM.zlk((GSC.GSAniEffectRoute*)m_pEffect, value.gscHandle);
                    }
                }
            }
        }
        #endregion //属性
    }
    /// <summary>
    /// 值改变动画风格
    /// </summary>
    public partial class GSOAniEffectValueChange : GSOAniEffect
    {
        #region 构造函数
        /// <summary>
        /// Makes and owns a new native effect.
        /// </summary>
        public unsafe GSOAniEffectValueChange() : base((GSC.GSAniEffect*)((GSC.GSAniEffectValueChange*)Module1.@new((ulong)sizeof(GSC.GSAniEffectValueChange)))->Construct(), true)
        {
        }

        /// <summary>
        /// Owns a new native copy of the effect, or nothing when it has no handle.
        /// </summary>
        public GSOAniEffectValueChange(GSOAniEffectValueChange effect) : base(effect)
        {
        }

        /// <summary>
        /// Wraps a native effect, which this wrapper owns when bDisposable is true.
        /// </summary>
        internal unsafe GSOAniEffectValueChange(GSC.GSAniEffect* pEffect, bool bDisposable) : base(pEffect, bDisposable)
        {
        }

        /// <summary>
        /// 克隆值改变动画风格
        /// </summary>
        public override GSOAniEffect Clone()
        {
            return new GSOAniEffectValueChange(this);
        }
        #endregion
        #region "属性"
        /// <summary>
        /// 开始值
        /// </summary>
        public unsafe double StartValue
        {
            // An unbound effect reads StartValue as 0 and EndValue as 1, a default range of 0 to
            // 1.
            get { if (m_pEffect != null) return GSC.GSAniEffectValueChangeM.zli((GSC.GSAniEffectValueChange*)m_pEffect); return 0; }
            set { if (m_pEffect != null) GSC.GSAniEffectValueChangeM.zlh((GSC.GSAniEffectValueChange*)m_pEffect, value); }
        }
        /// <summary>
        /// 结束值
        /// </summary>
        public unsafe double EndValue
        {
            // The fallback of 1 differs from the fallback of 0 for StartValue.
            get { if (m_pEffect != null) return GSC.GSAniEffectValueChangeM.zlg((GSC.GSAniEffectValueChange*)m_pEffect); return 1; }
            set { if (m_pEffect != null) GSC.GSAniEffectValueChangeM.zlf((GSC.GSAniEffectValueChange*)m_pEffect, value); }
        }
        #endregion //属性
    }
    /// <summary>
    /// 线生长动画风格
    /// </summary>
    public partial class GSOAniEffectLineGrow : GSOAniEffectValueChange
    {
        #region 构造函数
        /// <summary>
        /// Makes and owns a new native effect.
        /// </summary>
        public unsafe GSOAniEffectLineGrow() : base((GSC.GSAniEffect*)((GSC.GSAniEffectLineGrow*)Module1.@new((ulong)sizeof(GSC.GSAniEffectLineGrow)))->Construct(), true)
        {
        }

        /// <summary>
        /// Owns a new native copy of the effect, or nothing when it has no handle.
        /// </summary>
        public GSOAniEffectLineGrow(GSOAniEffectLineGrow effect) : base(effect)
        {
        }

        /// <summary>
        /// Wraps a native effect, which this wrapper owns when bDisposable is true.
        /// </summary>
        internal unsafe GSOAniEffectLineGrow(GSC.GSAniEffect* pEffect, bool bDisposable) : base(pEffect, bDisposable)
        {
        }

        /// <summary>
        /// 克隆线生长动画风格
        /// </summary>
        public override GSOAniEffect Clone()
        {
            // LineGrow inherits StartValue and EndValue from the value change effect.
            return new GSOAniEffectLineGrow(this);
        }
        #endregion
        #region "属性"
        /// <summary>
        /// 位于动画中的对象
        /// </summary>
        public unsafe ZalveTia.Data.GSOFeature ActorFeature
        {
            get
            {
                if (m_pEffect != null)
                {
                    GSC.GSFeature* pFeature = GSC.GSAniEffectLineGrowM.zld((GSC.GSAniEffectLineGrow*)m_pEffect);
                    // A non-owning wrapper. Each read gives a new GSOFeature over the same native
                    // feature.
                    if (pFeature != null) return new ZalveTia.Data.GSOFeature(pFeature, 0);
                }
                return null;
            }
            set
            {
                unsafe
                {
                    if (m_pEffect != null)
                    {
                        // A null feature clears the actor on the native effect.
                        if (value == null) GSC.GSAniEffectLineGrowM.zlc((GSC.GSAniEffectLineGrow*)m_pEffect, null);
                        else GSC.GSAniEffectLineGrowM.zlc((GSC.GSAniEffectLineGrow*)m_pEffect, value.gscHandle);
                    }
                }
            }
        }
        /// <summary>
        /// 是否按照线长度
        /// </summary>
        public unsafe bool GrowByLen
        {
            get
            {
                if (m_pEffect != null)
                    return GSC.GSAniEffectLineGrowM.zkz((GSC.GSAniEffectLineGrow*)m_pEffect) != 0;
                // Defaults to true when unbound, unlike most flags here, which fall back to false.
                return true;
            }
            set
            {
                if (m_pEffect != null)
                    GSC.GSAniEffectLineGrowM.zky((GSC.GSAniEffectLineGrow*)m_pEffect, (byte)(value ? 1 : 0));
            }
        }
        /// <summary>
        /// 是否按照线方向旋转位于线端点的对象
        /// </summary>
        public unsafe bool ActorDirAlongLine
        {
            get
            {
                if (m_pEffect != null)
                    return GSC.GSAniEffectLineGrowM.zkx((GSC.GSAniEffectLineGrow*)m_pEffect) != 0;
                // Also falls back to true for an unbound effect.
                return true;
            }
            set
            {
                if (m_pEffect != null)
                    GSC.GSAniEffectLineGrowM.zkw((GSC.GSAniEffectLineGrow*)m_pEffect, (byte)(value ? 1 : 0));
            }
        }
        #endregion //属性
    }
    /// <summary>
    /// 扇形增长(透明效果)动画风格
    /// </summary>
    public partial class GSOAniEffectClipGrow : GSOAniEffectValueChange
    {
        #region 构造函数
        /// <summary>
        /// Makes and owns a new native effect.
        /// </summary>
        public unsafe GSOAniEffectClipGrow() : base((GSC.GSAniEffect*)((GSC.GSAniEffectClipGrow*)Module1.@new((ulong)sizeof(GSC.GSAniEffectClipGrow)))->Construct(), true)
        {
        }

        /// <summary>
        /// Owns a new native copy of the effect, or nothing when it has no handle.
        /// </summary>
        public GSOAniEffectClipGrow(GSOAniEffectClipGrow effect) : base(effect)
        {
        }

        /// <summary>
        /// Wraps a native effect, which this wrapper owns when bDisposable is true.
        /// </summary>
        internal unsafe GSOAniEffectClipGrow(GSC.GSAniEffect* pEffect, bool bDisposable) : base(pEffect, bDisposable)
        {
        }

        /// <summary>
        /// 克隆扇形增长(透明效果)动画风格
        /// </summary>
        public override GSOAniEffect Clone()
        {
            return new GSOAniEffectClipGrow(this);
        }
        #endregion
        #region "属性"
        /// <summary>
        /// 裁剪角度
        /// </summary>
        public unsafe double ClipAngle
        {
            get { if (m_pEffect != null) return GSC.GSAniEffectClipGrowM.zku((GSC.GSAniEffectClipGrow*)m_pEffect); return 0; }
            // The native angle is a float, so the double value is narrowed, and precision beyond
            // float is lost on a round trip.
            set { if (m_pEffect != null) GSC.GSAniEffectClipGrowM.zkt((GSC.GSAniEffectClipGrow*)m_pEffect, (float)value); }
        }
        #endregion //属性
    }
    /// <summary>
    /// 不透明度动画风格
    /// </summary>

    public partial class GSOAniEffectOpaqueChange : GSOAniEffectValueChange
    {
        #region 构造函数
        /// <summary>
        /// Makes and owns a new native effect.
        /// </summary>
        public unsafe GSOAniEffectOpaqueChange() : base((GSC.GSAniEffect*)((GSC.GSAniEffectOpaqueChange*)Module1.@new((ulong)sizeof(GSC.GSAniEffectOpaqueChange)))->Construct(), true)
        {
        }

        /// <summary>
        /// Owns a new native copy of the effect, or nothing when it has no handle.
        /// </summary>
        public GSOAniEffectOpaqueChange(GSOAniEffectOpaqueChange effect) : base(effect)
        {
        }

        /// <summary>
        /// Wraps a native effect, which this wrapper owns when bDisposable is true.
        /// </summary>
        internal unsafe GSOAniEffectOpaqueChange(GSC.GSAniEffect* pEffect, bool bDisposable) : base(pEffect, bDisposable)
        {
        }

        /// <summary>
        /// 克隆不透明度动画风格
        /// </summary>
        public override GSOAniEffect Clone()
        {
            return new GSOAniEffectOpaqueChange(this);
        }
        #endregion
    }
    /// <summary>
    /// 地形拉伸动画风格
    /// </summary>
    public partial class GSOAniEffectTerrainExtrude : GSOAniEffectValueChange
    {
        #region 构造函数
        /// <summary>
        /// Makes and owns a new native effect.
        /// </summary>
        public unsafe GSOAniEffectTerrainExtrude() : base((GSC.GSAniEffect*)((GSC.GSAniEffectTerrainExtrude*)Module1.@new((ulong)sizeof(GSC.GSAniEffectTerrainExtrude)))->Construct(), true)
        {
        }

        /// <summary>
        /// Owns a new native copy of the effect, or nothing when it has no handle.
        /// </summary>
        public GSOAniEffectTerrainExtrude(GSOAniEffectTerrainExtrude effect) : base(effect)
        {
        }

        /// <summary>
        /// Wraps a native effect, which this wrapper owns when bDisposable is true.
        /// </summary>
        internal unsafe GSOAniEffectTerrainExtrude(GSC.GSAniEffect* pEffect, bool bDisposable) : base(pEffect, bDisposable)
        {
        }

        /// <summary>
        /// 克隆地形拉伸动画风格
        /// </summary>
        public override GSOAniEffect Clone()
        {
            return new GSOAniEffectTerrainExtrude(this);
        }
        #endregion
    }
    /// <summary>
    /// 相机状态改变动画风格
    /// </summary>
    public partial class GSOAniEffectCameraStateChange : GSOAniEffect
    {
        #region 构造函数
        /// <summary>
        /// Makes and owns a new native effect.
        /// </summary>
        public unsafe GSOAniEffectCameraStateChange() : base((GSC.GSAniEffect*)((GSC.GSAniEffectCameraStateChange*)Module1.@new((ulong)sizeof(GSC.GSAniEffectCameraStateChange)))->Construct(), true)
        {
        }

        /// <summary>
        /// Owns a new native copy of the effect, or nothing when it has no handle.
        /// </summary>
        public GSOAniEffectCameraStateChange(GSOAniEffectCameraStateChange effect) : base(effect)
        {
        }

        /// <summary>
        /// Wraps a native effect, which this wrapper owns when bDisposable is true.
        /// </summary>
        internal unsafe GSOAniEffectCameraStateChange(GSC.GSAniEffect* pEffect, bool bDisposable) : base(pEffect, bDisposable)
        {
        }

        /// <summary>
        /// 克隆相机状态改变动画风格
        /// </summary>
        public override GSOAniEffect Clone()
        {
            return new GSOAniEffectCameraStateChange(this);
        }
        #endregion
        #region "属性"
        /// <summary>
        /// 开始相机状态
        /// </summary>
        public unsafe GSOCameraState StartState
        {
            get {
                // Each read makes a new GSOCameraState and copies the native start state into it,
                // so changing the returned object does not change the effect.
                GSOCameraState cameraState=new GSOCameraState();
                if (m_pEffect != null)
                    GSC.GSCameraStateM.zkp(cameraState.gscHandle, GSC.GSAniEffectCameraStateChangeM.zko((GSC.GSAniEffectCameraStateChange*)m_pEffect));
                return cameraState;
            }
            set
            {
                // A state without a native handle is ignored.
                if(m_pEffect!=null && value.gscHandle!=null)
                    GSC.GSAniEffectCameraStateChangeM.zkn((GSC.GSAniEffectCameraStateChange*)m_pEffect,value.gscHandle); 
            }
        }
        /// <summary>
        /// 结束相机状态
        /// </summary>
        public unsafe GSOCameraState EndState
        {
            get
            {
                GSOCameraState cameraState = new GSOCameraState();
                // Copies the native end state into a new object. Edits must be assigned back
                // through the setter to take effect.
                if (m_pEffect != null)
                    GSC.GSCameraStateM.zkp(cameraState.gscHandle, GSC.GSAniEffectCameraStateChangeM.zkm((GSC.GSAniEffectCameraStateChange*)m_pEffect));
                return cameraState;                
            }
            set
            {
                // Only a state with a native handle is forwarded.
                if(m_pEffect!=null && value.gscHandle!=null)
                    GSC.GSAniEffectCameraStateChangeM.zkl((GSC.GSAniEffectCameraStateChange*)m_pEffect,value.gscHandle);
            }
        }
        /// <summary>
        /// 动画过程中拉远的时间
        /// </summary>
        public unsafe float ZoomOutTime
        {
            get
            {
                if(m_pEffect!=null)
                    return GSC.GSAniEffectCameraStateChangeM.zkk((GSC.GSAniEffectCameraStateChange*)m_pEffect);
                // Returns 0 when unbound.
                return 0;
            }
            set
            {
                if(m_pEffect!=null)
                    GSC.GSAniEffectCameraStateChangeM.zkj((GSC.GSAniEffectCameraStateChange*)m_pEffect,value);
            }
        }
        #endregion //属性
    }
    /// <summary>
    /// 播放动画风格
    /// </summary>
    public partial class GSOAniEffectPlay : GSOAniEffectValueChange
    {
        #region 构造函数
        /// <summary>
        /// Makes and owns a new native effect.
        /// </summary>
        public unsafe GSOAniEffectPlay() : base((GSC.GSAniEffect*)((GSC.GSAniEffectPlay*)Module1.@new((ulong)sizeof(GSC.GSAniEffectPlay)))->Construct(), true)
        {
        }

        /// <summary>
        /// Owns a new native copy of the effect, or nothing when it has no handle.
        /// </summary>
        public GSOAniEffectPlay(GSOAniEffectPlay effect) : base(effect)
        {
        }

        /// <summary>
        /// Wraps a native effect, which this wrapper owns when bDisposable is true.
        /// </summary>
        internal unsafe GSOAniEffectPlay(GSC.GSAniEffect* pEffect, bool bDisposable) : base(pEffect, bDisposable)
        {
        }

        /// <summary>
        /// 克隆播放动画风格
        /// </summary>
        public override GSOAniEffect Clone()
        {
            return new GSOAniEffectPlay(this);
        }
        #endregion
    }

    /// <summary>
    /// 声音音量改变动画风格
    /// </summary>
    public partial class GSOAniEffectAudioVolumeChange : GSOAniEffectValueChange
    {
        #region 构造函数
        /// <summary>
        /// Makes and owns a new native effect.
        /// </summary>
        public unsafe GSOAniEffectAudioVolumeChange() : base((GSC.GSAniEffect*)((GSC.GSAniEffectAudioVolumeChange*)Module1.@new((ulong)sizeof(GSC.GSAniEffectAudioVolumeChange)))->Construct(), true)
        {
        }

        /// <summary>
        /// Owns a new native copy of the effect, or nothing when it has no handle.
        /// </summary>
        public GSOAniEffectAudioVolumeChange(GSOAniEffectAudioVolumeChange effect) : base(effect)
        {
        }

        /// <summary>
        /// Wraps a native effect, which this wrapper owns when bDisposable is true.
        /// </summary>
        internal unsafe GSOAniEffectAudioVolumeChange(GSC.GSAniEffect* pEffect, bool bDisposable) : base(pEffect, bDisposable)
        {
        }

        /// <summary>
        /// 克隆声音音量改变动画风格
        /// </summary>
        public override GSOAniEffect Clone()
        {
            return new GSOAniEffectAudioVolumeChange(this);
        }
        #endregion
    }
}

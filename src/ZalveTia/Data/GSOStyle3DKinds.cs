/*
 * Wraps native 3D style objects from the GSC engine in managed classes for pipe lines, electric
 * lines, entities, swept-section lines and polygons. Each wrapper keeps a native pointer in
 * m_pStyle and a flag m_bDisposable. Constructors either clone a native style, which the wrapper
 * then owns, or adopt a pointer as given. Properties and methods cast m_pStyle to the matching
 * native type and forward to Module1 functions; with a null pointer, getters return a fixed
 * default and setters do nothing. Clone builds a new wrapper through the copy constructor, so the
 * copy gets its own native style from GSStyle_Clone.
 */
namespace ZalveTia.Data
{
    #region  命名空间.用引擎实名
    using System;

    #endregion

    /// <summary> Vector Map Style3D Class </summary>
    public partial class GSOPipeLineStyle3D : GSOLineStyle3D
    {
        #region Construction

        /// <summary> For the electric line style, which attaches its native style itself </summary>
        private protected unsafe GSOPipeLineStyle3D()
            : base(null, false)
        {
        }

        /// <summary> Line Style3D General Construction Function </summary>
        public unsafe GSOPipeLineStyle3D(GSOPipeLineStyle3D style3D)
            : base(null, false)
        {
            // Stays false until the native pointer and ownership flag are both set, so an
            // exception thrown by GSStyle_Clone leaves it false and sends the half-built object to
            // the base Dispose in the finally block.
            Boolean constructSuccess = false;

            try
            {
                // The base constructor ran with a null pointer, so the wrapper holds nothing until
                // this clone is assigned; style3D must be non-null here or the field access throws
                // before any native call.
                GSC.GSStyle* pGSStyle = GSC.GSCModule5.GSStyle_Clone(style3D.m_pStyle);
                this.m_pStyle = pGSStyle;
                // The clone is a new native object, so this wrapper is marked disposable, unlike a
                // borrowed pointer.
                this.m_bDisposable = true;
                constructSuccess = true;
            }
            finally
            {
                // The exception itself still propagates after this cleanup; only the partially
                // initialised wrapper is disposed.
                if (!constructSuccess)
                {
                    base.Dispose(true);
                }
            }

        }
        /// <summary>
        /// Takes a raw native pipe style: with bCloned true it works on its own clone, with false
        /// it wraps the given pointer directly and marks itself not disposable.
        /// </summary>
        internal unsafe GSOPipeLineStyle3D(GSC.GSPipeLineStyle3D* pStyle, Boolean bCloned)
            : base(null, false)
        {
            Boolean constructSuccess = false;

            try
            {
                if (bCloned)
                {
                    this.m_pStyle = GSC.GSCModule5.GSStyle_Clone((GSC.GSStyle*)pStyle);
                    this.m_bDisposable = true;
                    constructSuccess = true;
                }
                else
                {
                    // The pointer is kept as the base GSStyle* type; every accessor below casts it
                    // back to the concrete native type.
                    this.m_pStyle = (GSC.GSStyle*)pStyle;
                    this.m_bDisposable = false;
                    constructSuccess = true;
                }
            }
            finally
            {
                // Both branches set constructSuccess, so this only runs when GSStyle_Clone throws
                // in the cloning branch.
                if (!constructSuccess)
                {
                    base.Dispose(true);
                }
            }
        }
        #endregion

        #region Internal Methods
        public Double Radius
        {
            get
            {
                unsafe
                {
                    // GSOElecLineStyle3D inherits this property, so its electric-line native style
                    // is also read through this pipe-style cast.
                    if (m_pStyle != null) return Module1.GSPipeLineStyle3D_GetRadius((GSC.GSPipeLineStyle3D*)m_pStyle);
                    // A wrapper with a null pointer reads as radius 0 rather than throwing.
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    // Writes to a wrapper with a null pointer are silently dropped.
                    if (m_pStyle != null) Module1.GSPipeLineStyle3D_SetRadius((GSC.GSPipeLineStyle3D*)m_pStyle, value);
                }
            }

        }
        public Double Thickness
        {
            get
            {
                unsafe
                {
                    if (m_pStyle != null) return Module1.GSPipeLineStyle3D_GetThickness((GSC.GSPipeLineStyle3D*)m_pStyle);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null) Module1.GSPipeLineStyle3D_SetThickness((GSC.GSPipeLineStyle3D*)m_pStyle, value);
                }
            }
        }

        public Double CornerSliceAngle
        {
            get
            {
                unsafe
                {
                    // The managed name CornerSliceAngle maps to the native GetAngle/SetAngle pair.
                    if (m_pStyle != null) return Module1.GSPipeLineStyle3D_GetAngle((GSC.GSPipeLineStyle3D*)m_pStyle);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null) Module1.GSPipeLineStyle3D_SetAngle((GSC.GSPipeLineStyle3D*)m_pStyle, value);
                }
            }
        }

        public Int32 Slice
        {
            get
            {
                unsafe
                {
                    // Slice is an integer count, unlike the Double properties above; the
                    // null-pointer fallback is 0.
                    if (m_pStyle != null) return Module1.GSPipeLineStyle3D_GetSlice((GSC.GSPipeLineStyle3D*)m_pStyle);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null) Module1.GSPipeLineStyle3D_SetSlice((GSC.GSPipeLineStyle3D*)m_pStyle, value);
                }
            }
        }
        /// <summary>克隆对象</summary>
        /// <returns></returns>
        public override GSOStyle Clone()
        {
            // Goes through the copy constructor, so the result owns a fresh native clone and
            // changes to it do not reach this object's native style.
            return new GSOPipeLineStyle3D(this);
        }
        #endregion
    }

    /// <summary> Vector Map Style3D Class </summary>
    public class GSOElecLineStyle3D : GSOPipeLineStyle3D
    {

        #region Construction

        /// <summary> Makes a new native style of this kind, which this wrapper owns </summary>
        public unsafe GSOElecLineStyle3D()
        {
            // Allocates exactly sizeof(GSElecLineStyle3D) bytes through Module1.@new, runs
            // Construct on that memory in place, and stores the result as the base GSStyle* type;
            // the protected base constructor has already left m_pStyle empty.
            this.m_pStyle = (GSC.GSStyle*)((GSC.GSElecLineStyle3D*)Module1.@new((ulong)sizeof(GSC.GSElecLineStyle3D)))->Construct();
            // The native style was created here, so this wrapper owns it.
            this.m_bDisposable = true;
        }

        /// <summary> Line Style3D General Construction Function </summary>
        public unsafe GSOElecLineStyle3D(GSOElecLineStyle3D style3D)
        {
            // Same guarded clone as the pipe-style copy constructor; the implicit base call goes
            // through the parameterless GSOPipeLineStyle3D constructor, which passes a null
            // pointer up.
            Boolean constructSuccess = false;

            try
            {
                GSC.GSStyle* pGSStyle = GSC.GSCModule5.GSStyle_Clone(style3D.m_pStyle);
                this.m_pStyle = pGSStyle;
                this.m_bDisposable = true;
                constructSuccess = true;
            }
            finally
            {
                if (!constructSuccess)
                {
                    base.Dispose(true);
                }
            }

        }
        /// <summary>
        /// With bCloned false the given pointer is adopted as-is and the wrapper is not disposable;
        /// with true it clones first and owns the clone.
        /// </summary>
        internal unsafe GSOElecLineStyle3D(GSC.GSElecLineStyle3D* pStyle, Boolean bCloned)
        {
            Boolean constructSuccess = false;

            try
            {
                if (bCloned)
                {
                    this.m_pStyle = GSC.GSCModule5.GSStyle_Clone((GSC.GSStyle*)pStyle);
                    this.m_bDisposable = true;
                    constructSuccess = true;
                }
                else
                {
                    this.m_pStyle = (GSC.GSStyle*)pStyle;
                    this.m_bDisposable = false;
                    constructSuccess = true;
                }
            }
            finally
            {
                if (!constructSuccess)
                {
                    base.Dispose(true);
                }
            }
        }
        #endregion

        #region Instance Methods

        /// <summary> The radius of the curvature </summary>
        public Double CurveFactor
        {
            get
            {
                unsafe
                {
                    // Cast to the electric-line native type; a null pointer reads as 0.
                    if (m_pStyle != null) return Module1.GSElecLineStyle3D_GetCurveFactor((GSC.GSElecLineStyle3D*)m_pStyle);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null) Module1.GSElecLineStyle3D_SetCurveFactor((GSC.GSElecLineStyle3D*)m_pStyle, value);
                }
            }
        }

        /// <summary> Segments </summary>
        public Int32 Segments
        {
            get
            {
                unsafe
                {
                    // Integer count forwarded unchanged to the native setter and getter; no range
                    // check is made on the managed side.
                    if (m_pStyle != null) return Module1.GSElecLineStyle3D_GetSegments((GSC.GSElecLineStyle3D*)m_pStyle);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null) Module1.GSElecLineStyle3D_SetSegments((GSC.GSElecLineStyle3D*)m_pStyle, value);
                }
            }
        }

        /// <summary>克隆对象</summary>
        /// <returns></returns>
        public override GSOStyle Clone()
        {
            // Returns a GSOElecLineStyle3D, not a pipe style, because this override replaces the
            // base Clone.
            return new GSOElecLineStyle3D(this);
        }

        #endregion
    }

    /// <summary>可绑定模型的3维对象的样式[分放样风格]</summary>
    public partial class GSOEntityStyle3D : GSOStyle3D
    {
        /// <summary>
        /// Makes a new native style of this kind, which this wrapper owns.
        /// </summary>
        public unsafe GSOEntityStyle3D()
        {
            // Same in-place native construction as the electric-line default constructor, sized
            // for GSEntityStyle3D.
            this.m_pStyle = (GSC.GSStyle*)((GSC.GSEntityStyle3D*)Module1.@new((ulong)sizeof(GSC.GSEntityStyle3D)))->Construct();
            this.m_bDisposable = true;
        }

        /// <summary> Copy construction: the copy owns its own native style </summary>
        public unsafe GSOEntityStyle3D(GSOEntityStyle3D style3D)
        {
            // Passes true as the clone flag, the same value the internal constructor forwards as
            // bCloned, so copy construction and internal cloning share Attach.
            Attach(style3D.m_pStyle, true);
        }

        internal unsafe GSOEntityStyle3D(GSC.GSEntityStyle3D* pStyle, Boolean bCloned)
        {
            // Forwards bCloned unchanged, so ownership follows the caller's choice between cloning
            // and adopting the pointer.
            Attach((GSC.GSStyle*)pStyle, bCloned);
        }

        public EnumPolygonMode PolygonMode
        {
            get
            {
                unsafe
                {
                    // The native integer is cast straight to EnumPolygonMode, and the setter casts
                    // back to GSC.PolygonMode, so both enums must give each mode the same numeric
                    // value.
                    if (m_pStyle != null)
                        return (EnumPolygonMode)Module1.GSEntityStyle3D_GetPolygonMode((GSC.GSEntityStyle3D*)m_pStyle);
                    // A null pointer reads as Solid, not as the enum's zero value.
                    return EnumPolygonMode.Solid;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null)
                        Module1.GSEntityStyle3D_SetPolygonMode((GSC.GSEntityStyle3D*)m_pStyle, (GSC.PolygonMode)value);
                }
            }
        }

        #region Instance Methods

        /// <summary>克隆对象</summary>
        /// <returns></returns>
        public override GSOStyle Clone()
        {
            // Produces a new wrapper over a cloned native entity style.
            return new GSOEntityStyle3D(this);
        }

        #endregion
    }

    /// <summary>可绑定模型的3维对象的样式[分放样风格]</summary>
    public class GSOExtendSectionLineStyle3D : GSOLineStyle3D
    {
        #region Construction

        /// <summary> Line Style3D General Construction Function </summary>
        public unsafe GSOExtendSectionLineStyle3D(GSOExtendSectionLineStyle3D style3D)
            : base(null, false)
        {
            // Guarded clone: if GSStyle_Clone throws, the finally block disposes this partly built
            // wrapper before the exception leaves.
            Boolean constructSuccess = false;
            try
            {
                GSC.GSStyle* pGSStyle = GSC.GSCModule5.GSStyle_Clone(style3D.m_pStyle);
                this.m_pStyle = pGSStyle;
                this.m_bDisposable = true;
                constructSuccess = true;
            }
            finally
            {
                if (!constructSuccess)
                {
                    base.Dispose(true);
                }
            }

        }
        /// <summary>
        /// Same borrow-or-clone rule as the other internal constructors: bCloned false adopts the
        /// pointer without ownership.
        /// </summary>
        internal unsafe GSOExtendSectionLineStyle3D(GSC.GSExtendSectionLineStyle3D* pStyle, Boolean bCloned)
            : base(null, false)
        {
            Boolean constructSuccess = false;

            try
            {
                if (bCloned)
                {
                    this.m_pStyle = GSC.GSCModule5.GSStyle_Clone((GSC.GSStyle*)pStyle);
                    this.m_bDisposable = true;
                    constructSuccess = true;
                }
                else
                {
                    this.m_pStyle = (GSC.GSStyle*)pStyle;
                    this.m_bDisposable = false;
                    constructSuccess = true;
                }
            }
            finally
            {
                if (!constructSuccess)
                {
                    base.Dispose(true);
                }
            }
        }
        #endregion

        #region Instance Methods

        /// <summary> Is the sweep line loop </summary>
        public Boolean IsClosed
        {
            get
            {
                unsafe
                {
                    if (m_pStyle != null)
                    {
                        // The native side returns a byte; any nonzero value reads as true.
                        return Module1.GSExtendSectionLineStyle3D_GetIsClosed((GSC.GSExtendSectionLineStyle3D*)m_pStyle) != 0;

                    }
                    // Unlike the numeric properties, a null pointer reads as true here.
                    return true;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null)
                    {
                        // The boolean is sent as byte 1 or 0.
                        Module1.GSExtendSectionLineStyle3D_SetIsClosed((GSC.GSExtendSectionLineStyle3D*)m_pStyle, (byte)(value ? 1 : 0));
                    }
                }
            }
        }

        /// <summary> Is opening section generated by Normal smooth </summary>
        public Boolean IsNormalSmooth
        {
            get
            {
                unsafe
                {
                    if (m_pStyle != null)
                    {
                        return Module1.GSExtendSectionLineStyle3D_GetIsNormalSmooth((GSC.GSExtendSectionLineStyle3D*)m_pStyle) != 0;

                    }
                    // Null pointer default is true, matching IsClosed.
                    return true;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null)
                    {
                        Module1.GSExtendSectionLineStyle3D_SetIsNormalSmooth((GSC.GSExtendSectionLineStyle3D*)m_pStyle, (byte)(value ? 1 : 0));
                    }
                }
            }
        }

        /// <summary> Set whether it isn't smooth </summary>
        public Boolean IsConerSmooth
        {
            get
            {
                unsafe
                {
                    if (m_pStyle != null)
                    {
                        // Backed by the native IsConerNormalSmooth pair; the managed name drops
                        // the word Normal.
                        return Module1.GSExtendSectionLineStyle3D_GetIsConerNormalSmooth((GSC.GSExtendSectionLineStyle3D*)m_pStyle) != 0;

                    }
                    // Null pointer default is true, like the other two flags of this class.
                    return true;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null)
                    {
                        Module1.GSExtendSectionLineStyle3D_SetIsConerNormalSmooth((GSC.GSExtendSectionLineStyle3D*)m_pStyle, (byte)(value ? 1 : 0));
                    }
                }
            }
        }


        /// <summary> Set the shift at the corner of the axis direction </summary>
        public Double CornerAxisOffset
        {
            get
            {
                unsafe
                {
                    if (m_pStyle != null)
                    {
                        return Module1.GSExtendSectionLineStyle3D_GetCornerAxisOffset((GSC.GSExtendSectionLineStyle3D*)m_pStyle);

                    }
                    // A null pointer reads as offset 0.
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null)
                    {
                        Module1.GSExtendSectionLineStyle3D_SetCornerAxisOffset((GSC.GSExtendSectionLineStyle3D*)m_pStyle, value);
                    }
                }
            }
        }

        public Double Thickness
        {
            get
            {
                unsafe
                {
                    // Separate from GSOPipeLineStyle3D.Thickness: this class derives from
                    // GSOLineStyle3D and calls the swept-section native functions.
                    if (m_pStyle != null) return Module1.GSExtendSectionLineStyle3D_GetThickness((GSC.GSExtendSectionLineStyle3D*)m_pStyle);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null) Module1.GSExtendSectionLineStyle3D_SetThickness((GSC.GSExtendSectionLineStyle3D*)m_pStyle, value);
                }
            }
        }
        public Double CornerSliceAngle
        {
            get
            {
                unsafe
                {
                    // Uses the native CornerSliceAngle functions of the swept-section style, not
                    // the pipe style's GetAngle.
                    if (m_pStyle != null) return Module1.GSExtendSectionLineStyle3D_GetCornerSliceAngle((GSC.GSExtendSectionLineStyle3D*)m_pStyle);
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null) Module1.GSExtendSectionLineStyle3D_SetCornerSliceAngle((GSC.GSExtendSectionLineStyle3D*)m_pStyle, value);
                }
            }
        }

        /// <summary> Set the anchor points for sweep </summary>
        /// <param name="eAlign">Set anchor alignment mode</param>
        public void SetAnchorByAlign(EnumAlign eAlign)
        {
            unsafe
            {
                // The managed alignment enum is cast by value to GSC.GSEnumAlign, so both must
                // keep matching numeric values.
                if (m_pStyle != null) Module1.GSExtendSectionLineStyle3D_SetAnchorByAlign((GSC.GSExtendSectionLineStyle3D*)m_pStyle, (GSC.GSEnumAlign)eAlign);
            }
        }

        /// <summary> Set the shape of the section </summary>
        /// <param name="geometry">Shape specify cross-section needs，Generally should ensure that the shape of face is not part</param>
        public void SetSectionPointsByGeometry(GSOGeometry geometry)
        {
            unsafe
            {
                // A null geometry is skipped silently, as is a null style pointer; otherwise the
                // geometry's gscHandle is passed to the native side.
                if (m_pStyle != null && geometry != null) Module1.GSExtendSectionLineStyle3D_SetSectionPointsByGeometry((GSC.GSExtendSectionLineStyle3D*)m_pStyle, geometry.gscHandle);
            }
        }
        
        /// <summary> Rotate the shape of the section </summary>
        /// <param name="dAngleDegree"> Rotating angle </param>
        public void RotateSectionPoints(Double dAngleDegree)
        {
            unsafe
            {
                // The angle is passed in degrees without conversion.
                if (m_pStyle != null) Module1.GSExtendSectionLineStyle3D_RotateSectionPoints((GSC.GSExtendSectionLineStyle3D*)m_pStyle, dAngleDegree);
            }
        }

        /// <summary> Generate ellipse shape formective </summary>
        /// <param name="dRadiusX">Ellipse radius，X direction</param>
        /// <param name="dRadiusY">Ellipse radius，Y direction</param>
        /// <param name="nSlices">The number of fans were</param>
        public void CreateSectionPoints(Double dRadiusX, Double dRadiusY, Double nSlices)
        {
            unsafe
            {
                // nSlices is declared Double but cast to int, which truncates toward zero: 12.9
                // becomes 12 slices and -0.5 becomes 0.
                if (m_pStyle != null) Module1.GSExtendSectionLineStyle3D_CreateSectionPoints((GSC.GSExtendSectionLineStyle3D*)m_pStyle, dRadiusX, dRadiusY, (int)nSlices);
            }
        }

        /// <summary> Generate ellipse section(The X and Y directions have the same radius) </summary>
        /// <param name="dRadius">Ellipse radius</param>
        /// <param name="nSlices">Burst sector number，Integer type</param>
        public void CreateSectionPoints(Double dRadius, Int32 nSlices)
        {
            unsafe
            {
                // Calls with an integer slice count and two arguments land here; a call with three
                // arguments goes to the Double overload above.
                if (m_pStyle != null) Module1.GSExtendSectionLineStyle3D_CreateSectionPoints((GSC.GSExtendSectionLineStyle3D*)m_pStyle, dRadius, nSlices);
            }
        }

        /// <summary> Get section shape point set </summary>
        /// <returns> Point 3D collection set</returns>
        public GSOPoint3ds GetSectionPoints()
        {
            unsafe
            {
                // The native point set is converted into a managed GSOPoint3ds by
                // GSOConverter.ToPoint3ds.
                if (m_pStyle != null) return GSOConverter.ToPoint3ds(Module1.GSExtendSectionLineStyle3D_GetSectionPoints((GSC.GSExtendSectionLineStyle3D*)m_pStyle));
                // Callers get null, not an empty collection, when the wrapper has no native style.
                return null;
            }
        }

        /// <summary>克隆对象</summary>
        /// <returns></returns>
        public override GSOStyle Clone()
        {
            return new GSOExtendSectionLineStyle3D(this);
        }

        #endregion
    }

    /// <summary>Polygon object the style of 3D and 3D Line style using All Anti-weiqu tessellation algorithm.</summary>
    public partial class GSOPolygonStyle3D : GSOStyle3D
    {
        /// <summary>
        /// Makes a new native style of this kind, which this wrapper owns.
        /// </summary>
        public unsafe GSOPolygonStyle3D()
        {
            // In-place construction of a native polygon style in memory sized for
            // GSPolygonStyle3D; this wrapper owns it.
            this.m_pStyle = (GSC.GSStyle*)((GSC.GSPolygonStyle3D*)Module1.@new((ulong)sizeof(GSC.GSPolygonStyle3D)))->Construct();
            this.m_bDisposable = true;
        }

        /// <summary> Copy construction: the copy owns its own native style </summary>
        public unsafe GSOPolygonStyle3D(GSOPolygonStyle3D style3D)
        {
            // Same Attach path as the entity style, asking for a clone so the two wrappers do not
            // share one native object.
            Attach(style3D.m_pStyle, true);
        }

        internal unsafe GSOPolygonStyle3D(GSC.GSPolygonStyle3D* pStyle, Boolean bCloned)
        {
            Attach((GSC.GSStyle*)pStyle, bCloned);
        }

        #region Instance Methods

        /// <summary> Whether open loop boundary </summary>
        public Boolean OutLineVisible
        {
            get
            {
                unsafe
                {
                    // Nonzero byte from the native getter reads as true; a null pointer reads as
                    // false.
                    if (m_pStyle != null) return Module1.GSPolygonStyle3D_GetOutLineVisible((GSC.GSPolygonStyle3D*)m_pStyle) != 0;
                    return false;
                }
            }
            set
            {
                unsafe
                {
                    // Sent as byte 1 or 0; ignored when there is no native style.
                    if (m_pStyle != null) Module1.GSPolygonStyle3D_SetOutLineVisible((GSC.GSPolygonStyle3D*)m_pStyle, (byte)(value ? 1 : 0));
                }
            }
        }

        /// <summary> Whether the inside of the curved surface filling</summary>
        public Boolean Fill
        {
            get
            {
                unsafe
                {
                    // A null pointer reads as false, the same default as OutLineVisible.
                    if (m_pStyle != null) return Module1.GSPolygonStyle3D_GetFill((GSC.GSPolygonStyle3D*)m_pStyle) != 0;
                    return false;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pStyle != null) Module1.GSPolygonStyle3D_SetFill((GSC.GSPolygonStyle3D*)m_pStyle, (byte)(value ? 1 : 0));
                }
            }
        }

        /// <summary>克隆对象</summary>
        /// <returns></returns>
        public override GSOStyle Clone()
        {
            unsafe
            {
                // Unlike the getters, which fall back to defaults, Clone rejects a null pointer
                // with ObjectDisposedException; its message comes from
                // InternationalResources.GetString under the InnerHandelNull key.
                if (m_pStyle == null) throw new ObjectDisposedException("GSOPolygonStyle3D", InternationalResources.GetString(InternationalResources.InnerHandelNull));
            }
            // Only reached with a live pointer, so the copy constructor always has a native style
            // to hand to Attach.
            return new GSOPolygonStyle3D(this);
        }

        #endregion
    }
}

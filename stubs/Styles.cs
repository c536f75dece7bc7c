// Stand-in for the native engine: styles, text and label styles, labels, extrude styles, texture
// parameters, materials and the engine's strings. Setters store, getters return what was stored or
// the starting value; clones and copies copy the state. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using GSC;

namespace GSC
{
    internal enum GSELineType { }
    internal enum GSEExtrudeType { }

    /// <summary>
    /// An engine string's text, with the NUL-terminated UTF-8 copy in unmanaged memory that the
    /// engine hands out; the copy lives until the text changes or is freed.
    /// </summary>
    internal sealed unsafe class EngineText
    {
        private IntPtr buffer;
        private string text = "";

        internal string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                Free();
            }
        }

        /// <summary>Frees the copy that Buffer handed out.</summary>
        internal void Free()
        {
            Marshal.FreeHGlobal(buffer);
            buffer = IntPtr.Zero;
        }

        internal sbyte* Buffer
        {
            get
            {
                if (buffer == IntPtr.Zero)
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(text + "\0");
                    buffer = Marshal.AllocHGlobal(bytes.Length);
                    Marshal.Copy(bytes, 0, buffer, bytes.Length);
                }
                return (sbyte*)buffer;
            }
        }
    }

    /// <summary>An engine string: its state is an EngineText.</summary>
    internal unsafe partial struct GSString
    {
        internal static GSString* Create(string text)
        {
            return NativeObjects.Create<GSString>(new EngineText { Text = text });
        }

        internal sbyte* c_str()
        {
            return NativeObjects.Of<EngineText, GSString>(ref this).Buffer;
        }
    }

    /// <summary>The state of every engine style; each kind of style adds its own values.</summary>
    internal class StyleState : ICloneable
    {
        internal virtual GSStyle.StyleType Kind { get { return GSStyle.StyleType.Style; } }

        public virtual object Clone()
        {
            return MemberwiseClone();
        }
    }

    internal class Style3DState : StyleState
    {
        internal bool DepthTest, Texture, Light, SingleColor, BothFace, Blur;
    }

    internal class LineStyle3DState : Style3DState
    {
        internal override GSStyle.StyleType Kind { get { return GSStyle.StyleType.Line; } }
        internal bool VertexVisible, ArrowVisible;
    }

    internal sealed class SimpleLineStyle3DState : LineStyle3DState
    {
        internal override GSStyle.StyleType Kind { get { return GSStyle.StyleType.SimpleLine; } }
        internal float LineWidth;
        internal GSELineType LineType;
    }

    internal sealed class ModelPointStyle3DState : Style3DState
    {
        internal override GSStyle.StyleType Kind { get { return GSStyle.StyleType.ModelPoint; } }
    }

    internal sealed class GeometryPointStyle3DState : Style3DState
    {
        internal override GSStyle.StyleType Kind { get { return GSStyle.StyleType.GeometryPoint; } }
    }

    internal sealed class SimplePointStyle3DState : Style3DState
    {
        internal override GSStyle.StyleType Kind { get { return GSStyle.StyleType.SimplePoint; } }
        internal float PointSize;
    }

    internal unsafe class IconPointStyle3DState : Style3DState
    {
        internal override GSStyle.StyleType Kind { get { return GSStyle.StyleType.IconPoint; } }
        internal float IconScale;
        internal GSString* IconPath = GSString.Create("");
        internal bool FixedSize, IconAvoidance;
    }

    internal sealed unsafe class MarkerStyle3DState : IconPointStyle3DState
    {
        internal override GSStyle.StyleType Kind { get { return GSStyle.StyleType.Marker; } }
        internal GSTextStyle* TextStyle;
        internal bool TextAvoidance, TextVisible, IconVisible;
    }

    internal class PolygonStyle3DState : Style3DState
    {
        internal override GSStyle.StyleType Kind { get { return GSStyle.StyleType.Polygon; } }
        internal bool OutLineVisible, Fill;
    }

    /// <summary>A simple polygon style keeps texture parameters of its own.</summary>
    internal sealed unsafe class SimplePolygonStyle3DState : PolygonStyle3DState, IDisposable
    {
        internal override GSStyle.StyleType Kind { get { return GSStyle.StyleType.SimplePolygon; } }
        internal GSTextureParam* TextureParam;

        public override object Clone()
        {
            SimplePolygonStyle3DState copy = (SimplePolygonStyle3DState)base.Clone();
            copy.TextureParam = (GSTextureParam*)Held.TextureParam.Copy((IntPtr)TextureParam);
            return copy;
        }

        public void Dispose() { Held.TextureParam.Free((IntPtr)TextureParam); }
    }

    internal class PipeLineStyle3DState : LineStyle3DState
    {
        internal override GSStyle.StyleType Kind { get { return GSStyle.StyleType.PipeLine; } }
        internal double Radius, Thickness, Angle;
        internal int Slice;
    }

    internal sealed class ElecLineStyle3DState : PipeLineStyle3DState
    {
        internal override GSStyle.StyleType Kind { get { return GSStyle.StyleType.ElecLine; } }
        internal double CurveFactor;
        internal int Segments;
    }

    internal sealed unsafe class ExtendSectionLineStyle3DState : LineStyle3DState
    {
        internal override GSStyle.StyleType Kind { get { return GSStyle.StyleType.ExtendSectionLine; } }
        internal bool IsClosed, NormalSmooth, CornerNormalSmooth;
        internal double CornerAxisOffset, Thickness, CornerSliceAngle;
        internal GSEnumAlign Anchor;
        internal NativePoint3ds* SectionPoints = NativeObjects.Create<NativePoint3ds>(new List<GSPoint3d>());

        internal List<GSPoint3d> Points { get { return NativeObjects.Get<List<GSPoint3d>>(SectionPoints); } }

        public override object Clone()
        {
            ExtendSectionLineStyle3DState copy = (ExtendSectionLineStyle3DState)base.Clone();
            copy.SectionPoints = NativeObjects.Create<NativePoint3ds>(new List<GSPoint3d>(Points));
            return copy;
        }
    }

    internal sealed class EntityStyle3DState : Style3DState
    {
        internal override GSStyle.StyleType Kind { get { return GSStyle.StyleType.Entity; } }
        internal PolygonMode Mode;
    }

    internal unsafe partial struct GSStyle
    {
        /// <summary>The kinds of style that the engine makes.</summary>
        internal enum StyleType
        {
            Style, Line, SimpleLine, SimplePoint, IconPoint, Marker, ModelPoint, GeometryPoint,
            Polygon, SimplePolygon, PipeLine, ElecLine, ExtendSectionLine, Entity
        }

        internal StyleType GetStyleType()
        {
            return NativeObjects.Of<StyleState, GSStyle>(ref this).Kind;
        }

        internal void Destruct()
        {
            fixed (GSStyle* p = &this)
            {
                NativeObjects.Drop(p);
            }
        }
    }

    internal partial struct GSStyle3D { }

    // The in-place constructors of the kinds of style that a caller makes.
    internal unsafe partial struct GSLineStyle3D { internal GSLineStyle3D* Construct() { fixed (GSLineStyle3D* p = &this) { return NativeObjects.Construct(p, new LineStyle3DState()); } } }
    internal partial struct GSSimpleLineStyle3D { }
    internal unsafe partial struct GSSimplePointStyle3D { internal GSSimplePointStyle3D* Construct() { fixed (GSSimplePointStyle3D* p = &this) { return NativeObjects.Construct(p, new SimplePointStyle3DState()); } } }
    internal unsafe partial struct GSModelPointStyle3D { internal GSModelPointStyle3D* Construct() { fixed (GSModelPointStyle3D* p = &this) { return NativeObjects.Construct(p, new ModelPointStyle3DState()); } } }
    internal unsafe partial struct GSGeometryPointStyle3D { internal GSGeometryPointStyle3D* Construct() { fixed (GSGeometryPointStyle3D* p = &this) { return NativeObjects.Construct(p, new GeometryPointStyle3DState()); } } }
    internal unsafe partial struct GSIconPointStyle3D { internal GSIconPointStyle3D* Construct() { fixed (GSIconPointStyle3D* p = &this) { return NativeObjects.Construct(p, new IconPointStyle3DState()); } } }
    internal partial struct GSMarkerStyle3D { }
    internal partial struct GSTextStyle { }
    internal unsafe partial struct GSPolygonStyle3D { internal GSPolygonStyle3D* Construct() { fixed (GSPolygonStyle3D* p = &this) { return NativeObjects.Construct(p, new PolygonStyle3DState()); } } }
    internal partial struct GSSimplePolygonStyle3D { }
    internal partial struct GSPipeLineStyle3D { }
    internal unsafe partial struct GSElecLineStyle3D { internal GSElecLineStyle3D* Construct() { fixed (GSElecLineStyle3D* p = &this) { return NativeObjects.Construct(p, new ElecLineStyle3DState()); } } }
    internal unsafe partial struct GSEntityStyle3D { internal GSEntityStyle3D* Construct() { fixed (GSEntityStyle3D* p = &this) { return NativeObjects.Construct(p, new EntityStyle3DState()); } } }
    internal partial struct GSExtendSectionLineStyle3D { }
    internal enum PolygonMode { }
    internal enum GSEnumAlign { }

    /// <summary>The kinds of style, label and parameters that containers keep copies of.</summary>
    internal sealed unsafe partial class Held
    {
        internal static readonly Held Style = new Held(p => (IntPtr)GSCModule5.GSStyle_Clone((GSStyle*)p), p => { ((GSStyle*)p)->Destruct(); NativeObjects.Free((void*)p); });
        internal static readonly Held ExtrudeStyle = new Held(p => (IntPtr)((GSExtrudeStyle*)p)->Clone(), p => { ((GSExtrudeStyle*)p)->Destruct(); NativeObjects.Free((void*)p); });
        internal static readonly Held TextureParam = new Held(p => (IntPtr)((GSTextureParam*)p)->Clone(), p => { ((GSTextureParam*)p)->Destruct(); NativeObjects.Free((void*)p); });
        internal static readonly Held LabelStyle = new Held(p => (IntPtr)((GSLabelStyle*)p)->Clone(), p => { ((GSLabelStyle*)p)->Destruct(); NativeObjects.Free((void*)p); });
        internal static readonly Held Label = new Held(p =>
        {
            GSLabel* copy = ((GSLabel*)NativeObjects.Allocate((ulong)sizeof(GSLabel)))->Construct();
            copy->Copy((GSLabel*)p);
            return (IntPtr)copy;
        }, p => { ((GSLabel*)p)->Destruct(); NativeObjects.Free((void*)p); });
    }

    internal static unsafe partial class GSCModule5
    {
        internal static GSStyle* GSStyle_Clone(GSStyle* pStyle)
        {
            return NativeObjects.Create<GSStyle>(NativeObjects.Get<StyleState>(pStyle).Clone());
        }
    }

    internal static unsafe partial class GSCModule8
    {
        private static SimpleLineStyle3DState Line(GSSimpleLineStyle3D* p) { return NativeObjects.Get<SimpleLineStyle3DState>(p); }
        internal static float GSSimpleLineStyle3D_GetLineWidth(GSSimpleLineStyle3D* p) { return Line(p).LineWidth; }
        internal static void GSSimpleLineStyle3D_SetLineWidth(GSSimpleLineStyle3D* p, float value) { Line(p).LineWidth = value; }
        internal static GSELineType GSSimpleLineStyle3D_GetLineType(GSSimpleLineStyle3D* p) { return Line(p).LineType; }
        internal static void GSSimpleLineStyle3D_SetLineType(GSSimpleLineStyle3D* p, GSELineType value) { Line(p).LineType = value; }

        internal static GSTextureParam* GSSimplePolygonStyle3D_GetTextureParam(GSSimplePolygonStyle3D* p) { return NativeObjects.Get<SimplePolygonStyle3DState>(p).TextureParam; }
        internal static void GSSimplePolygonStyle3D_SetTextureParam(GSSimplePolygonStyle3D* p, GSTextureParam* value)
        {
            SimplePolygonStyle3DState state = NativeObjects.Get<SimplePolygonStyle3DState>(p);
            state.TextureParam = (GSTextureParam*)Held.TextureParam.Replace((IntPtr)state.TextureParam, value);
        }

        internal static float GSSimplePointStyle3D_GetPointSize(GSSimplePointStyle3D* p) { return NativeObjects.Get<SimplePointStyle3DState>(p).PointSize; }
        internal static void GSSimplePointStyle3D_SetPointSize(GSSimplePointStyle3D* p, float value) { NativeObjects.Get<SimplePointStyle3DState>(p).PointSize = value; }
    }

    /// <summary>
    /// The engine's holder GSC.Module1, here with the functions of the icon and marker point
    /// styles. It derives from the global Module1, so that a file importing namespace GSC still
    /// reaches the global Module1's functions (@new, delete …) under the name Module1.
    /// </summary>
    internal unsafe partial class Module1 : global::Module1
    {
        private static IconPointStyle3DState Icon(GSIconPointStyle3D* p) { return NativeObjects.Get<IconPointStyle3DState>(p); }
        private static MarkerStyle3DState Marker(GSMarkerStyle3D* p) { return NativeObjects.Get<MarkerStyle3DState>(p); }

        internal static GSStyle* zxl(GSStyle* pStyle) { return GSCModule5.GSStyle_Clone(pStyle); }

        internal static float abfe(GSIconPointStyle3D* p) { return Icon(p).IconScale; }
        internal static void abfd(GSIconPointStyle3D* p, float value) { Icon(p).IconScale = value; }
        internal static GSString* abfc(GSIconPointStyle3D* p) { return Icon(p).IconPath; }
        internal static byte abfa(GSIconPointStyle3D* p) { return (byte)(Icon(p).FixedSize ? 1 : 0); }
        internal static void abez(GSIconPointStyle3D* p, byte value) { Icon(p).FixedSize = value != 0; }
        internal static byte abey(GSIconPointStyle3D* p) { return (byte)(Icon(p).IconAvoidance ? 1 : 0); }
        internal static void abex(GSIconPointStyle3D* p, byte value) { Icon(p).IconAvoidance = value != 0; }

        internal static GSTextStyle* abox(GSMarkerStyle3D* p) { return Marker(p).TextStyle; }
        internal static void abov(GSMarkerStyle3D* p, GSTextStyle* value) { Marker(p).TextStyle = value; }
        internal static void abow(GSMarkerStyle3D* p, GSTextStyle* value) { Marker(p).TextStyle = value; }
        internal static byte abou(GSMarkerStyle3D* p) { return (byte)(Marker(p).TextAvoidance ? 1 : 0); }
        internal static void abot(GSMarkerStyle3D* p, byte value) { Marker(p).TextAvoidance = value != 0; }
        internal static byte abos(GSMarkerStyle3D* p) { return (byte)(Marker(p).TextVisible ? 1 : 0); }
        internal static void abor(GSMarkerStyle3D* p, byte value) { Marker(p).TextVisible = value != 0; }
        internal static byte aboq(GSMarkerStyle3D* p) { return (byte)(Marker(p).IconVisible ? 1 : 0); }
        internal static void abop(GSMarkerStyle3D* p, byte value) { Marker(p).IconVisible = value != 0; }
    }

    /// <summary>The C++ runtime's allocation as the label wrappers call it.</summary>
    internal static unsafe class ManagedHelper
    {
        internal static void* @new(ulong size) { return global::Module1.@new(size); }
        internal static void delete(void* p) { global::Module1.delete(p); }
    }
}

internal unsafe partial class Module1
{
    private static Style3DState Style3D(GSStyle3D* p) { return NativeObjects.Get<Style3DState>(p); }
    private static LineStyle3DState LineStyle(GSLineStyle3D* p) { return NativeObjects.Get<LineStyle3DState>(p); }

    /// <summary>Copies the style from into the style to.</summary>
    internal static void abzw(GSStyle* from, GSStyle* to) { NativeObjects.CopyState(to, from); }

    internal static byte acah(GSStyle3D* p) { return (byte)(Style3D(p).DepthTest ? 1 : 0); }
    internal static void zjk(GSStyle3D* p, byte value) { Style3D(p).DepthTest = value != 0; }
    internal static byte acag(GSStyle3D* p) { return (byte)(Style3D(p).Texture ? 1 : 0); }
    internal static void acaf(GSStyle3D* p, byte value) { Style3D(p).Texture = value != 0; }
    internal static byte acae(GSStyle3D* p) { return (byte)(Style3D(p).Light ? 1 : 0); }
    internal static void acad(GSStyle3D* p, byte value) { Style3D(p).Light = value != 0; }
    internal static byte acac(GSStyle3D* p) { return (byte)(Style3D(p).SingleColor ? 1 : 0); }
    internal static void acab(GSStyle3D* p, byte value) { Style3D(p).SingleColor = value != 0; }
    internal static byte acaa(GSStyle3D* p) { return (byte)(Style3D(p).BothFace ? 1 : 0); }
    internal static void abzz(GSStyle3D* p, byte value) { Style3D(p).BothFace = value != 0; }
    internal static byte abzy(GSStyle3D* p) { return (byte)(Style3D(p).Blur ? 1 : 0); }
    internal static void abzx(GSStyle3D* p, byte value) { Style3D(p).Blur = value != 0; }

    internal static byte abon(GSLineStyle3D* p) { return (byte)(LineStyle(p).VertexVisible ? 1 : 0); }
    internal static void abom(GSLineStyle3D* p, byte value) { LineStyle(p).VertexVisible = value != 0; }
    internal static byte abol(GSLineStyle3D* p) { return (byte)(LineStyle(p).ArrowVisible ? 1 : 0); }
    internal static void abok(GSLineStyle3D* p, byte value) { LineStyle(p).ArrowVisible = value != 0; }
}

namespace GSC
{
    /// <summary>An extrude style keeps body and tail styles of its own.</summary>
    internal sealed unsafe class ExtrudeStyleState : ICloneable, IDisposable
    {
        internal GSEExtrudeType Type;
        internal double Value;
        internal bool TailVisible, HeadVisible, BodyVisible;
        internal GSString* Field = GSString.Create("");
        internal GSStyle* BodyStyle, TailStyle;

        public object Clone()
        {
            ExtrudeStyleState copy = (ExtrudeStyleState)MemberwiseClone();
            copy.BodyStyle = (GSStyle*)Held.Style.Copy((IntPtr)BodyStyle);
            copy.TailStyle = (GSStyle*)Held.Style.Copy((IntPtr)TailStyle);
            return copy;
        }

        public void Dispose()
        {
            Held.Style.Free((IntPtr)BodyStyle);
            Held.Style.Free((IntPtr)TailStyle);
        }
    }

    internal unsafe partial struct GSExtrudeStyle
    {
        /// <summary>The in-place constructor: registers a new extrude style's state.</summary>
        internal GSExtrudeStyle* Construct() { fixed (GSExtrudeStyle* p = &this) { return NativeObjects.Construct(p, new ExtrudeStyleState()); } }

        internal GSExtrudeStyle* Clone() { return NativeObjects.Create<GSExtrudeStyle>(NativeObjects.Of<ExtrudeStyleState, GSExtrudeStyle>(ref this).Clone()); }

        internal void Destruct() { fixed (GSExtrudeStyle* p = &this) { NativeObjects.Drop(p); } }
    }

    internal sealed class TextureParamState : ICloneable
    {
        internal float StartU, StartV, USize, VSize, Rotation;
        internal GSTextureParam.GSETextureSizeType USizeType, VSizeType;
        internal bool MipMap, Anisotropy, AsynLoaded;

        public object Clone() { return MemberwiseClone(); }
    }

    internal unsafe partial struct GSTextureParam
    {
        internal enum GSETextureSizeType { }

        /// <summary>The in-place constructor: registers new texture parameters' state.</summary>
        internal GSTextureParam* Construct() { fixed (GSTextureParam* p = &this) { return NativeObjects.Construct(p, new TextureParamState()); } }

        internal GSTextureParam* Clone() { return NativeObjects.Create<GSTextureParam>(NativeObjects.Of<TextureParamState, GSTextureParam>(ref this).Clone()); }

        internal void Destruct() { fixed (GSTextureParam* p = &this) { NativeObjects.Drop(p); } }
    }

    internal sealed unsafe class LabelStyleState : ICloneable
    {
        internal GSLabelStyle.TracktionLineType LineType;
        internal float LineWidth, OutlineWidth, Opaque, MarginX, MarginY, RowGap;
        internal byte Granularity;
        internal GSLabelStyle.BkEffect BackEffect;
        internal double MinDistance, MaxDistance;
        internal bool SizeFixed, TracktionLine;
        internal GSTextStyle* TextStyle;

        public object Clone() { return MemberwiseClone(); }
    }

    internal unsafe partial struct GSLabelStyle
    {
        internal enum TracktionLineType { }
        internal enum BkEffect { }

        private LabelStyleState State { get { return NativeObjects.Of<LabelStyleState, GSLabelStyle>(ref this); } }

        /// <summary>The in-place constructor: registers a new label style's state.</summary>
        internal GSLabelStyle* Construct() { fixed (GSLabelStyle* p = &this) { return NativeObjects.Construct(p, new LabelStyleState()); } }

        internal GSLabelStyle* Clone() { return NativeObjects.Create<GSLabelStyle>(State.Clone()); }
        internal void Destruct() { fixed (GSLabelStyle* p = &this) { NativeObjects.Drop(p); } }

        internal TracktionLineType GetTracktionLineType() { return State.LineType; }
        internal void SetTracktionLineType(TracktionLineType value) { State.LineType = value; }
        internal float GetTracktionLineWidth() { return State.LineWidth; }
        internal void SetTracktionLineWidth(float value) { State.LineWidth = value; }
        internal float GetOutlineWidth() { return State.OutlineWidth; }
        internal void SetOutlineWidth(float value) { State.OutlineWidth = value; }
        internal byte GetBackGranularity() { return State.Granularity; }
        internal void SetBackGranularity(byte value) { State.Granularity = value; }
        internal BkEffect GetBackEffect() { return State.BackEffect; }
        internal void SetBackEffect(BkEffect value) { State.BackEffect = value; }
        internal float GetOpaque() { return State.Opaque; }
        internal void SetOpaque(float value) { State.Opaque = value; }
        internal float GetTextMarginX() { return State.MarginX; }
        internal void SetTextMarginX(float value) { State.MarginX = value; }
        internal float GetTextMarginY() { return State.MarginY; }
        internal void SetTextMarginY(float value) { State.MarginY = value; }
        internal float GetTextRowGap() { return State.RowGap; }
        internal void SetTextRowGap(float value) { State.RowGap = value; }
        internal double GetMinVisibleDistance() { return State.MinDistance; }
        internal void SetMinVisibleDistance(double value) { State.MinDistance = value; }
        internal double GetMaxVisibleDistance() { return State.MaxDistance; }
        internal void SetMaxVisibleDistance(double value) { State.MaxDistance = value; }
        internal byte GetSizeFixed() { return (byte)(State.SizeFixed ? 1 : 0); }
        internal void SetSizeFixed(byte value) { State.SizeFixed = value != 0; }
        internal byte HasTracktionLine() { return (byte)(State.TracktionLine ? 1 : 0); }
        internal void SetTracktionLine(byte value) { State.TracktionLine = value != 0; }
        internal GSTextStyle* GetTextStyle() { return State.TextStyle; }
        internal void SetTextStyle(GSTextStyle* value) { State.TextStyle = value; }
    }

    /// <summary>A label keeps a label style of its own.</summary>
    internal sealed unsafe class LabelState : ICloneable, IDisposable
    {
        internal bool Visible;
        internal GSLabelStyle* Style;

        public object Clone()
        {
            LabelState copy = (LabelState)MemberwiseClone();
            copy.Style = (GSLabelStyle*)Held.LabelStyle.Copy((IntPtr)Style);
            return copy;
        }

        public void Dispose() { Held.LabelStyle.Free((IntPtr)Style); }
    }

    internal unsafe partial struct GSLabel
    {
        private LabelState State { get { return NativeObjects.Of<LabelState, GSLabel>(ref this); } }

        /// <summary>The in-place constructor: registers a new label's state.</summary>
        internal GSLabel* Construct()
        {
            fixed (GSLabel* p = &this)
            {
                return NativeObjects.Construct(p, new LabelState());
            }
        }

        internal void Destruct() { fixed (GSLabel* p = &this) { NativeObjects.Drop(p); } }

        internal void Copy(GSLabel* from) { fixed (GSLabel* p = &this) { NativeObjects.CopyState(p, from); } }

        internal byte IsVisible() { return (byte)(State.Visible ? 1 : 0); }
        internal void SetVisible(byte value) { State.Visible = value != 0; }
        internal GSLabelStyle* GetStyle() { return State.Style; }
        internal void SetStyle(GSLabelStyle* value) { State.Style = (GSLabelStyle*)Held.LabelStyle.Replace((IntPtr)State.Style, value); }
    }

    internal sealed unsafe class MaterialState : ICloneable
    {
        internal GSString* TexturePath = GSString.Create("");
        internal bool TextureChange;

        public object Clone() { return MemberwiseClone(); }
    }

    /// <summary>A mesh's UV move parameters, passed by value; the mesh id is the first field.</summary>
    internal partial struct GSSMeshUVMoveParam
    {
        internal int MeshID;
    }
}

internal unsafe partial class Module1
{
    private static ExtrudeStyleState Extrude(GSExtrudeStyle* p) { return NativeObjects.Get<ExtrudeStyleState>(p); }

    internal static GSEExtrudeType zze(GSExtrudeStyle* p) { return Extrude(p).Type; }
    internal static void zzd(GSExtrudeStyle* p, GSEExtrudeType value) { Extrude(p).Type = value; }
    internal static double zyw(GSExtrudeStyle* p) { return Extrude(p).Value; }
    internal static void zyv(GSExtrudeStyle* p, double value) { Extrude(p).Value = value; }
    internal static byte zzc(GSExtrudeStyle* p) { return (byte)(Extrude(p).TailVisible ? 1 : 0); }
    internal static void zzb(GSExtrudeStyle* p, byte value) { Extrude(p).TailVisible = value != 0; }
    internal static byte zza(GSExtrudeStyle* p) { return (byte)(Extrude(p).HeadVisible ? 1 : 0); }
    internal static void zyz(GSExtrudeStyle* p, byte value) { Extrude(p).HeadVisible = value != 0; }
    internal static byte zyy(GSExtrudeStyle* p) { return (byte)(Extrude(p).BodyVisible ? 1 : 0); }
    internal static void zyx(GSExtrudeStyle* p, byte value) { Extrude(p).BodyVisible = value != 0; }
    internal static GSString* zyu(GSExtrudeStyle* p) { return Extrude(p).Field; }
    internal static GSStyle* zyp(GSExtrudeStyle* p) { return Extrude(p).BodyStyle; }
    internal static void zyn(GSExtrudeStyle* p, GSStyle* value) { Extrude(p).BodyStyle = (GSStyle*)Held.Style.Replace((IntPtr)Extrude(p).BodyStyle, value); }
    internal static void zyo(GSExtrudeStyle* p, GSStyle* value) { zyn(p, value); }
    internal static GSStyle* zys(GSExtrudeStyle* p) { return Extrude(p).TailStyle; }
    internal static void zyq(GSExtrudeStyle* p, GSStyle* value) { Extrude(p).TailStyle = (GSStyle*)Held.Style.Replace((IntPtr)Extrude(p).TailStyle, value); }
    internal static void zyr(GSExtrudeStyle* p, GSStyle* value) { zyq(p, value); }

    private static TextureParamState Texture(GSTextureParam* p) { return NativeObjects.Get<TextureParamState>(p); }

    internal static float acdc(GSTextureParam* p) { return Texture(p).StartU; }
    internal static void acdb(GSTextureParam* p, float value) { Texture(p).StartU = value; }
    internal static float acda(GSTextureParam* p) { return Texture(p).StartV; }
    internal static void accz(GSTextureParam* p, float value) { Texture(p).StartV = value; }
    internal static float acdg(GSTextureParam* p) { return Texture(p).USize; }
    internal static void aaye(GSTextureParam* p, float value) { Texture(p).USize = value; }
    internal static float acdd(GSTextureParam* p) { return Texture(p).VSize; }
    internal static void aayd(GSTextureParam* p, float value) { Texture(p).VSize = value; }
    internal static float acdf(GSTextureParam* p) { return Texture(p).Rotation; }
    internal static void acde(GSTextureParam* p, float value) { Texture(p).Rotation = value; }
    internal static GSTextureParam.GSETextureSizeType acdi(GSTextureParam* p) { return Texture(p).USizeType; }
    internal static void aayb(GSTextureParam* p, GSTextureParam.GSETextureSizeType value) { Texture(p).USizeType = value; }
    internal static GSTextureParam.GSETextureSizeType acdh(GSTextureParam* p) { return Texture(p).VSizeType; }
    internal static void aaya(GSTextureParam* p, GSTextureParam.GSETextureSizeType value) { Texture(p).VSizeType = value; }
    internal static byte acdp(GSTextureParam* p) { return (byte)(Texture(p).MipMap ? 1 : 0); }
    internal static void aayc(GSTextureParam* p, byte value) { Texture(p).MipMap = value != 0; }
    internal static byte acdo(GSTextureParam* p) { return (byte)(Texture(p).Anisotropy ? 1 : 0); }
    internal static void acdn(GSTextureParam* p, byte value) { Texture(p).Anisotropy = value != 0; }
    internal static byte acdm(GSTextureParam* p) { return (byte)(Texture(p).AsynLoaded ? 1 : 0); }
    internal static void acdl(GSTextureParam* p, byte value) { Texture(p).AsynLoaded = value != 0; }
    /// <summary>Copies the parameters from into to.</summary>
    internal static void acdq(GSTextureParam* to, GSTextureParam* from) { NativeObjects.CopyState(to, from); }

    /// <summary>The material's in-place constructors: a new material, or a copy of another.</summary>
    internal static GSMaterial* abpe(GSMaterial* p) { return NativeObjects.Construct(p, new MaterialState()); }
    internal static GSMaterial* abpe(GSMaterial* p, GSMaterial* from) { NativeObjects.CopyState(p, from); return p; }
    internal static void abpf(GSMaterial* p) { NativeObjects.Drop(p); }
    internal static GSString* abpb(GSMaterial* p) { return NativeObjects.Get<MaterialState>(p).TexturePath; }
    internal static byte abpd(GSMaterial* p) { return (byte)(NativeObjects.Get<MaterialState>(p).TextureChange ? 1 : 0); }
    internal static void abpc(GSMaterial* p, byte value) { NativeObjects.Get<MaterialState>(p).TextureChange = value != 0; }

    private static PipeLineStyle3DState Pipe(GSPipeLineStyle3D* p) { return NativeObjects.Get<PipeLineStyle3DState>(p); }
    private static ElecLineStyle3DState Elec(GSElecLineStyle3D* p) { return NativeObjects.Get<ElecLineStyle3DState>(p); }
    private static PolygonStyle3DState Polygon(GSPolygonStyle3D* p) { return NativeObjects.Get<PolygonStyle3DState>(p); }

    internal static double GSPipeLineStyle3D_GetRadius(GSPipeLineStyle3D* p) { return Pipe(p).Radius; }
    internal static void GSPipeLineStyle3D_SetRadius(GSPipeLineStyle3D* p, double value) { Pipe(p).Radius = value; }
    internal static double GSPipeLineStyle3D_GetThickness(GSPipeLineStyle3D* p) { return Pipe(p).Thickness; }
    internal static void GSPipeLineStyle3D_SetThickness(GSPipeLineStyle3D* p, double value) { Pipe(p).Thickness = value; }
    internal static double GSPipeLineStyle3D_GetAngle(GSPipeLineStyle3D* p) { return Pipe(p).Angle; }
    internal static void GSPipeLineStyle3D_SetAngle(GSPipeLineStyle3D* p, double value) { Pipe(p).Angle = value; }
    internal static int GSPipeLineStyle3D_GetSlice(GSPipeLineStyle3D* p) { return Pipe(p).Slice; }
    internal static void GSPipeLineStyle3D_SetSlice(GSPipeLineStyle3D* p, int value) { Pipe(p).Slice = value; }

    internal static double GSElecLineStyle3D_GetCurveFactor(GSElecLineStyle3D* p) { return Elec(p).CurveFactor; }
    internal static void GSElecLineStyle3D_SetCurveFactor(GSElecLineStyle3D* p, double value) { Elec(p).CurveFactor = value; }
    internal static int GSElecLineStyle3D_GetSegments(GSElecLineStyle3D* p) { return Elec(p).Segments; }
    internal static void GSElecLineStyle3D_SetSegments(GSElecLineStyle3D* p, int value) { Elec(p).Segments = value; }

    internal static PolygonMode GSEntityStyle3D_GetPolygonMode(GSEntityStyle3D* p) { return NativeObjects.Get<EntityStyle3DState>(p).Mode; }
    internal static void GSEntityStyle3D_SetPolygonMode(GSEntityStyle3D* p, PolygonMode value) { NativeObjects.Get<EntityStyle3DState>(p).Mode = value; }

    internal static byte GSPolygonStyle3D_GetOutLineVisible(GSPolygonStyle3D* p) { return (byte)(Polygon(p).OutLineVisible ? 1 : 0); }
    internal static void GSPolygonStyle3D_SetOutLineVisible(GSPolygonStyle3D* p, byte value) { Polygon(p).OutLineVisible = value != 0; }
    internal static byte GSPolygonStyle3D_GetFill(GSPolygonStyle3D* p) { return (byte)(Polygon(p).Fill ? 1 : 0); }
    internal static void GSPolygonStyle3D_SetFill(GSPolygonStyle3D* p, byte value) { Polygon(p).Fill = value != 0; }

    private static ExtendSectionLineStyle3DState Section(GSExtendSectionLineStyle3D* p) { return NativeObjects.Get<ExtendSectionLineStyle3DState>(p); }

    internal static byte GSExtendSectionLineStyle3D_GetIsClosed(GSExtendSectionLineStyle3D* p) { return (byte)(Section(p).IsClosed ? 1 : 0); }
    internal static void GSExtendSectionLineStyle3D_SetIsClosed(GSExtendSectionLineStyle3D* p, byte value) { Section(p).IsClosed = value != 0; }
    internal static byte GSExtendSectionLineStyle3D_GetIsNormalSmooth(GSExtendSectionLineStyle3D* p) { return (byte)(Section(p).NormalSmooth ? 1 : 0); }
    internal static void GSExtendSectionLineStyle3D_SetIsNormalSmooth(GSExtendSectionLineStyle3D* p, byte value) { Section(p).NormalSmooth = value != 0; }
    internal static byte GSExtendSectionLineStyle3D_GetIsConerNormalSmooth(GSExtendSectionLineStyle3D* p) { return (byte)(Section(p).CornerNormalSmooth ? 1 : 0); }
    internal static void GSExtendSectionLineStyle3D_SetIsConerNormalSmooth(GSExtendSectionLineStyle3D* p, byte value) { Section(p).CornerNormalSmooth = value != 0; }
    internal static double GSExtendSectionLineStyle3D_GetCornerAxisOffset(GSExtendSectionLineStyle3D* p) { return Section(p).CornerAxisOffset; }
    internal static void GSExtendSectionLineStyle3D_SetCornerAxisOffset(GSExtendSectionLineStyle3D* p, double value) { Section(p).CornerAxisOffset = value; }
    internal static double GSExtendSectionLineStyle3D_GetThickness(GSExtendSectionLineStyle3D* p) { return Section(p).Thickness; }
    internal static void GSExtendSectionLineStyle3D_SetThickness(GSExtendSectionLineStyle3D* p, double value) { Section(p).Thickness = value; }
    internal static double GSExtendSectionLineStyle3D_GetCornerSliceAngle(GSExtendSectionLineStyle3D* p) { return Section(p).CornerSliceAngle; }
    internal static void GSExtendSectionLineStyle3D_SetCornerSliceAngle(GSExtendSectionLineStyle3D* p, double value) { Section(p).CornerSliceAngle = value; }
    internal static void GSExtendSectionLineStyle3D_SetAnchorByAlign(GSExtendSectionLineStyle3D* p, GSEnumAlign value) { Section(p).Anchor = value; }
    internal static NativePoint3ds* GSExtendSectionLineStyle3D_GetSectionPoints(GSExtendSectionLineStyle3D* p) { return Section(p).SectionPoints; }

    /// <summary>The section becomes the geometry's points.</summary>
    internal static void GSExtendSectionLineStyle3D_SetSectionPointsByGeometry(GSExtendSectionLineStyle3D* p, GSGeometry* geometry)
    {
        List<GSPoint3d> points = Section(p).Points;
        points.Clear();
        points.AddRange(NativeObjects.Get<GeometryState>(geometry).Points);
    }

    /// <summary>Turns the section's points about the section's origin.</summary>
    internal static void GSExtendSectionLineStyle3D_RotateSectionPoints(GSExtendSectionLineStyle3D* p, double angleDegree)
    {
        double angle = angleDegree * Math.PI / 180, cos = Math.Cos(angle), sin = Math.Sin(angle);
        List<GSPoint3d> points = Section(p).Points;
        for (int i = 0; i < points.Count; i++)
        {
            GSPoint3d point = points[i];
            points[i] = new GSPoint3d(point.x * cos - point.y * sin, point.x * sin + point.y * cos, point.z);
        }
    }

    /// <summary>The section becomes an ellipse of the given radii, one point per slice.</summary>
    internal static void GSExtendSectionLineStyle3D_CreateSectionPoints(GSExtendSectionLineStyle3D* p, double radiusX, double radiusY, int slices)
    {
        List<GSPoint3d> points = Section(p).Points;
        points.Clear();
        points.AddRange(Enumerable.Range(0, Math.Max(slices, 0)).Select(i => 2 * Math.PI * i / slices)
            .Select(angle => new GSPoint3d(radiusX * Math.Cos(angle), radiusY * Math.Sin(angle), 0)));
    }

    internal static void GSExtendSectionLineStyle3D_CreateSectionPoints(GSExtendSectionLineStyle3D* p, double radius, int slices)
    {
        GSExtendSectionLineStyle3D_CreateSectionPoints(p, radius, radius, slices);
    }
}

namespace GSC
{
    internal sealed unsafe class ArrowStyleState : ICloneable
    {
        internal GSArrowStyle.Shape Shape;
        internal float BodyLen, BodyWidth, HeadLen, HeadWidth, ArrowGap, OutlineWidth, Speed, MinDistance, MaxDistance;
        internal GSELineType OutlineType;
        internal bool Playing, DepthTest, PixelLen, NegtiveDir, OutlineVisible, AlongCenter;
        internal int TimerInterval;
        internal GSString* DirField = GSString.Create("");

        public object Clone() { return MemberwiseClone(); }
    }

    internal unsafe partial struct GSArrowStyle
    {
        internal enum Shape { }

        /// <summary>The in-place constructor: registers a new arrow style's state.</summary>
        internal GSArrowStyle* Construct() { fixed (GSArrowStyle* p = &this) { return NativeObjects.Construct(p, new ArrowStyleState()); } }

        internal void Destruct() { fixed (GSArrowStyle* p = &this) { NativeObjects.Drop(p); } }
    }

    internal sealed unsafe class PipeJointParamState
    {
        internal bool DiffRadius;
        internal float Extent, JointRadius;
        internal GSString* Field = GSString.Create("");
    }

    internal unsafe partial struct GSPipeJointParam
    {
        /// <summary>The in-place constructor: registers new joint parameters' state.</summary>
        internal GSPipeJointParam* Construct() { fixed (GSPipeJointParam* p = &this) { return NativeObjects.Construct(p, new PipeJointParamState()); } }

        internal void Destruct() { fixed (GSPipeJointParam* p = &this) { NativeObjects.Drop(p); } }
    }
}

internal unsafe partial class Module1
{
    private static ArrowStyleState Arrow(GSArrowStyle* p) { return NativeObjects.Get<ArrowStyleState>(p); }
    private static PipeJointParamState Joint(GSPipeJointParam* p) { return NativeObjects.Get<PipeJointParamState>(p); }

    internal static GSArrowStyle.Shape ztm(GSArrowStyle* p) { return Arrow(p).Shape; }
    internal static void ztl(GSArrowStyle* p, GSArrowStyle.Shape value) { Arrow(p).Shape = value; }
    internal static float ztk(GSArrowStyle* p) { return Arrow(p).BodyLen; }
    internal static void ztj(GSArrowStyle* p, float value) { Arrow(p).BodyLen = value; }
    internal static float zti(GSArrowStyle* p) { return Arrow(p).BodyWidth; }
    internal static void zth(GSArrowStyle* p, float value) { Arrow(p).BodyWidth = value; }
    internal static float ztg(GSArrowStyle* p) { return Arrow(p).HeadLen; }
    internal static void ztf(GSArrowStyle* p, float value) { Arrow(p).HeadLen = value; }
    internal static float zte(GSArrowStyle* p) { return Arrow(p).HeadWidth; }
    internal static void ztd(GSArrowStyle* p, float value) { Arrow(p).HeadWidth = value; }
    internal static float ztc(GSArrowStyle* p) { return Arrow(p).ArrowGap; }
    internal static void ztb(GSArrowStyle* p, float value) { Arrow(p).ArrowGap = value; }
    internal static uint ztn(GSArrowStyle* p) { return Arrow(p).Playing ? 1u : 0u; }
    internal static void zsd(GSArrowStyle* p) { Arrow(p).Playing = true; }
    internal static void zsc(GSArrowStyle* p) { Arrow(p).Playing = false; }
    internal static float zsg(GSArrowStyle* p) { return Arrow(p).OutlineWidth; }
    internal static void zsf(GSArrowStyle* p, float value) { Arrow(p).OutlineWidth = value; }
    internal static GSELineType zsi(GSArrowStyle* p) { return Arrow(p).OutlineType; }
    internal static void zsh(GSArrowStyle* p, GSELineType value) { Arrow(p).OutlineType = value; }
    internal static uint zsu(GSArrowStyle* p) { return Arrow(p).DepthTest ? 1u : 0u; }
    internal static void zst(GSArrowStyle* p, byte value) { Arrow(p).DepthTest = value != 0; }
    internal static uint zss(GSArrowStyle* p) { return Arrow(p).PixelLen ? 1u : 0u; }
    internal static void zsr(GSArrowStyle* p, byte value) { Arrow(p).PixelLen = value != 0; }
    internal static uint zsq(GSArrowStyle* p) { return Arrow(p).NegtiveDir ? 1u : 0u; }
    internal static void zsp(GSArrowStyle* p, byte value) { Arrow(p).NegtiveDir = value != 0; }
    internal static uint zso(GSArrowStyle* p) { return Arrow(p).OutlineVisible ? 1u : 0u; }
    internal static void zsn(GSArrowStyle* p, byte value) { Arrow(p).OutlineVisible = value != 0; }
    internal static uint zsm(GSArrowStyle* p) { return Arrow(p).AlongCenter ? 1u : 0u; }
    internal static void zsl(GSArrowStyle* p, byte value) { Arrow(p).AlongCenter = value != 0; }
    internal static GSString* zsk(GSArrowStyle* p) { return Arrow(p).DirField; }
    internal static int zse(GSArrowStyle* p) { return Arrow(p).TimerInterval; }
    internal static void zsb(GSArrowStyle* p, int value) { Arrow(p).TimerInterval = value; }
    internal static float zta(GSArrowStyle* p) { return Arrow(p).Speed; }
    internal static void zsz(GSArrowStyle* p, float value) { Arrow(p).Speed = value; }
    internal static float zsy(GSArrowStyle* p) { return Arrow(p).MinDistance; }
    internal static void zsx(GSArrowStyle* p, float value) { Arrow(p).MinDistance = value; }
    internal static float zsw(GSArrowStyle* p) { return Arrow(p).MaxDistance; }
    internal static void zsv(GSArrowStyle* p, float value) { Arrow(p).MaxDistance = value; }
    /// <summary>Copies the arrow style from into to.</summary>
    internal static void ztu(GSArrowStyle* to, GSArrowStyle* from) { NativeObjects.CopyState(to, from); }

    internal static uint abwl(GSPipeJointParam* p) { return Joint(p).DiffRadius ? 1u : 0u; }
    internal static void abwk(GSPipeJointParam* p, byte value) { Joint(p).DiffRadius = value != 0; }
    internal static float abwj(GSPipeJointParam* p) { return Joint(p).Extent; }
    internal static void abwi(GSPipeJointParam* p, float value) { Joint(p).Extent = value; }
    internal static float abwh(GSPipeJointParam* p) { return Joint(p).JointRadius; }
    internal static void abwg(GSPipeJointParam* p, float value) { Joint(p).JointRadius = value; }
    internal static GSString* abwc(GSPipeJointParam* p) { return Joint(p).Field; }
}

// Stand-in for the native engine: styles, text and label styles, labels, extrude styles, texture
// parameters, materials and the engine's strings. Setters store, getters return what was stored or
// the starting value; clones and copies copy the state. Nothing is drawn.
using System;
using GSC;

namespace GSC
{
    internal enum GSELineType { }
    internal enum GSEExtrudeType { }

    /// <summary>An engine string: its state is the text with its UTF-8 buffer.</summary>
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

    internal unsafe partial struct GSStyle
    {
        /// <summary>The kinds of style that the engine makes.</summary>
        internal enum StyleType { Style, Line, SimpleLine, SimplePoint, IconPoint, Marker, ModelPoint, GeometryPoint }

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
    internal partial struct GSLineStyle3D { }
    internal partial struct GSSimpleLineStyle3D { }
    internal partial struct GSSimplePointStyle3D { }
    internal partial struct GSModelPointStyle3D { }
    internal partial struct GSGeometryPointStyle3D { }
    internal partial struct GSIconPointStyle3D { }
    internal partial struct GSMarkerStyle3D { }
    internal partial struct GSTextStyle { }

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
    internal sealed unsafe class ExtrudeStyleState : ICloneable
    {
        internal GSEExtrudeType Type;
        internal double Value;
        internal bool TailVisible, HeadVisible, BodyVisible;
        internal GSString* Field = GSString.Create("");
        internal GSStyle* BodyStyle, TailStyle;

        public object Clone() { return MemberwiseClone(); }
    }

    internal unsafe partial struct GSExtrudeStyle
    {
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

    internal sealed unsafe class LabelState : ICloneable
    {
        internal bool Visible;
        internal GSLabelStyle* Style;

        public object Clone() { return MemberwiseClone(); }
    }

    internal unsafe partial struct GSLabel
    {
        private LabelState State { get { return NativeObjects.Of<LabelState, GSLabel>(ref this); } }

        /// <summary>The in-place constructor: registers a new label's state.</summary>
        internal GSLabel* Construct()
        {
            fixed (GSLabel* p = &this)
            {
                NativeObjects.Register(p, new LabelState());
                return p;
            }
        }

        internal void Destruct() { fixed (GSLabel* p = &this) { NativeObjects.Drop(p); } }

        internal void Copy(GSLabel* from) { fixed (GSLabel* p = &this) { NativeObjects.CopyState(p, from); } }

        internal byte IsVisible() { return (byte)(State.Visible ? 1 : 0); }
        internal void SetVisible(byte value) { State.Visible = value != 0; }
        internal GSLabelStyle* GetStyle() { return State.Style; }
        internal void SetStyle(GSLabelStyle* value) { State.Style = value; }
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
    internal static void zyn(GSExtrudeStyle* p, GSStyle* value) { Extrude(p).BodyStyle = value; }
    internal static void zyo(GSExtrudeStyle* p, GSStyle* value) { Extrude(p).BodyStyle = value; }
    internal static GSStyle* zys(GSExtrudeStyle* p) { return Extrude(p).TailStyle; }
    internal static void zyq(GSExtrudeStyle* p, GSStyle* value) { Extrude(p).TailStyle = value; }
    internal static void zyr(GSExtrudeStyle* p, GSStyle* value) { Extrude(p).TailStyle = value; }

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
    internal static GSMaterial* abpe(GSMaterial* p) { NativeObjects.Register(p, new MaterialState()); return p; }
    internal static GSMaterial* abpe(GSMaterial* p, GSMaterial* from) { NativeObjects.CopyState(p, from); return p; }
    internal static void abpf(GSMaterial* p) { NativeObjects.Drop(p); }
    internal static GSString* abpb(GSMaterial* p) { return NativeObjects.Get<MaterialState>(p).TexturePath; }
    internal static byte abpd(GSMaterial* p) { return (byte)(NativeObjects.Get<MaterialState>(p).TextureChange ? 1 : 0); }
    internal static void abpc(GSMaterial* p, byte value) { NativeObjects.Get<MaterialState>(p).TextureChange = value != 0; }
}

// Stand-in for the native engine: animation objects (scene, layer, feature, camera, sun, terrain,
// audio and object groups), break points, object time lines with their key frames, and the
// animation effects (ZalveTia.NativeMethods and the GSC.GSAniEffect*M holders). Groups and time
// lines keep real lists; an object added to a group is the group's, and goes with it. Nothing is
// played or drawn.
using System;
using System.Collections.Generic;
using GSC;

namespace GSC
{
    internal enum GSEAniObjectType { Scene, Layer, Feature, Camera, Sun, Terrain, Audio, ObjGroup }

    internal enum GSEAniEffectType
    {
        Visibility, Move, Rot, Scale, TimeChange, StyleChange, ExtrudeStyleChange, LabelChange, Route,
        ValueChange, LineGrow, ClipGrow, OpaqueChange, TerrainExtrude, CameraStateChange, Play, AudioVolumeChange
    }

    internal partial struct GSAniObject { }
    internal partial struct GSAniScene { internal unsafe GSAniScene* Construct() { return AniObjectState.Construct(ref this, GSEAniObjectType.Scene); } }
    internal partial struct GSAniLayer { internal unsafe GSAniLayer* Construct() { return AniObjectState.Construct(ref this, GSEAniObjectType.Layer); } }
    internal partial struct GSAniFeature { internal unsafe GSAniFeature* Construct() { return AniObjectState.Construct(ref this, GSEAniObjectType.Feature); } }
    internal partial struct GSAniCamera { internal unsafe GSAniCamera* Construct() { return AniObjectState.Construct(ref this, GSEAniObjectType.Camera); } }
    internal partial struct GSAniSun { internal unsafe GSAniSun* Construct() { return AniObjectState.Construct(ref this, GSEAniObjectType.Sun); } }
    internal partial struct GSAniTerrain { internal unsafe GSAniTerrain* Construct() { return AniObjectState.Construct(ref this, GSEAniObjectType.Terrain); } }
    internal partial struct GSAniAudio { internal unsafe GSAniAudio* Construct() { return AniObjectState.Construct(ref this, GSEAniObjectType.Audio); } }
    internal partial struct GSAniObjGroup { internal unsafe GSAniObjGroup* Construct() { return AniObjectState.Construct(ref this, GSEAniObjectType.ObjGroup); } }

    /// <summary>
    /// An animation object: what it animates (a layer, a counted feature or a terrain), an audio
    /// object's path, a group's objects.
    /// </summary>
    internal sealed unsafe class AniObjectState
    {
        internal readonly GSEAniObjectType Type;
        internal IntPtr Target;
        internal readonly EngineText AudioPath = new EngineText();
        internal readonly List<IntPtr> Objects = new List<IntPtr>();

        internal AniObjectState(GSEAniObjectType type)
        {
            Type = type;
        }

        internal static T* Construct<T>(ref T self, GSEAniObjectType type) where T : unmanaged
        {
            fixed (T* p = &self)
            {
                return NativeObjects.Construct(p, new AniObjectState(type));
            }
        }

        internal static AniObjectState Of(void* p)
        {
            return NativeObjects.Get<AniObjectState>(p);
        }

        /// <summary>Holds the given feature, giving back the one held before.</summary>
        internal static void HoldFeature(ref IntPtr held, GSFeature* feature)
        {
            if (feature != null)
            {
                feature->AddRef();
            }
            if (held != IntPtr.Zero)
            {
                ((GSFeature*)held)->Release();
            }
            held = (IntPtr)feature;
        }

        /// <summary>Takes the values of an object of the same type; a group takes copies of its objects.</summary>
        internal void Assign(AniObjectState from)
        {
            if (from.Type != Type)
            {
                return;
            }
            if (Type == GSEAniObjectType.Feature)
            {
                HoldFeature(ref Target, (GSFeature*)from.Target);
            }
            else
            {
                Target = from.Target;
            }
            AudioPath.Text = from.AudioPath.Text;
            RemoveAll();
            foreach (IntPtr child in from.Objects)
            {
                Objects.Add(Held.AniObject.Copy(child));
            }
        }

        internal void RemoveAll()
        {
            Objects.ForEach(Held.AniObject.Free);
            Objects.Clear();
        }

        internal byte RemoveAt(int index)
        {
            if (index < 0 || index >= Objects.Count)
            {
                return 0;
            }
            Held.AniObject.Free(Objects[index]);
            Objects.RemoveAt(index);
            return 1;
        }

        internal GSAniObject* At(int index)
        {
            return (GSAniObject*)global::Module1.ItemAt(Objects, index);
        }
    }

    /// <summary>The kind of animation object that containers keep copies of.</summary>
    internal sealed unsafe partial class Held
    {
        internal static readonly Held AniObject = new Held(p => (IntPtr)ZalveTia.NativeMethods.gsAniObjectCopyNew((GSAniObject*)p), p =>
        {
            ZalveTia.NativeMethods.gsAniObjectDestroy((GSAniObject*)p);
            NativeObjects.Free((void*)p);
        });
    }

    internal sealed class AniBreakPointState
    {
        internal int Frame;
        internal float Duration;
    }

    internal sealed class AniKeyFrameState
    {
    }

    /// <summary>A time line: the object it animates (a copy of its own of the one it is given), its key frames (its own).</summary>
    internal sealed class AniObjTimeLineState
    {
        internal IntPtr AniObject;
        internal byte Active;
        internal readonly List<IntPtr> KeyFrames = new List<IntPtr>();

        internal unsafe byte RemoveKeyFrameAt(int index)
        {
            if (index < 0 || index >= KeyFrames.Count)
            {
                return 0;
            }
            NativeObjects.Destroy((void*)KeyFrames[index]);
            KeyFrames.RemoveAt(index);
            return 1;
        }
    }

    internal unsafe partial struct GSAniBreakPoint
    {
        internal GSAniBreakPoint* Construct()
        {
            fixed (GSAniBreakPoint* p = &this)
            {
                return NativeObjects.Construct(p, new AniBreakPointState());
            }
        }

        internal void Destruct() { fixed (GSAniBreakPoint* p = &this) { NativeObjects.Drop(p); } }
    }

    internal unsafe partial struct GSAniObjTimeLine
    {
        internal GSAniObjTimeLine* Construct()
        {
            fixed (GSAniObjTimeLine* p = &this)
            {
                return NativeObjects.Construct(p, new AniObjTimeLineState());
            }
        }

        /// <summary>Destroys the key frames and the animated object with the time line.</summary>
        internal void Destruct()
        {
            fixed (GSAniObjTimeLine* p = &this)
            {
                AniObjTimeLineState state = NativeObjects.Get<AniObjTimeLineState>(p);
                while (state.RemoveKeyFrameAt(0) != 0)
                {
                }
                Held.AniObject.Free(state.AniObject);
                NativeObjects.Drop(p);
            }
        }
    }

    /// <summary>A camera state: what it holds is the engine's own; copies copy it.</summary>
    internal sealed class CameraStateValues : ICloneable
    {
        public object Clone() { return new CameraStateValues(); }
    }

    internal unsafe partial struct GSCameraState
    {
        internal GSCameraState* Construct()
        {
            fixed (GSCameraState* p = &this)
            {
                return NativeObjects.Construct(p, new CameraStateValues());
            }
        }
    }

    internal static unsafe class GSCameraStateM
    {
        /// <summary>Copies the camera state at from into the one at to.</summary>
        internal static void zkp(GSCameraState* to, GSCameraState* from) { NativeObjects.CopyState(to, from); }
    }
}

namespace GSC
{
    internal partial struct GSAniEffect { }
    internal partial struct GSAniEffectVisibility { internal unsafe GSAniEffectVisibility* Construct() { return AniEffectState.Construct(ref this, GSEAniEffectType.Visibility); } }
    internal partial struct GSAniEffectMove { internal unsafe GSAniEffectMove* Construct() { return AniEffectState.Construct(ref this, GSEAniEffectType.Move); } }
    internal partial struct GSAniEffectRot { internal unsafe GSAniEffectRot* Construct() { return AniEffectState.Construct(ref this, GSEAniEffectType.Rot); } }
    internal partial struct GSAniEffectScale { internal unsafe GSAniEffectScale* Construct() { return AniEffectState.Construct(ref this, GSEAniEffectType.Scale); } }
    internal partial struct GSAniEffectTimeChange { internal unsafe GSAniEffectTimeChange* Construct() { return AniEffectState.Construct(ref this, GSEAniEffectType.TimeChange); } }
    internal partial struct GSAniEffectStyleChange { internal unsafe GSAniEffectStyleChange* Construct() { return AniEffectState.Construct(ref this, GSEAniEffectType.StyleChange); } }
    internal partial struct GSAniEffectExtrudeStyleChange { internal unsafe GSAniEffectExtrudeStyleChange* Construct() { return AniEffectState.Construct(ref this, GSEAniEffectType.ExtrudeStyleChange); } }
    internal partial struct GSAniEffectLabelChange { internal unsafe GSAniEffectLabelChange* Construct() { return AniEffectState.Construct(ref this, GSEAniEffectType.LabelChange); } }
    internal partial struct GSAniEffectRoute { internal unsafe GSAniEffectRoute* Construct() { return AniEffectState.Construct(ref this, GSEAniEffectType.Route); } }
    internal partial struct GSAniEffectValueChange { internal unsafe GSAniEffectValueChange* Construct() { return AniEffectState.Construct(ref this, GSEAniEffectType.ValueChange); } }
    internal partial struct GSAniEffectLineGrow { internal unsafe GSAniEffectLineGrow* Construct() { return AniEffectState.Construct(ref this, GSEAniEffectType.LineGrow); } }
    internal partial struct GSAniEffectClipGrow { internal unsafe GSAniEffectClipGrow* Construct() { return AniEffectState.Construct(ref this, GSEAniEffectType.ClipGrow); } }
    internal partial struct GSAniEffectOpaqueChange { internal unsafe GSAniEffectOpaqueChange* Construct() { return AniEffectState.Construct(ref this, GSEAniEffectType.OpaqueChange); } }
    internal partial struct GSAniEffectTerrainExtrude { internal unsafe GSAniEffectTerrainExtrude* Construct() { return AniEffectState.Construct(ref this, GSEAniEffectType.TerrainExtrude); } }
    internal partial struct GSAniEffectCameraStateChange { internal unsafe GSAniEffectCameraStateChange* Construct() { return AniEffectState.Construct(ref this, GSEAniEffectType.CameraStateChange); } }
    internal partial struct GSAniEffectPlay { internal unsafe GSAniEffectPlay* Construct() { return AniEffectState.Construct(ref this, GSEAniEffectType.Play); } }
    internal partial struct GSAniEffectAudioVolumeChange { internal unsafe GSAniEffectAudioVolumeChange* Construct() { return AniEffectState.Construct(ref this, GSEAniEffectType.AudioVolumeChange); } }

    /// <summary>
    /// An animation effect. Each kind adds its own values; Assign takes those of the kinds that
    /// the source shares with it, as copying one effect into another does.
    /// </summary>
    internal class AniEffectState
    {
        internal readonly GSEAniEffectType Type;
        internal readonly EngineText Name = new EngineText();
        internal byte Smooth;
        internal float RepeatCount;
        internal int FrameCount;

        internal AniEffectState(GSEAniEffectType type)
        {
            Type = type;
        }

        internal static unsafe T* Construct<T>(ref T self, GSEAniEffectType type) where T : unmanaged
        {
            fixed (T* p = &self)
            {
                return NativeObjects.Construct(p, New(type));
            }
        }

        /// <summary>The state of a new effect of the given kind.</summary>
        internal static AniEffectState New(GSEAniEffectType type)
        {
            switch (type)
            {
                case GSEAniEffectType.Visibility:
                case GSEAniEffectType.TimeChange:
                    return new AniEffectFlagState(type);
                case GSEAniEffectType.StyleChange:
                case GSEAniEffectType.ExtrudeStyleChange:
                case GSEAniEffectType.LabelChange:
                case GSEAniEffectType.Route:
                    return new AniEffectTargetState(type);
                case GSEAniEffectType.ValueChange:
                case GSEAniEffectType.OpaqueChange:
                case GSEAniEffectType.TerrainExtrude:
                case GSEAniEffectType.Play:
                case GSEAniEffectType.AudioVolumeChange:
                    return new AniEffectValueState(type);
                case GSEAniEffectType.LineGrow:
                    return new AniEffectLineGrowState();
                case GSEAniEffectType.ClipGrow:
                    return new AniEffectClipGrowState();
                case GSEAniEffectType.CameraStateChange:
                    return new AniEffectCameraState();
                default:
                    return new AniEffectState(type);
            }
        }

        internal virtual void Assign(AniEffectState from)
        {
            Smooth = from.Smooth;
            RepeatCount = from.RepeatCount;
            FrameCount = from.FrameCount;
        }

        /// <summary>Gives back what the effect holds.</summary>
        internal virtual void Release()
        {
        }
    }

    /// <summary>The visibility and time-change effects: one flag.</summary>
    internal sealed class AniEffectFlagState : AniEffectState
    {
        internal byte Flag;

        internal AniEffectFlagState(GSEAniEffectType type) : base(type) { }

        internal override void Assign(AniEffectState from)
        {
            base.Assign(from);
            if (from.Type == Type)
            {
                Flag = ((AniEffectFlagState)from).Flag;
            }
        }
    }

    /// <summary>The style, extrude-style, label and route effects: the start (or only) and end
    /// objects, copies of their own of those they are given.</summary>
    internal sealed unsafe class AniEffectTargetState : AniEffectState
    {
        internal IntPtr Start, End;

        internal AniEffectTargetState(GSEAniEffectType type) : base(type) { }

        private Held Kind
        {
            get
            {
                switch (Type)
                {
                    case GSEAniEffectType.StyleChange: return Held.Style;
                    case GSEAniEffectType.ExtrudeStyleChange: return Held.ExtrudeStyle;
                    case GSEAniEffectType.LabelChange: return Held.Label;
                    default: return Held.Route;
                }
            }
        }

        internal void SetStart(void* value) { Start = Kind.Replace(Start, value); }

        internal void SetEnd(void* value) { End = Kind.Replace(End, value); }

        internal override void Assign(AniEffectState from)
        {
            base.Assign(from);
            if (from.Type == Type)
            {
                SetStart((void*)((AniEffectTargetState)from).Start);
                SetEnd((void*)((AniEffectTargetState)from).End);
            }
        }

        internal override void Release()
        {
            SetStart(null);
            SetEnd(null);
        }
    }

    /// <summary>The effects that change a value from a start to an end value.</summary>
    internal class AniEffectValueState : AniEffectState
    {
        internal double StartValue, EndValue;

        internal AniEffectValueState(GSEAniEffectType type) : base(type) { }

        internal override void Assign(AniEffectState from)
        {
            base.Assign(from);
            AniEffectValueState value = from as AniEffectValueState;
            if (value != null)
            {
                StartValue = value.StartValue;
                EndValue = value.EndValue;
            }
        }
    }

    /// <summary>A line grow holds a reference on the feature at the line's end.</summary>
    internal sealed unsafe class AniEffectLineGrowState : AniEffectValueState
    {
        internal IntPtr Actor;
        internal byte GrowByLen, ActorDirAlongLine;

        internal AniEffectLineGrowState() : base(GSEAniEffectType.LineGrow) { }

        internal override void Assign(AniEffectState from)
        {
            base.Assign(from);
            AniEffectLineGrowState grow = from as AniEffectLineGrowState;
            if (grow != null)
            {
                AniObjectState.HoldFeature(ref Actor, (GSFeature*)grow.Actor);
                GrowByLen = grow.GrowByLen;
                ActorDirAlongLine = grow.ActorDirAlongLine;
            }
        }

        internal override void Release()
        {
            AniObjectState.HoldFeature(ref Actor, null);
        }
    }

    internal sealed class AniEffectClipGrowState : AniEffectValueState
    {
        internal float ClipAngle;

        internal AniEffectClipGrowState() : base(GSEAniEffectType.ClipGrow) { }

        internal override void Assign(AniEffectState from)
        {
            base.Assign(from);
            AniEffectClipGrowState clip = from as AniEffectClipGrowState;
            if (clip != null)
            {
                ClipAngle = clip.ClipAngle;
            }
        }
    }

    /// <summary>A camera-state change owns its start and end camera states.</summary>
    internal sealed unsafe class AniEffectCameraState : AniEffectState
    {
        internal readonly GSCameraState* Start = NewCameraState();
        internal readonly GSCameraState* End = NewCameraState();
        internal float ZoomOutTime;

        internal AniEffectCameraState() : base(GSEAniEffectType.CameraStateChange) { }

        private static GSCameraState* NewCameraState()
        {
            return ((GSCameraState*)NativeObjects.Allocate((ulong)sizeof(GSCameraState)))->Construct();
        }

        internal override void Assign(AniEffectState from)
        {
            base.Assign(from);
            AniEffectCameraState camera = from as AniEffectCameraState;
            if (camera != null)
            {
                GSCameraStateM.zkp(Start, camera.Start);
                GSCameraStateM.zkp(End, camera.End);
                ZoomOutTime = camera.ZoomOutTime;
            }
        }

        internal override void Release()
        {
            _GSCameraState.Delete(Start);
            _GSCameraState.Delete(End);
        }
    }

    /// <summary>The functions common to every animation effect.</summary>
    internal static unsafe class GSAniEffectM
    {
        internal static AniEffectState Of(void* p) { return NativeObjects.Get<AniEffectState>(p); }

        internal static GSEAniEffectType GetEffectType(GSAniEffect* p) { return Of(p).Type; }

        /// <summary>A new effect of the same kind with a copy of the values.</summary>
        internal static GSAniEffect* CopyNew(GSAniEffect* p)
        {
            AniEffectState copy = AniEffectState.New(Of(p).Type);
            copy.Assign(Of(p));
            return NativeObjects.Create<GSAniEffect>(copy);
        }

        /// <summary>Destroys an effect in place, giving back what it holds.</summary>
        internal static void Destruct(GSAniEffect* p)
        {
            Of(p).Release();
            NativeObjects.Drop(p);
        }

        internal static sbyte* znh(GSAniEffect* p) { return Of(p).Name.Buffer; }
        internal static byte znn(GSAniEffect* p) { return Of(p).Smooth; }
        internal static void znm(GSAniEffect* p, byte value) { Of(p).Smooth = value; }
        internal static float znl(GSAniEffect* p) { return Of(p).RepeatCount; }
        internal static void znk(GSAniEffect* p, float value) { Of(p).RepeatCount = value; }
        internal static int znj(GSAniEffect* p) { return Of(p).FrameCount; }
        internal static void zni(GSAniEffect* p, int value) { Of(p).FrameCount = value; }

        /// <summary>Copies the effect at from into the effect at to.</summary>
        internal static void zno(GSAniEffect* from, GSAniEffect* to) { Of(to).Assign(Of(from)); }
    }

    internal static unsafe class GSAniEffectVisibilityM
    {
        internal static byte zne(GSAniEffectVisibility* p) { return ((AniEffectFlagState)GSAniEffectM.Of(p)).Flag; }
        internal static void znd(GSAniEffectVisibility* p, byte value) { ((AniEffectFlagState)GSAniEffectM.Of(p)).Flag = value; }
    }

    internal static unsafe class GSAniEffectTimeChangeM
    {
        internal static byte zmm(GSAniEffectTimeChange* p) { return ((AniEffectFlagState)GSAniEffectM.Of(p)).Flag; }
        internal static void zml(GSAniEffectTimeChange* p, byte value) { ((AniEffectFlagState)GSAniEffectM.Of(p)).Flag = value; }
    }

    internal static unsafe class GSAniEffectStyleChangeM
    {
        private static AniEffectTargetState Of(void* p) { return (AniEffectTargetState)GSAniEffectM.Of(p); }
        internal static GSStyle* zly(GSAniEffectStyleChange* p) { return (GSStyle*)Of(p).Start; }
        internal static void zlx(GSAniEffectStyleChange* p, GSStyle* value) { Of(p).SetStart(value); }
        internal static GSStyle* zlw(GSAniEffectStyleChange* p) { return (GSStyle*)Of(p).End; }
        internal static void zlv(GSAniEffectStyleChange* p, GSStyle* value) { Of(p).SetEnd(value); }
    }

    internal static unsafe class GSAniEffectExtrudeStyleChangeM
    {
        private static AniEffectTargetState Of(void* p) { return (AniEffectTargetState)GSAniEffectM.Of(p); }
        internal static GSExtrudeStyle* zlt(GSAniEffectExtrudeStyleChange* p) { return (GSExtrudeStyle*)Of(p).Start; }
        internal static void zls(GSAniEffectExtrudeStyleChange* p, GSExtrudeStyle* value) { Of(p).SetStart(value); }
        internal static GSExtrudeStyle* zlr(GSAniEffectExtrudeStyleChange* p) { return (GSExtrudeStyle*)Of(p).End; }
        internal static void zlq(GSAniEffectExtrudeStyleChange* p, GSExtrudeStyle* value) { Of(p).SetEnd(value); }
    }

    internal static unsafe class GSAniEffectLabelChangeM
    {
        internal static GSLabel* zlo(GSAniEffectLabelChange* p) { return (GSLabel*)((AniEffectTargetState)GSAniEffectM.Of(p)).Start; }
        internal static void zln(GSAniEffectLabelChange* p, GSLabel* value) { ((AniEffectTargetState)GSAniEffectM.Of(p)).SetStart(value); }
    }

    internal static unsafe class GSAniEffectRouteM
    {
        internal static GSRoute* zll(GSAniEffectRoute* p) { return (GSRoute*)((AniEffectTargetState)GSAniEffectM.Of(p)).Start; }
        internal static void zlk(GSAniEffectRoute* p, GSRoute* value) { ((AniEffectTargetState)GSAniEffectM.Of(p)).SetStart(value); }
    }

    internal static unsafe class GSAniEffectValueChangeM
    {
        private static AniEffectValueState Of(void* p) { return (AniEffectValueState)GSAniEffectM.Of(p); }
        internal static double zli(GSAniEffectValueChange* p) { return Of(p).StartValue; }
        internal static void zlh(GSAniEffectValueChange* p, double value) { Of(p).StartValue = value; }
        internal static double zlg(GSAniEffectValueChange* p) { return Of(p).EndValue; }
        internal static void zlf(GSAniEffectValueChange* p, double value) { Of(p).EndValue = value; }
    }

    internal static unsafe class GSAniEffectLineGrowM
    {
        private static AniEffectLineGrowState Of(void* p) { return (AniEffectLineGrowState)GSAniEffectM.Of(p); }
        internal static GSFeature* zld(GSAniEffectLineGrow* p) { return (GSFeature*)Of(p).Actor; }
        internal static void zlc(GSAniEffectLineGrow* p, GSFeature* value) { AniObjectState.HoldFeature(ref Of(p).Actor, value); }
        internal static byte zkz(GSAniEffectLineGrow* p) { return Of(p).GrowByLen; }
        internal static void zky(GSAniEffectLineGrow* p, byte value) { Of(p).GrowByLen = value; }
        internal static byte zkx(GSAniEffectLineGrow* p) { return Of(p).ActorDirAlongLine; }
        internal static void zkw(GSAniEffectLineGrow* p, byte value) { Of(p).ActorDirAlongLine = value; }
    }

    internal static unsafe class GSAniEffectClipGrowM
    {
        internal static float zku(GSAniEffectClipGrow* p) { return ((AniEffectClipGrowState)GSAniEffectM.Of(p)).ClipAngle; }
        internal static void zkt(GSAniEffectClipGrow* p, float value) { ((AniEffectClipGrowState)GSAniEffectM.Of(p)).ClipAngle = value; }
    }

    internal static unsafe class GSAniEffectCameraStateChangeM
    {
        private static AniEffectCameraState Of(void* p) { return (AniEffectCameraState)GSAniEffectM.Of(p); }
        internal static GSCameraState* zko(GSAniEffectCameraStateChange* p) { return Of(p).Start; }
        internal static void zkn(GSAniEffectCameraStateChange* p, GSCameraState* value) { GSCameraStateM.zkp(Of(p).Start, value); }
        internal static GSCameraState* zkm(GSAniEffectCameraStateChange* p) { return Of(p).End; }
        internal static void zkl(GSAniEffectCameraStateChange* p, GSCameraState* value) { GSCameraStateM.zkp(Of(p).End, value); }
        internal static float zkk(GSAniEffectCameraStateChange* p) { return Of(p).ZoomOutTime; }
        internal static void zkj(GSAniEffectCameraStateChange* p, float value) { Of(p).ZoomOutTime = value; }
    }
}

namespace ZalveTia
{
    /// <summary>The engine's functions on animation objects, break points and time lines.</summary>
    internal static unsafe class NativeMethods
    {
        private static AniObjectState Obj(void* p) { return AniObjectState.Of(p); }

        private static AniObjTimeLineState Line(GSAniObjTimeLine* p) { return NativeObjects.Get<AniObjTimeLineState>(p); }

        private static AniBreakPointState Break(GSAniBreakPoint* p) { return NativeObjects.Get<AniBreakPointState>(p); }

        internal static GSEAniObjectType gsAniObjectGetType(GSAniObject* p) { return Obj(p).Type; }

        /// <summary>Copies the object at from into the object at to.</summary>
        internal static void gsAniObjectCopy(GSAniObject* from, GSAniObject* to) { Obj(to).Assign(Obj(from)); }

        /// <summary>A new object of the same type with a copy of the values.</summary>
        internal static GSAniObject* gsAniObjectCopyNew(GSAniObject* p)
        {
            AniObjectState from = Obj(p);
            AniObjectState copy = new AniObjectState(from.Type);
            copy.Assign(from);
            return NativeObjects.Create<GSAniObject>(copy);
        }

        /// <summary>Destroys an object in place: a group its objects, a feature object its feature reference.</summary>
        internal static void gsAniObjectDestroy(GSAniObject* p)
        {
            AniObjectState state = Obj(p);
            state.RemoveAll();
            if (state.Type == GSEAniObjectType.Feature)
            {
                AniObjectState.HoldFeature(ref state.Target, null);
            }
            NativeObjects.Drop(p);
        }

        internal static GSLayer* gsAniGetLayer(GSAniLayer* p) { return (GSLayer*)Obj(p).Target; }
        internal static void gsAniSetLayer(GSAniLayer* p, GSLayer* layer) { Obj(p).Target = (IntPtr)layer; }
        internal static GSFeature* gsAniGetFeature(GSAniFeature* p) { return (GSFeature*)Obj(p).Target; }
        internal static void gsAniSetFeature(GSAniFeature* p, GSFeature* feature) { AniObjectState.HoldFeature(ref Obj(p).Target, feature); }
        internal static GSTerrain* gsAniGetTerrain(GSAniTerrain* p) { return (GSTerrain*)Obj(p).Target; }
        internal static void gsAniSetTerrain(GSAniTerrain* p, GSTerrain* terrain) { Obj(p).Target = (IntPtr)terrain; }
        internal static sbyte* gsAniAudioGetPath(GSAniAudio* p) { return Obj(p).AudioPath.Buffer; }

        internal static int gsAniBreakPointGetFrame(GSAniBreakPoint* p) { return Break(p).Frame; }
        internal static void gsAniBreakPointSetFrame(GSAniBreakPoint* p, int value) { Break(p).Frame = value; }
        internal static float gsAniBreakPointGetDuration(GSAniBreakPoint* p) { return Break(p).Duration; }
        internal static void gsAniBreakPointSetDuration(GSAniBreakPoint* p, float value) { Break(p).Duration = value; }

        internal static GSAniObject* gsAniObjGroupGetAt(GSAniObjGroup* p, int index) { return Obj(p).At(index); }
        internal static int gsAniObjGroupGetCount(GSAniObjGroup* p) { return Obj(p).Objects.Count; }
        internal static void gsAniObjGroupAdd(GSAniObjGroup* p, GSAniObject* obj) { Obj(p).Objects.Add((IntPtr)obj); }
        internal static void gsAniObjGroupAddTail(GSAniObjGroup* p, GSAniObject* obj) { Obj(p).Objects.Add((IntPtr)obj); }
        internal static void gsAniObjGroupAddHead(GSAniObjGroup* p, GSAniObject* obj) { Obj(p).Objects.Insert(0, (IntPtr)obj); }

        /// <summary>Inserts before the object at pos, or at the end when pos is the count; another pos inserts nothing.</summary>
        internal static void gsAniObjGroupInsertAt(GSAniObjGroup* p, int pos, GSAniObject* obj)
        {
            List<IntPtr> objects = Obj(p).Objects;
            if (pos >= 0 && pos <= objects.Count)
            {
                objects.Insert(pos, (IntPtr)obj);
            }
        }

        internal static byte gsAniObjGroupRemoveAt(GSAniObjGroup* p, int index) { return Obj(p).RemoveAt(index); }
        internal static byte gsAniObjGroupRemoveTail(GSAniObjGroup* p) { return Obj(p).RemoveAt(Obj(p).Objects.Count - 1); }
        internal static byte gsAniObjGroupRemoveHead(GSAniObjGroup* p) { return Obj(p).RemoveAt(0); }
        internal static void gsAniObjGroupRemoveAll(GSAniObjGroup* p) { Obj(p).RemoveAll(); }
        internal static GSAniObject* gsAniObjGroupGetTail(GSAniObjGroup* p) { return Obj(p).At(Obj(p).Objects.Count - 1); }
        internal static GSAniObject* gsAniObjGroupGetHead(GSAniObjGroup* p) { return Obj(p).At(0); }

        internal static GSAniObject* gsAniObjTimeLineGetAniObject(GSAniObjTimeLine* p) { return (GSAniObject*)Line(p).AniObject; }
        internal static void gsAniObjTimeLineSetAniObject(GSAniObjTimeLine* p, GSAniObject* obj) { Line(p).AniObject = Held.AniObject.Replace(Line(p).AniObject, obj); }
        internal static int gsAniObjTimeLineGetKeyFrameCount(GSAniObjTimeLine* p) { return Line(p).KeyFrames.Count; }
        internal static byte gsAniObjTimeLineIsActive(GSAniObjTimeLine* p) { return Line(p).Active; }
        internal static void gsAniObjTimeLineSetActive(GSAniObjTimeLine* p, byte value) { Line(p).Active = value; }
        internal static byte gsAniObjTimeLineRemoveKeyFrameAt(GSAniObjTimeLine* p, int index) { return Line(p).RemoveKeyFrameAt(index); }
        internal static byte gsAniObjTimeLineRemoveTailKeyFrame(GSAniObjTimeLine* p) { return Line(p).RemoveKeyFrameAt(Line(p).KeyFrames.Count - 1); }

        internal static void gsAniObjTimeLineRemoveAllKeyFrames(GSAniObjTimeLine* p)
        {
            while (Line(p).RemoveKeyFrameAt(0) != 0)
            {
            }
        }

        internal static GSAniKeyFrame* gsAniObjTimeLineGetKeyFrameAt(GSAniObjTimeLine* p, int index)
        {
            return (GSAniKeyFrame*)global::Module1.ItemAt(Line(p).KeyFrames, index);
        }

        internal static GSAniKeyFrame* gsAniObjTimeLineGetTailKeyFrame(GSAniObjTimeLine* p) { return gsAniObjTimeLineGetKeyFrameAt(p, Line(p).KeyFrames.Count - 1); }
    }
}

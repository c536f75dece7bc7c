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
                NativeObjects.Register(p, new AniObjectState(type));
                return p;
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
                Objects.Add((IntPtr)ZalveTia.NativeMethods.gsAniObjectCopyNew((GSAniObject*)child));
            }
        }

        internal void RemoveAll()
        {
            foreach (IntPtr child in Objects)
            {
                Delete(child);
            }
            Objects.Clear();
        }

        internal byte RemoveAt(int index)
        {
            if (index < 0 || index >= Objects.Count)
            {
                return 0;
            }
            Delete(Objects[index]);
            Objects.RemoveAt(index);
            return 1;
        }

        /// <summary>Destroys and frees an object that the group held.</summary>
        private static void Delete(IntPtr child)
        {
            ZalveTia.NativeMethods.gsAniObjectDestroy((GSAniObject*)child);
            NativeObjects.Free((void*)child);
        }

        internal GSAniObject* At(int index)
        {
            return index < 0 || index >= Objects.Count ? null : (GSAniObject*)Objects[index];
        }
    }

    internal sealed class AniBreakPointState
    {
        internal int Frame;
        internal float Duration;
    }

    internal sealed class AniKeyFrameState
    {
    }

    /// <summary>A time line: the object it animates (not its own), its key frames (its own).</summary>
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
            NativeObjects.Drop((void*)KeyFrames[index]);
            NativeObjects.Free((void*)KeyFrames[index]);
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
                NativeObjects.Register(p, new AniBreakPointState());
                return p;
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
                NativeObjects.Register(p, new AniObjTimeLineState());
                return p;
            }
        }

        /// <summary>Destroys the key frames with the time line; the animated object is not its own.</summary>
        internal void Destruct()
        {
            fixed (GSAniObjTimeLine* p = &this)
            {
                AniObjTimeLineState state = NativeObjects.Get<AniObjTimeLineState>(p);
                while (state.RemoveKeyFrameAt(0) != 0)
                {
                }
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
                NativeObjects.Register(p, new CameraStateValues());
                return p;
            }
        }
    }

    internal static unsafe class GSCameraStateM
    {
        /// <summary>Copies the camera state at from into the one at to.</summary>
        internal static void zkp(GSCameraState* to, GSCameraState* from) { NativeObjects.CopyState(to, from); }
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
        internal static void gsAniObjTimeLineSetAniObject(GSAniObjTimeLine* p, GSAniObject* obj) { Line(p).AniObject = (IntPtr)obj; }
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
            List<IntPtr> frames = Line(p).KeyFrames;
            return index < 0 || index >= frames.Count ? null : (GSAniKeyFrame*)frames[index];
        }

        internal static GSAniKeyFrame* gsAniObjTimeLineGetTailKeyFrame(GSAniObjTimeLine* p) { return gsAniObjTimeLineGetKeyFrameAt(p, Line(p).KeyFrames.Count - 1); }
    }
}

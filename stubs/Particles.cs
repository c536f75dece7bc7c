// Stand-in for the native engine: particle emitters (GSC.GSPEmitter) and particle effectors
// (Module1). An emitter keeps copies of its own of the effectors it is given, copies them with itself
// and destroys them with itself; nothing is emitted or drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using GSC;

namespace GSC
{
    internal partial struct GSPointParticleEmitter { }
    internal partial struct GSRectParticleEmitter { }
    internal partial struct GSBoxParticleEmitter { }
    internal partial struct GSRingParticleEmitter { }
    internal partial struct GSSphereParticleEmitter { }
    internal partial struct GSCentripParticleEffector { }
    internal partial struct GSColorParticleEffector { }
    internal partial struct GSDeflectorPlaneParticleEffector { }
    internal partial struct GSIncreseSizeParticleEffector { }
    internal partial struct GSMoveParticleEffector { }
    internal partial struct GSPathParticleEffector { }
    internal partial struct GSRotParticleEffector { }
    internal partial struct GSScaleParticleEffector { }

    internal partial struct GSParticleEffector
    {
        internal enum TimeType { FromBornSeconds }
    }

    internal enum GSEBillboardType { None }

    internal enum GSEParticleEmitterType { Point, Rect, Box, Ring, Sphere }

    internal enum GSEParticleEffectorType { Centrip, Color, DeflectorPlane, IncreseSize, Move, Path, Rot, Scale }

    internal abstract class ParticleEmitterState : ICloneable
    {
        internal abstract GSEParticleEmitterType Type { get; }
        internal List<IntPtr> Effectors = new List<IntPtr>();
        internal List<GSVec4f> ColorValRnd = new List<GSVec4f>();
        internal EngineText Name = new EngineText();
        internal string TexturePath = "";
        internal IntPtr TexturePathString;
        internal float AccFix, AccRnd, AngleXYFix, AngleXYRnd, AngleXZFix, AngleXZRnd, EmitPerSec, StartEmitTime, EndEmitTime;
        internal float GravityAcc, LifeFix, LifeRnd, RotFix, RotRnd, RotVelFix, RotVelRnd, VelFix, VelRnd;
        internal float SizeFixWidth, SizeFixHeight, SizeRndWidth, SizeRndHeight;
        internal int InitCount, MaxCount;
        internal byte IsLumAdded, IsParticleIndepend, IsRndColorPart, IsUseRndColorTable;
        internal GSEBillboardType BillboardType;

        public object Clone()
        {
            ParticleEmitterState copy = (ParticleEmitterState)MemberwiseClone();
            copy.Effectors = Effectors.Select(Held.Effector.Copy).ToList();
            copy.ColorValRnd = new List<GSVec4f>(ColorValRnd);
            copy.Name = new EngineText { Text = Name.Text };
            copy.TexturePathString = IntPtr.Zero;
            return copy;
        }

        /// <summary>Frees the effectors and the strings that the getters handed out.</summary>
        internal unsafe void Release()
        {
            Effectors.ForEach(Held.Effector.Free);
            Effectors.Clear();
            Name.Free();
            if (TexturePathString != IntPtr.Zero)
            {
                NativeObjects.Get<EngineText>((void*)TexturePathString).Free();
                NativeObjects.Destroy((void*)TexturePathString);
                TexturePathString = IntPtr.Zero;
            }
        }
    }

    internal class PointParticleEmitterState : ParticleEmitterState
    {
        internal override GSEParticleEmitterType Type => GSEParticleEmitterType.Point;
        internal double X, Y, Z;
    }

    internal class RectParticleEmitterState : PointParticleEmitterState
    {
        internal override GSEParticleEmitterType Type => GSEParticleEmitterType.Rect;
        internal float Length, Width;
    }

    internal sealed class BoxParticleEmitterState : RectParticleEmitterState
    {
        internal override GSEParticleEmitterType Type => GSEParticleEmitterType.Box;
        internal float Height;
    }

    internal class RingParticleEmitterState : PointParticleEmitterState
    {
        internal override GSEParticleEmitterType Type => GSEParticleEmitterType.Ring;
        internal float StartAngle, EndAngle, InnerRadius, OuterRadius;
    }

    internal sealed class SphereParticleEmitterState : RingParticleEmitterState
    {
        internal override GSEParticleEmitterType Type => GSEParticleEmitterType.Sphere;
    }

    /// <summary>The kinds of particle emitter and effector that containers keep copies of.</summary>
    internal sealed unsafe partial class Held
    {
        internal static readonly Held Emitter = new Held(p => (IntPtr)GSPEmitter.GSPEmitterCreateCopy((GSParticleEmitter*)p), p => { GSPEmitter.GSPEmitterDispose((GSParticleEmitter*)p); NativeObjects.Free((void*)p); });
        internal static readonly Held Effector = new Held(p => (IntPtr)global::Module1.abru((GSParticleEffector*)p), p => { global::Module1.GSParticleEffector_Dispose((GSParticleEffector*)p); NativeObjects.Free((void*)p); });
    }

    internal abstract class ParticleEffectorState : ICloneable
    {
        internal readonly GSEParticleEffectorType Type;
        internal EngineText Name = new EngineText();
        internal float StartTime, EndTime;
        internal GSParticleEffector.TimeType StartTimeType, EndTimeType;

        protected ParticleEffectorState(GSEParticleEffectorType type)
        {
            Type = type;
        }

        public object Clone()
        {
            ParticleEffectorState copy = (ParticleEffectorState)MemberwiseClone();
            copy.Name = new EngineText { Text = Name.Text };
            return copy;
        }
    }

    internal sealed class ColorParticleEffectorState : ParticleEffectorState
    {
        internal ColorParticleEffectorState() : base(GSEParticleEffectorType.Color) { }
        internal float R, G, B, A;
    }

    internal sealed class DeflectorPlaneParticleEffectorState : ParticleEffectorState
    {
        internal DeflectorPlaneParticleEffectorState() : base(GSEParticleEffectorType.DeflectorPlane) { }
        internal float Bounce;
    }

    internal sealed class CentripParticleEffectorState : ParticleEffectorState
    {
        internal CentripParticleEffectorState() : base(GSEParticleEffectorType.Centrip) { }
    }

    internal sealed class PathParticleEffectorState : ParticleEffectorState
    {
        internal PathParticleEffectorState() : base(GSEParticleEffectorType.Path) { }
    }

    /// <summary>The state of the effectors that change a pair of values: size growth, scale.</summary>
    internal abstract class PairParticleEffectorState : ParticleEffectorState
    {
        protected PairParticleEffectorState(GSEParticleEffectorType type) : base(type) { }
        internal float X, Y;
    }

    internal sealed class IncreseSizeParticleEffectorState : PairParticleEffectorState
    {
        internal IncreseSizeParticleEffectorState() : base(GSEParticleEffectorType.IncreseSize) { }
    }

    internal sealed class ScaleParticleEffectorState : PairParticleEffectorState
    {
        internal ScaleParticleEffectorState() : base(GSEParticleEffectorType.Scale) { }
    }

    internal sealed class MoveParticleEffectorState : ParticleEffectorState
    {
        internal MoveParticleEffectorState() : base(GSEParticleEffectorType.Move) { }
        internal float StartAcceleration, EndAcceleration, AngleXZ, AngleXY;
    }

    internal sealed class RotParticleEffectorState : ParticleEffectorState
    {
        internal RotParticleEffectorState() : base(GSEParticleEffectorType.Rot) { }
        internal float Rotation;
    }

    internal static unsafe class GSPEmitter
    {
        private static ParticleEmitterState S(void* p) => NativeObjects.Get<ParticleEmitterState>(p);

        internal static GSPointParticleEmitter* GSPEmitterPointEmitterConstruct(GSPointParticleEmitter* p) { return NativeObjects.Construct(p, new PointParticleEmitterState()); }
        internal static GSRectParticleEmitter* GSPEmitterRectEmitterConstruct(GSRectParticleEmitter* p) { return NativeObjects.Construct(p, new RectParticleEmitterState()); }
        internal static GSBoxParticleEmitter* GSPEmitterBoxEmitterConstruct(GSBoxParticleEmitter* p) { return NativeObjects.Construct(p, new BoxParticleEmitterState()); }
        internal static GSRingParticleEmitter* GSPEmitterRingEmitterConstruct(GSRingParticleEmitter* p) { return NativeObjects.Construct(p, new RingParticleEmitterState()); }
        internal static GSSphereParticleEmitter* GSPEmitterSphereEmitterConstruct(GSSphereParticleEmitter* p) { return NativeObjects.Construct(p, new SphereParticleEmitterState()); }

        internal static GSEParticleEmitterType GSPEmitterGetType(GSParticleEmitter* p) => S(p).Type;

        /// <summary>A new emitter with a copy of the state of the one at p.</summary>
        internal static GSParticleEmitter* GSPEmitterCreateCopy(GSParticleEmitter* p) => NativeObjects.Create<GSParticleEmitter>(S(p).Clone());

        /// <summary>Gives the emitter at to a copy of the state of the emitter at from.</summary>
        internal static void GSPEmitterCreateCopy(GSParticleEmitter* from, GSParticleEmitter* to)
        {
            ParticleEmitterState copy = (ParticleEmitterState)S(from).Clone();
            S(to).Release();
            NativeObjects.Register(to, copy);
        }

        /// <summary>Destroys the emitter in place, with its effectors.</summary>
        internal static void GSPEmitterDispose(GSParticleEmitter* p)
        {
            S(p).Release();
            NativeObjects.Drop(p);
        }

        internal static void GSPEmitterAddEffector(GSParticleEmitter* p, GSParticleEffector* e)
        {
            if (e != null)
            {
                S(p).Effectors.Add(Held.Effector.Copy((IntPtr)e));
            }
        }

        internal static void GSPEmitterInsertEffectorAt(GSParticleEmitter* p, int nIndex, GSParticleEffector* e)
        {
            List<IntPtr> effectors = S(p).Effectors;
            if (e != null && nIndex >= 0 && nIndex <= effectors.Count)
            {
                effectors.Insert(nIndex, Held.Effector.Copy((IntPtr)e));
            }
        }

        internal static GSParticleEffector* GSPEmitterGetEffectorAt(GSParticleEmitter* p, int nIndex) => (GSParticleEffector*)global::Module1.ItemAt(S(p).Effectors, nIndex);

        internal static int GSPEmitterGetEffectorCount(GSParticleEmitter* p) => S(p).Effectors.Count;

        internal static void GSPEmitterRemoveEffectorAt(GSParticleEmitter* p, int nIndex)
        {
            List<IntPtr> effectors = S(p).Effectors;
            if (nIndex >= 0 && nIndex < effectors.Count)
            {
                Held.Effector.Free(effectors[nIndex]);
                effectors.RemoveAt(nIndex);
            }
        }

        internal static void GSPEmitterRemoveAllEffectors(GSParticleEmitter* p)
        {
            S(p).Effectors.ForEach(Held.Effector.Free);
            S(p).Effectors.Clear();
        }

        internal static void GSPEmitterClearColorValRndList(GSParticleEmitter* p) => S(p).ColorValRnd.Clear();

        internal static void GSPEmitterRemoveColorValRndAt(GSParticleEmitter* p, int nIndex)
        {
            List<GSVec4f> colors = S(p).ColorValRnd;
            if (nIndex >= 0 && nIndex < colors.Count)
            {
                colors.RemoveAt(nIndex);
            }
        }

        internal static sbyte* GSPEmitterGetName(GSParticleEmitter* p) => S(p).Name.Buffer;

        /// <summary>The emitter's own path string, made on first use and destroyed with the emitter.</summary>
        internal static GSString* GSPEmitterGetTexturePath(GSParticleEmitter* p)
        {
            ParticleEmitterState state = S(p);
            if (state.TexturePathString == IntPtr.Zero)
            {
                state.TexturePathString = (IntPtr)GSString.Create(state.TexturePath);
            }
            return (GSString*)state.TexturePathString;
        }

        internal static sbyte* GSPStringGetBuffer(GSString* s) => s->c_str();

        internal static float GSPEmitterGetAccFix(GSParticleEmitter* p) => S(p).AccFix;
        internal static void GSPEmitterSetAccFix(GSParticleEmitter* p, float v) => S(p).AccFix = v;
        internal static float GSPEmitterGetAccRnd(GSParticleEmitter* p) => S(p).AccRnd;
        internal static void GSPEmitterSetAccRnd(GSParticleEmitter* p, float v) => S(p).AccRnd = v;
        internal static float GSPEmitterGetAngleXYFix(GSParticleEmitter* p) => S(p).AngleXYFix;
        internal static void GSPEmitterSetAngleXYFix(GSParticleEmitter* p, float v) => S(p).AngleXYFix = v;
        internal static float GSPEmitterGetAngleXYRnd(GSParticleEmitter* p) => S(p).AngleXYRnd;
        internal static void GSPEmitterSetAngleXYRnd(GSParticleEmitter* p, float v) => S(p).AngleXYRnd = v;
        internal static float GSPEmitterGetAngleXZFix(GSParticleEmitter* p) => S(p).AngleXZFix;
        internal static void GSPEmitterSetAngleXZFix(GSParticleEmitter* p, float v) => S(p).AngleXZFix = v;
        internal static float GSPEmitterGetAngleXZRnd(GSParticleEmitter* p) => S(p).AngleXZRnd;
        internal static void GSPEmitterSetAngleXZRnd(GSParticleEmitter* p, float v) => S(p).AngleXZRnd = v;
        internal static GSEBillboardType GSPEmitterGetBillboardType(GSParticleEmitter* p) => S(p).BillboardType;
        internal static void GSPEmitterSetBillboardType(GSParticleEmitter* p, GSEBillboardType v) => S(p).BillboardType = v;
        internal static float GSPEmitterGetEmitPerSec(GSParticleEmitter* p) => S(p).EmitPerSec;
        internal static void GSPEmitterSetEmitPerSec(GSParticleEmitter* p, float v) => S(p).EmitPerSec = v;
        internal static float GSPEmitterGetStartEmitTime(GSParticleEmitter* p) => S(p).StartEmitTime;
        internal static void GSPEmitterSetStartEmitTime(GSParticleEmitter* p, float v) => S(p).StartEmitTime = v;
        internal static float GSPEmitterGetEndEmitTime(GSParticleEmitter* p) => S(p).EndEmitTime;
        internal static void GSPEmitterSetEndEmitTime(GSParticleEmitter* p, float v) => S(p).EndEmitTime = v;
        internal static float GSPEmitterGetGravityAcc(GSParticleEmitter* p) => S(p).GravityAcc;
        internal static void GSPEmitterSetGravityAcc(GSParticleEmitter* p, float v) => S(p).GravityAcc = v;
        internal static int GSPEmitterGetInitCount(GSParticleEmitter* p) => S(p).InitCount;
        internal static void GSPEmitterSetInitCount(GSParticleEmitter* p, int v) => S(p).InitCount = v;
        internal static int GSPEmitterGetMaxCount(GSParticleEmitter* p) => S(p).MaxCount;
        internal static void GSPEmitterSetMaxCount(GSParticleEmitter* p, int v) => S(p).MaxCount = v;
        internal static byte GSPEmitterIsLumAdded(GSParticleEmitter* p) => S(p).IsLumAdded;
        internal static void GSPEmitterSetIsLumAdded(GSParticleEmitter* p, byte v) => S(p).IsLumAdded = v;
        internal static byte GSPEmitterIsParticleIndepend(GSParticleEmitter* p) => S(p).IsParticleIndepend;
        internal static void GSPEmitterSetIsParticleIndepend(GSParticleEmitter* p, byte v) => S(p).IsParticleIndepend = v;
        internal static byte GSPEmitterIsRndColorPart(GSParticleEmitter* p) => S(p).IsRndColorPart;
        internal static void GSPEmitterSetIsRndColorPart(GSParticleEmitter* p, byte v) => S(p).IsRndColorPart = v;
        internal static byte GSPEmitterIsUseRndColorTable(GSParticleEmitter* p) => S(p).IsUseRndColorTable;
        internal static void GSPEmitterSetIsUseRndColorTable(GSParticleEmitter* p, byte v) => S(p).IsUseRndColorTable = v;
        internal static float GSPEmitterGetLifeFix(GSParticleEmitter* p) => S(p).LifeFix;
        internal static void GSPEmitterSetLifeFix(GSParticleEmitter* p, float v) => S(p).LifeFix = v;
        internal static float GSPEmitterGetLifeRnd(GSParticleEmitter* p) => S(p).LifeRnd;
        internal static void GSPEmitterSetLifeRnd(GSParticleEmitter* p, float v) => S(p).LifeRnd = v;
        internal static float GSPEmitterGetRotFix(GSParticleEmitter* p) => S(p).RotFix;
        internal static void GSPEmitterSetRotFix(GSParticleEmitter* p, float v) => S(p).RotFix = v;
        internal static float GSPEmitterGetRotRnd(GSParticleEmitter* p) => S(p).RotRnd;
        internal static void GSPEmitterSetRotRnd(GSParticleEmitter* p, float v) => S(p).RotRnd = v;
        internal static float GSPEmitterGetRotVelFix(GSParticleEmitter* p) => S(p).RotVelFix;
        internal static void GSPEmitterSetRotVelFix(GSParticleEmitter* p, float v) => S(p).RotVelFix = v;
        internal static float GSPEmitterGetRotVelRnd(GSParticleEmitter* p) => S(p).RotVelRnd;
        internal static void GSPEmitterSetRotVelRnd(GSParticleEmitter* p, float v) => S(p).RotVelRnd = v;
        internal static float GSPEmitterGetVelFix(GSParticleEmitter* p) => S(p).VelFix;
        internal static void GSPEmitterSetVelFix(GSParticleEmitter* p, float v) => S(p).VelFix = v;
        internal static float GSPEmitterGetVelRnd(GSParticleEmitter* p) => S(p).VelRnd;
        internal static void GSPEmitterSetVelRnd(GSParticleEmitter* p, float v) => S(p).VelRnd = v;

        internal static void GSPEmitterSetSizeFix(GSParticleEmitter* p, float fWidth, float fHeight)
        {
            ParticleEmitterState state = S(p);
            state.SizeFixWidth = fWidth;
            state.SizeFixHeight = fHeight;
        }

        internal static void GSPEmitterSetSizeRnd(GSParticleEmitter* p, float fWidthRnd, float fHeightRnd)
        {
            ParticleEmitterState state = S(p);
            state.SizeRndWidth = fWidthRnd;
            state.SizeRndHeight = fHeightRnd;
        }

        internal static void GSPOintEmitterSetPosition(GSPointParticleEmitter* p, double x, double y, double z)
        {
            PointParticleEmitterState state = NativeObjects.Get<PointParticleEmitterState>(p);
            state.X = x;
            state.Y = y;
            state.Z = z;
        }

        private static RectParticleEmitterState Rect(GSRectParticleEmitter* p) => NativeObjects.Get<RectParticleEmitterState>(p);
        internal static float GSPEmitterRectEmitterGetLength(GSRectParticleEmitter* p) => Rect(p).Length;
        internal static void GSPEmitterRectEmitterSetLength(GSRectParticleEmitter* p, float v) => Rect(p).Length = v;
        internal static float GSPEmitterRectEmitterGetWidth(GSRectParticleEmitter* p) => Rect(p).Width;
        internal static void GSPEmitterRectEmitterSetWidth(GSRectParticleEmitter* p, float v) => Rect(p).Width = v;

        internal static float GSPEmitterBoxEmitterGetHeight(GSBoxParticleEmitter* p) => NativeObjects.Get<BoxParticleEmitterState>(p).Height;
        internal static void GSPEmitterBoxEmitterSetHeight(GSBoxParticleEmitter* p, float v) => NativeObjects.Get<BoxParticleEmitterState>(p).Height = v;

        private static RingParticleEmitterState Ring(GSRingParticleEmitter* p) => NativeObjects.Get<RingParticleEmitterState>(p);
        internal static float GSPEmitterRingEmitterGetStartAngle(GSRingParticleEmitter* p) => Ring(p).StartAngle;
        internal static void GSPEmitterRingEmitterSetStartAngle(GSRingParticleEmitter* p, float v) => Ring(p).StartAngle = v;
        internal static float GSPEmitterRingEmitterGetEndAngle(GSRingParticleEmitter* p) => Ring(p).EndAngle;
        internal static void GSPEmitterRingEmitterSetEndAngle(GSRingParticleEmitter* p, float v) => Ring(p).EndAngle = v;
        internal static float GSPEmitterRingEmitterGetInnerRadius(GSRingParticleEmitter* p) => Ring(p).InnerRadius;
        internal static void GSPEmitterRingEmitterSetInnerRadius(GSRingParticleEmitter* p, float v) => Ring(p).InnerRadius = v;
        internal static float GSPEmitterRingEmitterGetOuterRadius(GSRingParticleEmitter* p) => Ring(p).OuterRadius;
        internal static void GSPEmitterRingEmitterSetOuterRadius(GSRingParticleEmitter* p, float v) => Ring(p).OuterRadius = v;
    }
}

internal partial class Module1
{
    private static unsafe ParticleEffectorState EffectorOf(void* p) => NativeObjects.Get<ParticleEffectorState>(p);

    internal static unsafe GSCentripParticleEffector* abqy(GSCentripParticleEffector* p) => NativeObjects.Construct(p, new CentripParticleEffectorState());
    internal static unsafe GSColorParticleEffector* abrt(GSColorParticleEffector* p) => NativeObjects.Construct(p, new ColorParticleEffectorState());
    internal static unsafe GSDeflectorPlaneParticleEffector* abqw(GSDeflectorPlaneParticleEffector* p) => NativeObjects.Construct(p, new DeflectorPlaneParticleEffectorState());
    internal static unsafe GSIncreseSizeParticleEffector* abrm(GSIncreseSizeParticleEffector* p) => NativeObjects.Construct(p, new IncreseSizeParticleEffectorState());
    internal static unsafe GSMoveParticleEffector* abrg(GSMoveParticleEffector* p) => NativeObjects.Construct(p, new MoveParticleEffectorState());
    internal static unsafe GSPathParticleEffector* abqx(GSPathParticleEffector* p) => NativeObjects.Construct(p, new PathParticleEffectorState());
    internal static unsafe GSRotParticleEffector* abrj(GSRotParticleEffector* p) => NativeObjects.Construct(p, new RotParticleEffectorState());
    internal static unsafe GSScaleParticleEffector* abrp(GSScaleParticleEffector* p) => NativeObjects.Construct(p, new ScaleParticleEffectorState());

    /// <summary>A new effector with a copy of the state of the one at p.</summary>
    internal static unsafe GSParticleEffector* abru(GSParticleEffector* p) => NativeObjects.Create<GSParticleEffector>(EffectorOf(p).Clone());

    internal static unsafe GSEParticleEffectorType GSParticleEffector_GetType(GSParticleEffector* p) => EffectorOf(p).Type;

    internal static unsafe void GSParticleEffector_Dispose(GSParticleEffector* p)
    {
        EffectorOf(p).Name.Free();
        NativeObjects.Drop(p);
    }

    /// <summary>Gives the effector at to a copy of the state of the effector at from.</summary>
    internal static unsafe void GSParticleEffector_Copy(GSParticleEffector* from, GSParticleEffector* to)
    {
        ParticleEffectorState copy = (ParticleEffectorState)EffectorOf(from).Clone();
        EffectorOf(to).Name.Free();
        NativeObjects.Register(to, copy);
    }

    internal static unsafe sbyte* GSParticleEffector_GetName(GSParticleEffector* p) => EffectorOf(p).Name.Buffer;
    internal static unsafe float GSParticleEffector_GetStartTime(GSParticleEffector* p) => EffectorOf(p).StartTime;
    internal static unsafe void GSParticleEffector_SetStartTime(GSParticleEffector* p, float v) => EffectorOf(p).StartTime = v;
    internal static unsafe float GSParticleEffector_GetEndTime(GSParticleEffector* p) => EffectorOf(p).EndTime;
    internal static unsafe void GSParticleEffector_SetEndTime(GSParticleEffector* p, float v) => EffectorOf(p).EndTime = v;
    internal static unsafe GSParticleEffector.TimeType GSParticleEffector_GetStartTimeType(GSParticleEffector* p) => EffectorOf(p).StartTimeType;
    internal static unsafe void GSParticleEffector_SetStartTimeType(GSParticleEffector* p, GSParticleEffector.TimeType v) => EffectorOf(p).StartTimeType = v;
    internal static unsafe GSParticleEffector.TimeType GSParticleEffector_GetEndTimeType(GSParticleEffector* p) => EffectorOf(p).EndTimeType;
    internal static unsafe void GSParticleEffector_SetEndTimeType(GSParticleEffector* p, GSParticleEffector.TimeType v) => EffectorOf(p).EndTimeType = v;

    internal static unsafe void abrq(GSColorParticleEffector* p, float r, float g, float b, float a)
    {
        ColorParticleEffectorState state = NativeObjects.Get<ColorParticleEffectorState>(p);
        state.R = r;
        state.G = g;
        state.B = b;
        state.A = a;
    }

    internal static unsafe float abqq(GSDeflectorPlaneParticleEffector* p) => NativeObjects.Get<DeflectorPlaneParticleEffectorState>(p).Bounce;
    internal static unsafe void abqp(GSDeflectorPlaneParticleEffector* p, float v) => NativeObjects.Get<DeflectorPlaneParticleEffectorState>(p).Bounce = v;

    internal static unsafe void abrk(GSIncreseSizeParticleEffector* p, float x, float y) => SetEffectorPair(p, x, y);
    internal static unsafe void abrn(GSScaleParticleEffector* p, float x, float y) => SetEffectorPair(p, x, y);

    private static unsafe void SetEffectorPair(void* p, float x, float y)
    {
        PairParticleEffectorState state = NativeObjects.Get<PairParticleEffectorState>(p);
        state.X = x;
        state.Y = y;
    }

    private static unsafe MoveParticleEffectorState MoveEffectorOf(GSMoveParticleEffector* p) => NativeObjects.Get<MoveParticleEffectorState>(p);
    internal static unsafe float abrf(GSMoveParticleEffector* p) => MoveEffectorOf(p).StartAcceleration;
    internal static unsafe float abre(GSMoveParticleEffector* p) => MoveEffectorOf(p).EndAcceleration;

    internal static unsafe void abqz(GSMoveParticleEffector* p, float fStartVal, float fEndVal)
    {
        MoveParticleEffectorState state = MoveEffectorOf(p);
        state.StartAcceleration = fStartVal;
        state.EndAcceleration = fEndVal;
    }

    /// <summary>One acceleration from start to end.</summary>
    internal static unsafe void abqz(GSMoveParticleEffector* p, float value) => abqz(p, value, value);

    internal static unsafe float abrd(GSMoveParticleEffector* p) => MoveEffectorOf(p).AngleXZ;
    internal static unsafe void abrc(GSMoveParticleEffector* p, float v) => MoveEffectorOf(p).AngleXZ = v;
    internal static unsafe float abrb(GSMoveParticleEffector* p) => MoveEffectorOf(p).AngleXY;
    internal static unsafe void abra(GSMoveParticleEffector* p, float v) => MoveEffectorOf(p).AngleXY = v;

    internal static unsafe float abri(GSRotParticleEffector* p) => NativeObjects.Get<RotParticleEffectorState>(p).Rotation;
    internal static unsafe void abrh(GSRotParticleEffector* p, float v) => NativeObjects.Get<RotParticleEffectorState>(p).Rotation = v;
}

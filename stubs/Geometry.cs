// Stand-in for the native engine: the plain geometries (points, lines, polygons and the other
// kinds), the point lists, and the colour and bounding-box helpers that GSOConverter calls. A
// geometry's state is a GeometryState kept in NativeObjects; its edits work on real point lists.
using System;
using System.Collections.Generic;
using System.Linq;
using GSC;
using NativeLayouts;

namespace GSC
{
    internal partial struct GSPoint3d
    {
        internal double x;
        internal double y;
        internal double z;

        internal GSPoint3d(double x, double y, double z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    internal partial struct GSRect2d
    {
        internal double left;
        internal double top;
        internal double right;
        internal double bottom;
    }

    internal partial struct GSGeoBBox
    {
        internal GSRect2d rect;
        internal double minHeight;
        internal double maxHeight;
    }

    /// <summary>A mesh's texture move: the parameter block the wrappers see, its speeds and whether
    /// it plays.</summary>
    internal unsafe class MeshUVMove
    {
        internal GSSMeshUVMoveParam* Param = (GSSMeshUVMoveParam*)NativeObjects.Allocate((ulong)sizeof(GSSMeshUVMoveParam));
        internal float USpeed;
        internal float VSpeed;
        internal bool Playing;

        internal MeshUVMove Copy()
        {
            MeshUVMove copy = new MeshUVMove { USpeed = USpeed, VSpeed = VSpeed, Playing = Playing };
            *copy.Param = *Param;
            return copy;
        }
    }

    /// <summary>Values stored under their property's name; one not stored reads as its type's
    /// starting value. Text is handed out as a 0-terminated UTF-8 copy that lives until the next.</summary>
    internal unsafe class ValueBag : ICloneable
    {
        internal Dictionary<string, object> Values = new Dictionary<string, object>();
        private EngineText text = new EngineText();

        /// <summary>The keys whose values are objects of the bag's own, with their kinds.</summary>
        private Dictionary<string, Held> kept = new Dictionary<string, Held>();

        internal static ValueBag Of(void* p)
        {
            return NativeObjects.Get<ValueBag>(p);
        }

        internal T Get<T>(string key)
        {
            object value;
            return Values.TryGetValue(key, out value) ? (T)value : default(T);
        }

        internal void Set(string key, object value)
        {
            Values[key] = value;
        }

        internal sbyte* Text(string key)
        {
            text.Text = Get<string>(key);
            return text.Buffer;
        }

        /// <summary>Keeps a copy of its own of the given object under the key, freeing the one kept before.</summary>
        internal void Keep(string key, void* given, Held kind)
        {
            Values[key] = kind.Replace(Get<IntPtr>(key), given);
            kept[key] = kind;
        }

        /// <summary>Takes copies of its own of the objects that other keeps.</summary>
        protected void TakeKept(ValueBag other)
        {
            kept = new Dictionary<string, Held>(other.kept);
            foreach (KeyValuePair<string, Held> entry in kept)
            {
                Values[entry.Key] = entry.Value.Copy(other.Get<IntPtr>(entry.Key));
            }
        }

        internal void FreeKept()
        {
            foreach (KeyValuePair<string, Held> entry in kept)
            {
                entry.Value.Free(Get<IntPtr>(entry.Key));
                Values.Remove(entry.Key);
            }
            kept.Clear();
        }

        public virtual object Clone()
        {
            ValueBag copy = (ValueBag)MemberwiseClone();
            copy.Values = new Dictionary<string, object>(Values);
            copy.text = new EngineText();
            copy.TakeKept(this);
            return copy;
        }
    }

    /// <summary>What every geometry kind holds.</summary>
    internal unsafe class GeometryState : ValueBag
    {
        private static int lastId;

        internal readonly GSGeometry.GeometryType Type;
        internal int Id = NextId();
        internal int CustomId;
        internal EngineText Name = new EngineText();
        internal bool LatLon;
        internal bool Playing;
        internal int Interval;
        internal float Rate;
        internal int Repetition;
        internal List<MeshUVMove> MeshUVMoves = new List<MeshUVMove>();

        internal GeometryState(GSGeometry.GeometryType type)
        {
            Type = type;
        }

        private static int NextId()
        {
            return System.Threading.Interlocked.Increment(ref lastId);
        }

        /// <summary>The points that the envelope is taken from.</summary>
        internal virtual IEnumerable<GSPoint3d> Points
        {
            get { yield break; }
        }

        /// <summary>Takes over other's values (deep copies of its lists and of the objects it
        /// keeps), keeping this id.</summary>
        internal virtual void CopyFrom(GeometryState other)
        {
            FreeKept();
            Values = new Dictionary<string, object>(other.Values);
            TakeKept(other);
            CustomId = other.CustomId;
            Name = new EngineText { Text = other.Name.Text };
            LatLon = other.LatLon;
            Playing = other.Playing;
            Interval = other.Interval;
            Rate = other.Rate;
            Repetition = other.Repetition;
            MeshUVMoves = other.MeshUVMoves.Select(move => move.Copy()).ToList();
        }

        /// <summary>A new geometry of the same kind and values, under a new id.</summary>
        public override object Clone()
        {
            GeometryState copy = (GeometryState)base.Clone();
            copy.Id = NextId();
            copy.CopyFrom(this);
            return copy;
        }

        internal virtual void Free()
        {
            foreach (MeshUVMove move in MeshUVMoves)
            {
                NativeObjects.Free(move.Param);
            }
            MeshUVMoves.Clear();
            Name.Free();
            FreeKept();
        }
    }

    internal class PointState : GeometryState
    {
        internal GSPoint3d Point;

        internal PointState(GSGeometry.GeometryType type) : base(type) { }

        internal override IEnumerable<GSPoint3d> Points
        {
            get { yield return Point; }
        }

        internal override void CopyFrom(GeometryState other)
        {
            base.CopyFrom(other);
            PointState point = other as PointState;
            if (point != null)
            {
                Point = point.Point;
            }
        }
    }

    /// <summary>A geometry of parts of points: a polyline, or a polygon whose parts are closed rings.</summary>
    internal unsafe class PartsState : GeometryState
    {
        internal List<List<GSPoint3d>> Parts = new List<List<GSPoint3d>>();
        internal IntPtr PartBuffer;

        internal PartsState(GSGeometry.GeometryType type) : base(type) { }

        internal bool Closed
        {
            get { return Type != GSGeometry.GeometryType.Polyline3D; }
        }

        internal override IEnumerable<GSPoint3d> Points
        {
            get { return Parts.SelectMany(part => part); }
        }

        internal override void CopyFrom(GeometryState other)
        {
            base.CopyFrom(other);
            PartBuffer = IntPtr.Zero;
            PartsState parts = other as PartsState;
            if (parts != null)
            {
                Parts = parts.Parts.Select(part => new List<GSPoint3d>(part)).ToList();
            }
        }

        internal bool HasPart(int index)
        {
            return index >= 0 && index < Parts.Count;
        }

        internal int Reverse()
        {
            Parts.ForEach(part => part.Reverse());
            return Parts.Count > 0 ? 1 : 0;
        }

        internal int RemovePart(int index)
        {
            if (!HasPart(index))
            {
                return 0;
            }
            Parts.RemoveAt(index);
            return 1;
        }

        internal int SetPart(int index, GSPoint3d* points, int count)
        {
            if (!HasPart(index) || (points == null && count > 0))
            {
                return 0;
            }
            Parts[index] = Enumerable.Range(0, count).Select(i => points[i]).ToList();
            return 1;
        }

        /// <summary>The part's points, copied into a buffer that lives until the next call.</summary>
        internal GSPoint3d* GetPart(int index)
        {
            if (!HasPart(index))
            {
                return null;
            }
            NativeObjects.Free((void*)PartBuffer);
            List<GSPoint3d> part = Parts[index];
            GSPoint3d* buffer = (GSPoint3d*)NativeObjects.Allocate((ulong)(sizeof(GSPoint3d) * part.Count));
            for (int i = 0; i < part.Count; i++)
            {
                buffer[i] = part[i];
            }
            PartBuffer = (IntPtr)buffer;
            return buffer;
        }

        private static double Distance(GSPoint3d a, GSPoint3d b, bool ignoreZ)
        {
            double dx = b.x - a.x, dy = b.y - a.y, dz = ignoreZ ? 0 : b.z - a.z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        /// <summary>The point a fraction t of the way from a to b.</summary>
        internal static GSPoint3d Lerp(GSPoint3d a, GSPoint3d b, double t)
        {
            return new GSPoint3d(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }

        /// <summary>Drops each point that lies within the tolerances of the point kept before it.</summary>
        internal void RemoveRedundant(double toleranceXY, bool ignoreZ, double toleranceZ)
        {
            foreach (List<GSPoint3d> part in Parts.Where(part => part.Count > 1))
            {
                List<GSPoint3d> kept = new List<GSPoint3d> { part[0] };
                foreach (GSPoint3d b in part.Skip(1))
                {
                    GSPoint3d a = kept[kept.Count - 1];
                    if (Distance(a, b, true) > toleranceXY || (!ignoreZ && Math.Abs(b.z - a.z) > toleranceZ))
                    {
                        kept.Add(b);
                    }
                }
                part.Clear();
                part.AddRange(kept);
            }
        }

        /// <summary>Each segment (a ring's closing one too) longer than maxGap gets evenly spaced points.</summary>
        internal void InsertPointsToLine(double maxGap, bool ignoreZ)
        {
            if (maxGap <= 0)
            {
                return;
            }
            Edit((a, b, result) =>
            {
                int pieces = (int)Math.Ceiling(Distance(a, b, ignoreZ) / maxGap);
                for (int k = 1; k < pieces; k++)
                {
                    result.Add(Lerp(a, b, (double)k / pieces));
                }
            });
        }

        /// <summary>A Catmull-Rom spline through the points: three points between each pair; with
        /// ignoreZ the heights are interpolated along the straight segment.</summary>
        internal void SmoothToSpline(bool ignoreZ)
        {
            foreach (List<GSPoint3d> part in Parts)
            {
                int n = part.Count;
                if (n < 2)
                {
                    continue;
                }
                List<GSPoint3d> result = new List<GSPoint3d>();
                int segments = Closed ? n : n - 1;
                Func<int, GSPoint3d> at = i => Closed ? part[(i % n + n) % n] : part[Math.Max(0, Math.Min(n - 1, i))];
                for (int i = 0; i < segments; i++)
                {
                    GSPoint3d p0 = at(i - 1), p1 = at(i), p2 = at(i + 1), p3 = at(i + 2);
                    result.Add(p1);
                    for (int k = 1; k < 4; k++)
                    {
                        double t = k / 4.0;
                        GSPoint3d s = new GSPoint3d(CatmullRom(p0.x, p1.x, p2.x, p3.x, t), CatmullRom(p0.y, p1.y, p2.y, p3.y, t), ignoreZ ? p1.z + (p2.z - p1.z) * t : CatmullRom(p0.z, p1.z, p2.z, p3.z, t));
                        result.Add(s);
                    }
                }
                if (!Closed)
                {
                    result.Add(part[n - 1]);
                }
                part.Clear();
                part.AddRange(result);
            }
        }

        private static double CatmullRom(double p0, double p1, double p2, double p3, double t)
        {
            return 0.5 * (2 * p1 + (p2 - p0) * t + (2 * p0 - 5 * p1 + 4 * p2 - p3) * t * t + (3 * p1 - p0 - 3 * p2 + p3) * t * t * t);
        }

        /// <summary>Rebuilds each part segment by segment: a segment's start, then what add puts in.</summary>
        private void Edit(Action<GSPoint3d, GSPoint3d, List<GSPoint3d>> add)
        {
            foreach (List<GSPoint3d> part in Parts)
            {
                int n = part.Count;
                if (n < 2)
                {
                    continue;
                }
                List<GSPoint3d> result = new List<GSPoint3d>();
                for (int i = 0; i < n; i++)
                {
                    result.Add(part[i]);
                    if (i + 1 < n || Closed)
                    {
                        add(part[i], part[(i + 1) % n], result);
                    }
                }
                part.Clear();
                part.AddRange(result);
            }
        }

        /// <summary>The sum of the parts' plane areas.</summary>
        internal double Area()
        {
            double area = 0;
            foreach (List<GSPoint3d> part in Parts)
            {
                double twice = 0;
                for (int i = 0; i < part.Count; i++)
                {
                    GSPoint3d a = part[i], b = part[(i + 1) % part.Count];
                    twice += a.x * b.y - b.x * a.y;
                }
                area += Math.Abs(twice) / 2;
            }
            return area;
        }

        /// <summary>The sum of the parts' plane lengths, each ring closed.</summary>
        internal double Perimeter()
        {
            return Parts.Sum(part => Enumerable.Range(0, part.Count).Sum(i => Distance(part[i], part[(i + 1) % part.Count], true)));
        }
    }

    internal unsafe partial struct GSGeometry
    {
        /// <summary>The kinds of geometry that the stand-in makes.</summary>
        internal enum GeometryType
        {
            Point3D,
            Polyline3D,
            Polygon3D,
            Marker,
            MultiGeometry,
            Rectangle,
            Pie,
            EllipsePie,
            GroundOverlay,
            ScreenText,
            ScreenImage,
            Water,
            Pit,
            Entity,
            GroupEntity,
            Model,
            BoxEntity, SphereEntity, EllipsoidEntity, CylinderEntity, EllipCylinderEntity,
            EllipFrustumEntity, FrustumEntity, RangeEllipCylinderEntity, RangeEllipFrustumEntity,
            RangeEllipsoidEntity, PowerLineNode, PowerLineLink, PowerLine, Fountain, FrameAnimation,
            DynamicRoute, Particle, Spark,
        }

        private GeometryState State
        {
            get { return NativeObjects.Of<GeometryState, GSGeometry>(ref this); }
        }

        internal GeometryType GetGeometryType() { return State.Type; }

        internal GSGeometry* Clone() { return NativeObjects.Create<GSGeometry>(State.Clone()); }

        internal void Copy(GSGeometry* source) { State.CopyFrom(NativeObjects.Get<GeometryState>(source)); }

        internal void Destruct()
        {
            State.Free();
            fixed (GSGeometry* p = &this)
            {
                NativeObjects.Drop(p);
            }
        }

        internal GSRect2d GetEnvelope()
        {
            GSRect2d envelope = default(GSRect2d);
            List<GSPoint3d> points = State.Points.ToList();
            if (points.Count > 0)
            {
                envelope.left = points.Min(p => p.x);
                envelope.right = points.Max(p => p.x);
                envelope.bottom = points.Min(p => p.y);
                envelope.top = points.Max(p => p.y);
            }
            return envelope;
        }

        internal uint GetID() { return (uint)State.Id; }
        internal int GetCustomID() { return State.CustomId; }
        internal void SetCustomID(int id) { State.CustomId = id; }
        internal sbyte* GetName() { return State.Name.Buffer; }
        internal GSExtrudeStyle* GetExtrudeStyle() { return (GSExtrudeStyle*)State.Get<IntPtr>("ExtrudeStyle"); }
        internal void SetExtrudeStyle(GSExtrudeStyle* style) { State.Keep("ExtrudeStyle", style, Held.ExtrudeStyle); }
        internal GSCameraState* GetCameraState() { return (GSCameraState*)State.Get<IntPtr>("CameraState"); }
        internal void SetCameraState(GSCameraState* state) { State.Keep("CameraState", state, Held.CameraState); }
        internal GSLabel* GetLabel() { return (GSLabel*)State.Get<IntPtr>("Label"); }
        internal void SetLabel(GSLabel* label) { State.Keep("Label", label, Held.Label); }
        internal byte IsLatLonGeoPoint() { return (byte)(State.LatLon ? 1 : 0); }
        internal void SetLatLonFlag(byte flag) { State.LatLon = flag != 0; }
        internal byte GetAnimePlayState() { return (byte)(State.Playing ? 1 : 0); }
        internal void AnimationPlay() { State.Playing = true; }
        internal void AnimationStop() { State.Playing = false; }
        internal int GetAnimeInterval() { return State.Interval; }
        internal void SetAnimeInterval(int interval) { State.Interval = interval; }
        internal float GetAnimeRate() { return State.Rate; }
        internal void SetAnimeRate(float rate) { State.Rate = rate; }
        internal int GetAnimeRepetition() { return State.Repetition; }
        internal void SetAnimeRepetition(int count) { State.Repetition = count; }

        private int MeshUVMoveIndex(int meshId)
        {
            return State.MeshUVMoves.FindIndex(move => move.Param->MeshID == meshId);
        }

        private MeshUVMove MeshUVMoveOf(int meshId)
        {
            int index = MeshUVMoveIndex(meshId);
            return index >= 0 ? State.MeshUVMoves[index] : null;
        }

        internal int GetMeshUVMoveParamCount() { return State.MeshUVMoves.Count; }

        internal GSSMeshUVMoveParam* GetMeshUVMoveParamByIndex(int index)
        {
            return index >= 0 && index < State.MeshUVMoves.Count ? State.MeshUVMoves[index].Param : null;
        }

        internal GSSMeshUVMoveParam* GetMeshUVMoveParamByMeshID(int meshId)
        {
            MeshUVMove move = MeshUVMoveOf(meshId);
            return move != null ? move.Param : null;
        }

        internal void SetMeshUVMoveParam(int meshId, float uSpeed, float vSpeed)
        {
            MeshUVMove move = MeshUVMoveOf(meshId);
            if (move == null)
            {
                move = new MeshUVMove();
                move.Param->MeshID = meshId;
                State.MeshUVMoves.Add(move);
            }
            move.USpeed = uSpeed;
            move.VSpeed = vSpeed;
        }

        internal byte RemoveMeshUVMoveParamByIndex(int index)
        {
            GSSMeshUVMoveParam* param = GetMeshUVMoveParamByIndex(index);
            if (param == null)
            {
                return 0;
            }
            State.MeshUVMoves.RemoveAt(index);
            NativeObjects.Free(param);
            return 1;
        }

        internal byte RemoveMeshUVMoveParamByMeshID(int meshId) { return RemoveMeshUVMoveParamByIndex(MeshUVMoveIndex(meshId)); }

        internal void RemoveAllMeshUVMoveParam()
        {
            while (State.MeshUVMoves.Count > 0)
            {
                RemoveMeshUVMoveParamByIndex(0);
            }
        }

        internal void PlayMeshUVMove(int meshId) { SetPlaying(MeshUVMoveOf(meshId), true); }
        internal void StopMeshUVMove(int meshId) { SetPlaying(MeshUVMoveOf(meshId), false); }
        internal void PlayAllMeshUVMove() { State.MeshUVMoves.ForEach(move => move.Playing = true); }
        internal void StopAllMeshUVMove() { State.MeshUVMoves.ForEach(move => move.Playing = false); }

        private static void SetPlaying(MeshUVMove move, bool playing)
        {
            if (move != null)
            {
                move.Playing = playing;
            }
        }
    }

    internal unsafe partial struct GSGeoPoint3D
    {
        private PointState State
        {
            get { return NativeObjects.Of<PointState, GSGeoPoint3D>(ref this); }
        }

        internal GSGeoPoint3D* Construct()
        {
            fixed (GSGeoPoint3D* p = &this)
            {
                return NativeObjects.Construct(p, new PointState(GSGeometry.GeometryType.Point3D));
            }
        }

        internal double GetX() { return State.Point.x; }
        internal double GetY() { return State.Point.y; }
        internal double GetZ() { return State.Point.z; }
        internal void SetX(double x) { State.Point.x = x; }
        internal void SetY(double y) { State.Point.y = y; }
        internal void SetZ(double z) { State.Point.z = z; }
    }

    internal unsafe partial struct GSGeoPolyline3D
    {
        private PartsState State
        {
            get { return NativeObjects.Of<PartsState, GSGeoPolyline3D>(ref this); }
        }

        internal GSGeoPolyline3D* Construct()
        {
            fixed (GSGeoPolyline3D* p = &this)
            {
                return NativeObjects.Construct(p, new PartsState(GSGeometry.GeometryType.Polyline3D));
            }
        }

        internal int GetPartCount() { return State.Parts.Count; }
        internal int GetPartPointCount(int index) { return State.HasPart(index) ? State.Parts[index].Count : 0; }
        internal GSPoint3d* GetPart(int index) { return State.GetPart(index); }
        internal int SetPart(int index, GSPoint3d* points, int count) { return State.SetPart(index, points, count); }
        internal int RemovePart(int index) { return State.RemovePart(index); }
        internal byte Reverse() { return (byte)State.Reverse(); }
        internal void SmoothToSpline(byte ignoreZ) { State.SmoothToSpline(ignoreZ != 0); }
        internal void RemoveRedundant(double toleranceXY, byte ignoreZ, double toleranceZ) { State.RemoveRedundant(toleranceXY, ignoreZ != 0, toleranceZ); }
        internal void InsertPointsToLine(double maxGap, byte ignoreZ) { State.InsertPointsToLine(maxGap, ignoreZ != 0); }
    }

    internal unsafe partial struct GSGeoPolygon3D
    {
        private PartsState State
        {
            get { return NativeObjects.Of<PartsState, GSGeoPolygon3D>(ref this); }
        }

        internal GSGeoPolygon3D* Construct()
        {
            fixed (GSGeoPolygon3D* p = &this)
            {
                return NativeObjects.Construct(p, new PartsState(GSGeometry.GeometryType.Polygon3D));
            }
        }

        internal double GetArea() { return State.Area(); }
        internal double GetPerimeter() { return State.Perimeter(); }
        internal int RemovePart(int index) { return State.RemovePart(index); }
        internal byte Reverse() { return (byte)State.Reverse(); }
        internal void SmoothToSpline(byte ignoreZ) { State.SmoothToSpline(ignoreZ != 0); }
        internal void RemoveRedundant(double toleranceXY, byte ignoreZ, double toleranceZ) { State.RemoveRedundant(toleranceXY, ignoreZ != 0, toleranceZ); }
        internal void InsertPointsToLine(double maxGap, byte ignoreZ) { State.InsertPointsToLine(maxGap, ignoreZ != 0); }

        /// <summary>Untangling a ring is analysis the stand-in does not do: it keeps its parameter.</summary>
        internal void RemoveSelfIntersection(int mode) { }
    }
}

namespace GSC
{
    /// <summary>The in-place constructors of the other kinds: each registers its kind's state.</summary>
    internal unsafe partial struct GSGeoMarker
    {
        internal GSGeoMarker* Construct() { fixed (GSGeoMarker* p = &this) { return NativeObjects.Construct(p, new PointState(GSGeometry.GeometryType.Marker)); } }
        internal sbyte* GetText() { return ValueBag.Of(Self()).Text("Text"); }

        private GSGeoMarker* Self() { fixed (GSGeoMarker* p = &this) { return p; } }

    }

    internal unsafe partial struct GSGeoMultiGeometry
    {
        internal GSGeoMultiGeometry* Construct() { fixed (GSGeoMultiGeometry* p = &this) { return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.MultiGeometry)); } }
    }

    internal unsafe partial struct GSGeoRectangle
    {
        internal GSGeoRectangle* Construct() { fixed (GSGeoRectangle* p = &this) { return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.Rectangle)); } }
    }

    internal unsafe partial struct GSGeoPie
    {
        internal GSGeoPie* Construct() { fixed (GSGeoPie* p = &this) { return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.Pie)); } }
    }

    internal unsafe partial struct GSGeoEllipsePie
    {
        internal GSGeoEllipsePie* Construct() { fixed (GSGeoEllipsePie* p = &this) { return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.EllipsePie)); } }
    }

    internal unsafe partial struct GSGeoGroundOverlay
    {
        internal GSGeoGroundOverlay* Construct() { fixed (GSGeoGroundOverlay* p = &this) { return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.GroundOverlay)); } }
    }

    internal unsafe partial struct GSGeoScreenText
    {
        internal GSGeoScreenText* Construct() { fixed (GSGeoScreenText* p = &this) { return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.ScreenText)); } }
    }

    internal unsafe partial struct GSGeoScreenImage
    {
        internal GSGeoScreenImage* Construct() { fixed (GSGeoScreenImage* p = &this) { return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.ScreenImage)); } }
    }

    internal unsafe partial struct GSGeoWater
    {
        internal GSGeoWater* Construct() { fixed (GSGeoWater* p = &this) { return NativeObjects.Construct(p, new PartsState(GSGeometry.GeometryType.Water)); } }
    }

    internal unsafe partial struct GSGeoPit
    {
        internal GSGeoPit* Construct() { fixed (GSGeoPit* p = &this) { return NativeObjects.Construct(p, new PitState(GSGeometry.GeometryType.Pit)); } }
    }

    internal unsafe partial struct GSGeoModel
    {
        internal GSGeoModel* Construct() { fixed (GSGeoModel* p = &this) { return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.Model)); } }
    }

    /// <summary>A pit holds its own polygon: a copy of the one it is given, copied again with the pit.</summary>
    internal unsafe class PitState : GeometryState
    {
        internal PitState(GSGeometry.GeometryType type) : base(type) { }

        internal override void CopyFrom(GeometryState other)
        {
            base.CopyFrom(other);
            GSGeometry* polygon = (GSGeometry*)Get<IntPtr>("PitPolygon");
            if (polygon != null)
            {
                Set("PitPolygon", (IntPtr)polygon->Clone());
            }
        }
    }

    /// <summary>The functions through which the wrappers reach the plain kinds' values.</summary>
    internal static unsafe partial class gscGeo
    {
        internal static double gscGetGSGeoRectangleWidth(GSGeoRectangle* p) { return ValueBag.Of(p).Get<double>("Width"); }
        internal static void gscSetGSGeoRectangleWidth(GSGeoRectangle* p, double value) { ValueBag.Of(p).Set("Width", value); }
        internal static double gscGetGSGeoRectangleHeight(GSGeoRectangle* p) { return ValueBag.Of(p).Get<double>("Height"); }
        internal static void gscSetGSGeoRectangleHeight(GSGeoRectangle* p, double value) { ValueBag.Of(p).Set("Height", value); }
        internal static double gscGetGSGeoPieStartAngle(GSGeoPie* p) { return ValueBag.Of(p).Get<double>("StartAngle"); }
        internal static void gscSetGSGeoPieStartAngle(GSGeoPie* p, double value) { ValueBag.Of(p).Set("StartAngle", value); }
        internal static double gscGetGSGeoPieEndAngle(GSGeoPie* p) { return ValueBag.Of(p).Get<double>("EndAngle"); }
        internal static void gscSetGSGeoPieEndAngle(GSGeoPie* p, double value) { ValueBag.Of(p).Set("EndAngle", value); }
        internal static double gscGetGSGeoEllipsePieStartAngle(GSGeoEllipsePie* p) { return ValueBag.Of(p).Get<double>("StartAngle"); }
        internal static void gscSetGSGeoEllipsePieStartAngle(GSGeoEllipsePie* p, double value) { ValueBag.Of(p).Set("StartAngle", value); }
        internal static double gscGetGSGeoEllipsePieEndAngle(GSGeoEllipsePie* p) { return ValueBag.Of(p).Get<double>("EndAngle"); }
        internal static void gscSetGSGeoEllipsePieEndAngle(GSGeoEllipsePie* p, double value) { ValueBag.Of(p).Set("EndAngle", value); }
        internal static float gscGetGSGeoGroundOverlayRotation(GSGeoGroundOverlay* p) { return ValueBag.Of(p).Get<float>("Rotation"); }
        internal static void gscSetGSGeoGroundOverlayRotation(GSGeoGroundOverlay* p, float value) { ValueBag.Of(p).Set("Rotation", value); }
        internal static GSTextStyle* gscGetGSGeoScreenTextTextStyle(GSGeoScreenText* p) { return (GSTextStyle*)ValueBag.Of(p).Get<IntPtr>("TextStyle"); }
        internal static void gscSetGSGeoScreenTextTextStyle(GSGeoScreenText* p, GSTextStyle* value) { ValueBag.Of(p).Set("TextStyle", (IntPtr)value); }
        internal static double gscGetGSGeoScreenImageWidth(GSGeoScreenImage* p) { return ValueBag.Of(p).Get<double>("Width"); }
        internal static void gscSetGSGeoScreenImageWidth(GSGeoScreenImage* p, double value) { ValueBag.Of(p).Set("Width", value); }
        internal static double gscGetGSGeoScreenImageHeight(GSGeoScreenImage* p) { return ValueBag.Of(p).Get<double>("Height"); }
        internal static void gscSetGSGeoScreenImageHeight(GSGeoScreenImage* p, double value) { ValueBag.Of(p).Set("Height", value); }
        internal static byte gscIsGSGeoScreenImageWidthFixed(GSGeoScreenImage* p) { return ValueBag.Of(p).Get<byte>("WidthFixed"); }
        internal static void gscSetGSGeoScreenImageWidthFixed(GSGeoScreenImage* p, byte value) { ValueBag.Of(p).Set("WidthFixed", value); }
        internal static byte gscIsGSGeoScreenImageHeightFixed(GSGeoScreenImage* p) { return ValueBag.Of(p).Get<byte>("HeightFixed"); }
        internal static void gscSetGSGeoScreenImageHeightFixed(GSGeoScreenImage* p, byte value) { ValueBag.Of(p).Set("HeightFixed", value); }
    }

    /// <summary>The kinds of geometry and camera state that containers keep copies of.</summary>
    internal sealed unsafe partial class Held
    {
        internal static readonly Held Geometry = new Held(p => (IntPtr)((GSGeometry*)p)->Clone(), p => { ((GSGeometry*)p)->Destruct(); NativeObjects.Free((void*)p); });
        internal static readonly Held CameraState = new Held(p => (IntPtr)_GSCameraState.Clone((GSCameraState*)p), p => _GSCameraState.Delete((GSCameraState*)p));
    }

    /// <summary>A camera state: the stand-in copies whatever state it was registered with.</summary>
    internal static unsafe partial class _GSCameraState
    {
        internal static GSCameraState* Clone(GSCameraState* p)
        {
            GSCameraState* copy = (GSCameraState*)NativeObjects.Allocate((ulong)sizeof(GSCameraState));
            NativeObjects.CopyState(copy, p);
            return copy;
        }

        internal static void Delete(GSCameraState* p)
        {
            NativeObjects.Destroy(p);
        }
    }
}

internal unsafe partial class Module1
{
    /// <summary>Destroys a point list in place.</summary>
    internal static unsafe void ouq(io* points) { NativeObjects.Drop(points); }

    /// <summary>Copy-constructs a point list in place; a null source gives an empty list.</summary>
    internal static unsafe void phv(io* self, io* right)
    {
        NativeObjects.Register(self, right == null ? new List<GSPoint3d>() : new List<GSPoint3d>(NativeObjects.Get<List<GSPoint3d>>(right)));
    }

    /// <summary>Erases count points from index on, as many as there are; returns how many went.</summary>
    internal static unsafe int peo(NativePoint3ds* points, int index, int count)
    {
        List<GSPoint3d> list = NativeObjects.Get<List<GSPoint3d>>(points);
        if (index < 0 || index >= list.Count || count <= 0)
        {
            return 0;
        }
        count = Math.Min(count, list.Count - index);
        list.RemoveRange(index, count);
        return count;
    }

    internal static unsafe void pib(NativePoint3ds* points) { NativeObjects.Get<List<GSPoint3d>>(points).Clear(); }

    /// <summary>Packs a colour as 0xAARRGGBB.</summary>
    internal static uint zur(byte r, byte g, byte b, byte a) { return (uint)(a << 24 | r << 16 | g << 8 | b); }

    internal static byte zus(uint color) { return (byte)(color >> 24); }
    internal static byte zut(uint color) { return (byte)(color >> 16); }
    internal static byte zuu(uint color) { return (byte)(color >> 8); }
    internal static byte zuv(uint color) { return (byte)color; }

    internal static unsafe GSRect2d zuf(GSGeoBBox* box) { return box->rect; }
    internal static unsafe double zug(GSGeoBBox* box) { return box->minHeight; }
    internal static unsafe double zuh(GSGeoBBox* box) { return box->maxHeight; }

    internal static float aarr(GSGeoWater* p) { return ValueBag.Of(p).Get<float>("WaveSpeedX"); }
    internal static void aarq(GSGeoWater* p, float value) { ValueBag.Of(p).Set("WaveSpeedX", value); }
    internal static float aarp(GSGeoWater* p) { return ValueBag.Of(p).Get<float>("WaveSpeedY"); }
    internal static void aaro(GSGeoWater* p, float value) { ValueBag.Of(p).Set("WaveSpeedY", value); }
    internal static float aarn(GSGeoWater* p) { return ValueBag.Of(p).Get<float>("WaveWidth"); }
    internal static void aarm(GSGeoWater* p, float value) { ValueBag.Of(p).Set("WaveWidth", value); }
    internal static int aart(GSGeoWater* p) { return ValueBag.Of(p).Get<int>("LightType"); }
    internal static void aars(GSGeoWater* p, int value) { ValueBag.Of(p).Set("LightType", value); }
    internal static byte aarf(GSGeoWater* p) { return ValueBag.Of(p).Get<byte>("ReflectSky"); }
    internal static void aare(GSGeoWater* p, byte value) { ValueBag.Of(p).Set("ReflectSky", value); }
    internal static byte aard(GSGeoWater* p) { return ValueBag.Of(p).Get<byte>("UseWaveLOD"); }
    internal static void aarc(GSGeoWater* p, byte value) { ValueBag.Of(p).Set("UseWaveLOD", value); }
    internal static double aalo(GSGeoPit* p) { return ValueBag.Of(p).Get<double>("PitDepth"); }
    internal static void aaln(GSGeoPit* p, double value) { ValueBag.Of(p).Set("PitDepth", value); }
    internal static double aalm(GSGeoPit* p) { return ValueBag.Of(p).Get<double>("PitBottomAlt"); }
    internal static void aall(GSGeoPit* p, double value) { ValueBag.Of(p).Set("PitBottomAlt", value); }
    internal static byte aalk(GSGeoPit* p) { return ValueBag.Of(p).Get<byte>("PitDepthUsing"); }
    internal static void aalj(GSGeoPit* p, byte value) { ValueBag.Of(p).Set("PitDepthUsing", value); }
    internal static byte aali(GSGeoPit* p) { return ValueBag.Of(p).Get<byte>("BodyVisible"); }
    internal static void aalh(GSGeoPit* p, byte value) { ValueBag.Of(p).Set("BodyVisible", value); }
    internal static byte aalg(GSGeoPit* p) { return ValueBag.Of(p).Get<byte>("BottomVisible"); }
    internal static void aalf(GSGeoPit* p, byte value) { ValueBag.Of(p).Set("BottomVisible", value); }
    internal static byte aale(GSGeoPit* p) { return ValueBag.Of(p).Get<byte>("DefaultBodyTextureUsed"); }
    internal static void aald(GSGeoPit* p, byte value) { ValueBag.Of(p).Set("DefaultBodyTextureUsed", value); }
    internal static byte aalc(GSGeoPit* p) { return ValueBag.Of(p).Get<byte>("DefaultBottomTextureUsed"); }
    internal static void aalb(GSGeoPit* p, byte value) { ValueBag.Of(p).Set("DefaultBottomTextureUsed", value); }
    internal static GSTextureParam* aala(GSGeoPit* p) { return (GSTextureParam*)ValueBag.Of(p).Get<IntPtr>("BodyTextureParam"); }
    internal static void aakz(GSGeoPit* p, GSTextureParam* value) { ValueBag.Of(p).Keep("BodyTextureParam", value, Held.TextureParam); }
    internal static GSTextureParam* aaky(GSGeoPit* p) { return (GSTextureParam*)ValueBag.Of(p).Get<IntPtr>("BottomTextureParam"); }
    internal static void aakx(GSGeoPit* p, GSTextureParam* value) { ValueBag.Of(p).Keep("BottomTextureParam", value, Held.TextureParam); }
    internal static GSGeoPolygon3D* aakv(GSGeoPit* p) { return (GSGeoPolygon3D*)ValueBag.Of(p).Get<IntPtr>("PitPolygon"); }

    /// <summary>Gives the pit a copy of the polygon, into the pit's own polygon once it has one.</summary>
    internal static void aakw(GSGeoPit* p, GSGeoPolygon3D* polygon)
    {
        GSGeometry* own = (GSGeometry*)aakv(p);
        if (own != null)
        {
            own->Copy((GSGeometry*)polygon);
        }
        else
        {
            ValueBag.Of(p).Set("PitPolygon", (IntPtr)((GSGeometry*)polygon)->Clone());
        }
    }

    internal static double aafq(GSGeoEntity* p) { return ValueBag.Of(p).Get<double>("PositionX"); }
    internal static double aafp(GSGeoEntity* p) { return ValueBag.Of(p).Get<double>("PositionY"); }
    internal static double aafo(GSGeoEntity* p) { return ValueBag.Of(p).Get<double>("PositionZ"); }
    internal static double aafv(GSGeoEntity* p) { return ValueBag.Of(p).Get<double>("OffsetMetersX"); }
    internal static double aafu(GSGeoEntity* p) { return ValueBag.Of(p).Get<double>("OffsetMetersY"); }
    internal static double aaft(GSGeoEntity* p) { return ValueBag.Of(p).Get<double>("OffsetMetersZ"); }
    internal static double aafn(GSGeoEntity* p) { return ValueBag.Of(p).Get<double>("ScaleX"); }
    internal static double aafm(GSGeoEntity* p) { return ValueBag.Of(p).Get<double>("ScaleY"); }
    internal static double aafl(GSGeoEntity* p) { return ValueBag.Of(p).Get<double>("ScaleZ"); }
    internal static double aafk(GSGeoEntity* p) { return ValueBag.Of(p).Get<double>("RotateX"); }
    internal static double aafj(GSGeoEntity* p) { return ValueBag.Of(p).Get<double>("RotateY"); }
    internal static double aafi(GSGeoEntity* p) { return ValueBag.Of(p).Get<double>("RotateZ"); }
    internal static sbyte* aake(GSGeoModel* p) { return ValueBag.Of(p).Text("FilePath"); }

    /// <summary>A model's materials come with its loaded file, and the stand-in loads none.</summary>
    internal static GSMaterial* aajx(GSGeoModel* p, int index) { ValueBag.Of(p); return null; }

    internal static byte aajz(GSGeoModel* p) { return ValueBag.Of(p).Get<byte>("CoordInfoValid"); }
    internal static byte aajy(GSGeoModel* p) { return ValueBag.Of(p).Get<byte>("Loaded"); }

    /// <summary>Loading a model file is the engine's: the stand-in keeps the call and loads nothing.</summary>
    internal static void aaka(GSGeoModel* p) { }
    internal static void aakb(GSGeoModel* p) { }
    internal static void zvq(GSGeoModel* p) { }
}

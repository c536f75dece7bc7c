// Stand-in for the native engine: the rulers, the track tools and the analyses, which the globe
// scene makes the first time they are asked for, and the 3D analysis. A ruler keeps the points that
// the engine's mouse handling picks (longitude and latitude in degrees, height in metres) and
// computes what it reports from them on a sphere without terrain, so the ground is the sphere; the
// track tools keep their mode and styles; the analyses keep their parameters. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using GSC;

namespace GSC
{
    internal partial struct GSRulerDistance
    {
        internal enum DistanceMeasureMode { }
    }

    internal partial struct GSRulerArea { }
    internal partial struct GSRulerHeight { }

    internal partial struct GSTrackTool
    {
        internal enum TrackMode { }
    }

    internal partial struct GSTrackPolylineTool { }
    internal partial struct GSTrackRectTool { }
    internal partial struct GSViewshedAnalysis { }
    internal partial struct GSViewshed3DAnalysis { }
    internal partial struct GSViewEnvelopeAnalysis { }
    internal partial struct GS3DAnalysis { }

    /// <summary>Distances on the globe between points given as longitude, latitude and height.</summary>
    internal static class GlobeMeasure
    {
        internal const double Radius = 6378137.0;

        /// <summary>The point's place in space, on a sphere of the given radius raised by its height.</summary>
        internal static double[] Space(GSPoint3d p, double radius, bool ignoreZ)
        {
            double r = radius + (ignoreZ ? 0 : p.z), lon = p.x * Math.PI / 180, lat = p.y * Math.PI / 180;
            return new[] { r * Math.Cos(lat) * Math.Cos(lon), r * Math.Cos(lat) * Math.Sin(lon), r * Math.Sin(lat) };
        }

        /// <summary>The segments between a list's neighbouring points, in order.</summary>
        internal static IEnumerable<Tuple<GSPoint3d, GSPoint3d>> Segments(List<GSPoint3d> points)
        {
            return points.Zip(points.Skip(1), Tuple.Create);
        }

        /// <summary>The straight distance through space.</summary>
        internal static double SpaceDistance(GSPoint3d a, GSPoint3d b, double radius, bool ignoreZ)
        {
            double[] u = Space(a, radius, ignoreZ), v = Space(b, radius, ignoreZ);
            return Math.Sqrt(Enumerable.Range(0, 3).Sum(i => (v[i] - u[i]) * (v[i] - u[i])));
        }

        /// <summary>The great-circle distance on the sphere, heights left aside.</summary>
        internal static double SphereDistance(GSPoint3d a, GSPoint3d b)
        {
            double[] u = Space(a, 1, true), v = Space(b, 1, true);
            double[] cross = Cross(u, v);
            return Radius * Math.Atan2(Math.Sqrt(Dot(cross, cross)), Dot(u, v));
        }

        /// <summary>The area of a polygon on the sphere whose edges are great circles.</summary>
        internal static double SphereArea(IList<GSPoint3d> ring)
        {
            double excess = 0;
            double[] a = ring.Count > 0 ? Space(ring[0], 1, true) : null;
            for (int i = 1; i + 1 < ring.Count; i++)
            {
                double[] b = Space(ring[i], 1, true), c = Space(ring[i + 1], 1, true);
                excess += 2 * Math.Atan2(Dot(a, Cross(b, c)), 1 + Dot(a, b) + Dot(b, c) + Dot(c, a));
            }
            return Math.Abs(excess) * Radius * Radius;
        }

        /// <summary>The area of the flat polygon through the points' places in space.</summary>
        internal static double SpaceArea(IList<GSPoint3d> ring)
        {
            double[] sum = new double[3];
            for (int i = 0; i < ring.Count; i++)
            {
                double[] edge = Cross(Space(ring[i], Radius, false), Space(ring[(i + 1) % ring.Count], Radius, false));
                for (int k = 0; k < 3; k++)
                {
                    sum[k] += edge[k];
                }
            }
            return Math.Sqrt(Dot(sum, sum)) / 2;
        }

        private static double Dot(double[] u, double[] v)
        {
            return u[0] * v[0] + u[1] * v[1] + u[2] * v[2];
        }

        private static double[] Cross(double[] u, double[] v)
        {
            return new[] { u[1] * v[2] - u[2] * v[1], u[2] * v[0] - u[0] * v[2], u[0] * v[1] - u[1] * v[0] };
        }
    }

    /// <summary>What every ruler holds: the points picked so far.</summary>
    internal class RulerState
    {
        internal bool SpaceMeasure;
        internal List<GSPoint3d> Points = new List<GSPoint3d>();

        /// <summary>The segments between the picked points, the last one being the current.</summary>
        internal IEnumerable<Tuple<GSPoint3d, GSPoint3d>> Segments
        {
            get { return GlobeMeasure.Segments(Points); }
        }

        internal Tuple<GSPoint3d, GSPoint3d> Current
        {
            get { return Segments.LastOrDefault(); }
        }
    }

    internal sealed class RulerDistanceState : RulerState
    {
        internal GSRulerDistance.DistanceMeasureMode Mode;
    }

    internal sealed class RulerAreaState : RulerState
    {
        internal int Mode;
    }

    internal sealed class RulerHeightState : RulerState { }

    /// <summary>What every ruler does: the space measure flag, clearing the points and deletion.</summary>
    internal unsafe class RulerFunctions
    {
        internal static byte GetSpaceMeasure(void* p) { return (byte)(NativeObjects.Get<RulerState>(p).SpaceMeasure ? 1 : 0); }
        internal static void SetSpaceMeasure(void* p, byte value) { NativeObjects.Get<RulerState>(p).SpaceMeasure = value != 0; }
        internal static void Clear(void* p) { NativeObjects.Get<RulerState>(p).Points.Clear(); }

        internal static void Delete(void* p)
        {
            NativeObjects.Destroy(p);
        }
    }

    /// <summary>The distance ruler: lengths of the current (last) segment and of all segments.</summary>
    internal sealed unsafe class _GSRulerDistance : RulerFunctions
    {
        private static RulerDistanceState State(GSRulerDistance* p) { return NativeObjects.Get<RulerDistanceState>(p); }

        private static double Current(GSRulerDistance* p, Func<GSPoint3d, GSPoint3d, double> length)
        {
            Tuple<GSPoint3d, GSPoint3d> segment = State(p).Current;
            return segment == null ? 0 : length(segment.Item1, segment.Item2);
        }

        private static double Total(GSRulerDistance* p, Func<GSPoint3d, GSPoint3d, double> length)
        {
            return State(p).Segments.Sum(segment => length(segment.Item1, segment.Item2));
        }

        private static double Space(GSPoint3d a, GSPoint3d b) { return GlobeMeasure.SpaceDistance(a, b, GlobeMeasure.Radius, false); }

        // Horizontal and vertical: the current segment's distance on the sphere and its height change.
        internal static GSRulerDistance.DistanceMeasureMode GetMeasureMode(GSRulerDistance* p) { return State(p).Mode; }
        internal static void SetMeasureMode(GSRulerDistance* p, GSRulerDistance.DistanceMeasureMode mode) { State(p).Mode = mode; }
        internal static double GetCurrentSpaceLength(GSRulerDistance* p) { return Current(p, Space); }
        internal static double GetTotalSpaceLength(GSRulerDistance* p) { return Total(p, Space); }
        internal static double GetCurrentSphereLength(GSRulerDistance* p) { return Current(p, GlobeMeasure.SphereDistance); }
        internal static double GetTotalSphereLength(GSRulerDistance* p) { return Total(p, GlobeMeasure.SphereDistance); }
        internal static double GetCurrentGroundLength(GSRulerDistance* p) { return Current(p, GlobeMeasure.SphereDistance); }
        internal static double GetTotalGroundLength(GSRulerDistance* p) { return Total(p, GlobeMeasure.SphereDistance); }
        internal static double GetHoriLength(GSRulerDistance* p) { return Current(p, GlobeMeasure.SphereDistance); }
        internal static double GetVertiLength(GSRulerDistance* p) { return Current(p, (a, b) => Math.Abs(b.z - a.z)); }
    }

    /// <summary>The area ruler: the area of the polygon that the picked points outline.</summary>
    internal sealed unsafe class _GSRulerArea : RulerFunctions
    {
        private static RulerAreaState State(GSRulerArea* p) { return NativeObjects.Get<RulerAreaState>(p); }

        // Space: the flat polygon through the points' places in space.
        internal static int GetMeasureMode(GSRulerArea* p) { return State(p).Mode; }
        internal static void SetMeasureMode(GSRulerArea* p, int mode) { State(p).Mode = mode; }
        internal static double GetSphereArea(GSRulerArea* p) { return GlobeMeasure.SphereArea(State(p).Points); }
        internal static double GetGroundArea(GSRulerArea* p) { return GlobeMeasure.SphereArea(State(p).Points); }
        internal static double GetSpaceArea(GSRulerArea* p) { return GlobeMeasure.SpaceArea(State(p).Points); }
    }

    /// <summary>The height ruler, from the first picked point (the foot) to the last (the top): the
    /// straight distance between them, the top's height over the foot and its height.</summary>
    internal sealed unsafe class _GSRulerHeight : RulerFunctions
    {
        private static RulerHeightState State(GSRulerHeight* p) { return NativeObjects.Get<RulerHeightState>(p); }

        private static double Measure(GSRulerHeight* p, Func<GSPoint3d, GSPoint3d, double> height)
        {
            List<GSPoint3d> points = State(p).Points;
            return points.Count < 2 ? 0 : height(points[0], points[points.Count - 1]);
        }

        internal static double GetSpaceHeight(GSRulerHeight* p) { return Measure(p, (foot, top) => GlobeMeasure.SpaceDistance(foot, top, GlobeMeasure.Radius, false)); }
        internal static double GetHeightAboveGround(GSRulerHeight* p) { return Measure(p, (foot, top) => top.z - foot.z); }
        internal static double GetHeightAboveSea(GSRulerHeight* p) { return Measure(p, (foot, top) => top.z); }
    }

    internal class TrackToolState
    {
        internal GSTrackTool.TrackMode Mode;
    }

    internal sealed class TrackPolylineToolState : TrackToolState
    {
        internal bool VerticalLineVisible;
    }

    /// <summary>The rectangle tool draws with polygon styles of its own: new ones to start with, or
    /// copies of those it is given.</summary>
    internal sealed unsafe class TrackRectToolState : TrackToolState, IDisposable
    {
        internal GSPolygonStyle3D* PolygonStyle = NativeObjects.Create<GSPolygonStyle3D>(new PolygonStyle3DState());
        internal GSPolygonStyle3D* TrackingPolygonStyle = NativeObjects.Create<GSPolygonStyle3D>(new PolygonStyle3DState());

        public void Dispose()
        {
            Held.Style.Free((IntPtr)PolygonStyle);
            Held.Style.Free((IntPtr)TrackingPolygonStyle);
        }
    }

    internal static unsafe class GSTrackToolM
    {
        internal static GSTrackTool.TrackMode acef(GSTrackTool* p) { return NativeObjects.Get<TrackToolState>(p).Mode; }
        internal static void acee(GSTrackTool* p, GSTrackTool.TrackMode mode) { NativeObjects.Get<TrackToolState>(p).Mode = mode; }
    }

    internal static unsafe class GSTrackPolylineToolM
    {
        internal static void acdw(GSTrackPolylineTool* p, byte value) { NativeObjects.Get<TrackPolylineToolState>(p).VerticalLineVisible = value != 0; }
        internal static byte acdx(GSTrackPolylineTool* p) { return (byte)(NativeObjects.Get<TrackPolylineToolState>(p).VerticalLineVisible ? 1 : 0); }
    }

    internal static unsafe class GSTrackRectToolM
    {
        private static TrackRectToolState State(GSTrackRectTool* p) { return NativeObjects.Get<TrackRectToolState>(p); }

        internal static GSPolygonStyle3D* acec(GSTrackRectTool* p) { return State(p).PolygonStyle; }
        internal static void aceb(GSTrackRectTool* p, GSPolygonStyle3D* style) { State(p).PolygonStyle = (GSPolygonStyle3D*)Held.Style.Replace((IntPtr)State(p).PolygonStyle, style); }
        internal static GSPolygonStyle3D* acea(GSTrackRectTool* p) { return State(p).TrackingPolygonStyle; }
        internal static void acdz(GSTrackRectTool* p, GSPolygonStyle3D* style) { State(p).TrackingPolygonStyle = (GSPolygonStyle3D*)Held.Style.Replace((IntPtr)State(p).TrackingPolygonStyle, style); }
    }

    internal sealed class ViewshedAnalysisState
    {
        internal double CenterHeight;
    }

    internal sealed class Viewshed3DAnalysisState
    {
        internal double Direction, Pitch, HorizontalFov, VerticalFov, Distance;
    }

    internal sealed class ViewEnvelopeAnalysisState
    {
        internal double CenterHeight;
    }

    internal sealed class Analysis3DState { }

    /// <summary>The rulers, track tools and analyses of a scene, each made the first time it is asked for.</summary>
    internal unsafe partial struct GSGlobe
    {
        internal GSRulerDistance* GetRulerDistance() { return Own<GSRulerDistance>(() => new RulerDistanceState()); }

        internal GSRulerArea* GetRulerArea() { return Own<GSRulerArea>(() => new RulerAreaState()); }

        internal GSRulerHeight* GetRulerHeight() { return Own<GSRulerHeight>(() => new RulerHeightState()); }

        internal GSTrackPolylineTool* GetTrackPolylineTool() { return Own<GSTrackPolylineTool>(() => new TrackPolylineToolState()); }

        internal GSTrackRectTool* GetTrackRectTool() { return Own<GSTrackRectTool>(() => new TrackRectToolState()); }

        internal GSViewshedAnalysis* GetViewshedAnalysis() { return Own<GSViewshedAnalysis>(() => new ViewshedAnalysisState()); }

        internal GSViewshed3DAnalysis* GetViewshed3DAnalysis() { return Own<GSViewshed3DAnalysis>(() => new Viewshed3DAnalysisState()); }

        internal GSViewEnvelopeAnalysis* GetViewEnvelopeAnalysis() { return Own<GSViewEnvelopeAnalysis>(() => new ViewEnvelopeAnalysisState()); }
    }
}

internal partial class Module1
{
    private static unsafe ViewshedAnalysisState Viewshed(GSViewshedAnalysis* p) { return NativeObjects.Get<ViewshedAnalysisState>(p); }
    private static unsafe Viewshed3DAnalysisState Viewshed3D(GSViewshed3DAnalysis* p) { return NativeObjects.Get<Viewshed3DAnalysisState>(p); }
    private static unsafe ViewEnvelopeAnalysisState ViewEnvelope(GSViewEnvelopeAnalysis* p) { return NativeObjects.Get<ViewEnvelopeAnalysisState>(p); }

    internal static unsafe double abfx(GSViewshedAnalysis* p) { return Viewshed(p).CenterHeight; }
    internal static unsafe void abfw(GSViewshedAnalysis* p, double value) { Viewshed(p).CenterHeight = value; }
    internal static unsafe double abft(GSViewshed3DAnalysis* p) { return Viewshed3D(p).Direction; }
    internal static unsafe void abfs(GSViewshed3DAnalysis* p, double value) { Viewshed3D(p).Direction = value; }
    internal static unsafe double abfr(GSViewshed3DAnalysis* p) { return Viewshed3D(p).Pitch; }
    internal static unsafe void abfq(GSViewshed3DAnalysis* p, double value) { Viewshed3D(p).Pitch = value; }
    internal static unsafe double abfp(GSViewshed3DAnalysis* p) { return Viewshed3D(p).HorizontalFov; }
    internal static unsafe void abfo(GSViewshed3DAnalysis* p, double value) { Viewshed3D(p).HorizontalFov = value; }
    internal static unsafe double abfn(GSViewshed3DAnalysis* p) { return Viewshed3D(p).VerticalFov; }
    internal static unsafe void abfm(GSViewshed3DAnalysis* p, double value) { Viewshed3D(p).VerticalFov = value; }
    internal static unsafe double abfl(GSViewshed3DAnalysis* p) { return Viewshed3D(p).Distance; }
    internal static unsafe void abfk(GSViewshed3DAnalysis* p, double value) { Viewshed3D(p).Distance = value; }
    internal static unsafe double abfz(GSViewEnvelopeAnalysis* p) { return ViewEnvelope(p).CenterHeight; }
    internal static unsafe void abfy(GSViewEnvelopeAnalysis* p, double value) { ViewEnvelope(p).CenterHeight = value; }

    /// <summary>The 3D analysis' in-place constructor and destructor.</summary>
    internal static unsafe GS3DAnalysis* zkb(GS3DAnalysis* p)
    {
        return NativeObjects.Construct(p, new Analysis3DState());
    }

    internal static unsafe void zka(GS3DAnalysis* p)
    {
        NativeObjects.Drop(p);
    }

    private static unsafe List<List<GSPoint3d>> LineParts(GSGeoPolyline3D* line)
    {
        return NativeObjects.Get<PartsState>(line).Parts;
    }

    /// <summary>Walks the segments in order, reporting each step's progress to the library; stops
    /// when a handler asks it to.</summary>
    private static IEnumerable<Tuple<GSPoint3d, GSPoint3d>> Stepped(List<Tuple<GSPoint3d, GSPoint3d>> segments)
    {
        for (int i = 0; i < segments.Count; i++)
        {
            yield return segments[i];
            if (StopAsked(100.0 * (i + 1) / segments.Count))
            {
                yield break;
            }
        }
    }

    private static unsafe bool StopAsked(double percent)
    {
        return ForwardAnalysisStepped(percent, null) != 0;
    }

    /// <summary>Whether a segment of one line crosses or touches a segment of the other in x and y.</summary>
    internal static unsafe byte zjv(GS3DAnalysis* p, GSGeoPolyline3D* line1, GSGeoPolyline3D* line2)
    {
        NativeObjects.Get<Analysis3DState>(p);
        Func<GSPoint3d, GSPoint3d, GSPoint3d, double> side = (a, b, c) => Math.Sign((b.x - a.x) * (c.y - a.y) - (b.y - a.y) * (c.x - a.x));
        Func<GSPoint3d, GSPoint3d, GSPoint3d, bool> within = (a, b, c) => Math.Min(a.x, b.x) <= c.x && c.x <= Math.Max(a.x, b.x) && Math.Min(a.y, b.y) <= c.y && c.y <= Math.Max(a.y, b.y);
        Func<Tuple<GSPoint3d, GSPoint3d>, Tuple<GSPoint3d, GSPoint3d>, bool> cross = (s, t) =>
        {
            double d1 = side(t.Item1, t.Item2, s.Item1), d2 = side(t.Item1, t.Item2, s.Item2);
            double d3 = side(s.Item1, s.Item2, t.Item1), d4 = side(s.Item1, s.Item2, t.Item2);
            return (d1 * d2 < 0 && d3 * d4 < 0)
                || (d1 == 0 && within(t.Item1, t.Item2, s.Item1)) || (d2 == 0 && within(t.Item1, t.Item2, s.Item2))
                || (d3 == 0 && within(s.Item1, s.Item2, t.Item1)) || (d4 == 0 && within(s.Item1, s.Item2, t.Item2));
        };
        IEnumerable<Tuple<GSPoint3d, GSPoint3d>> first = LineParts(line1).SelectMany(GlobeMeasure.Segments);
        IEnumerable<Tuple<GSPoint3d, GSPoint3d>> second = LineParts(line2).SelectMany(GlobeMeasure.Segments).ToList();
        return (byte)(first.Any(s => second.Any(t => cross(s, t))) ? 1 : 0);
    }

    /// <summary>The ground length: with no terrain in the stand-in, the great-circle length of the
    /// line's parts, so the sampling changes nothing.</summary>
    internal static unsafe double zjs(GS3DAnalysis* p, GSGeoPolyline3D* line, byte useSampleGap, double sampleGap)
    {
        NativeObjects.Get<Analysis3DState>(p);
        return Stepped(LineParts(line).SelectMany(GlobeMeasure.Segments).ToList()).Sum(s => GlobeMeasure.SphereDistance(s.Item1, s.Item2));
    }

    /// <summary>The piece of one part of the line from one distance along it to another (the
    /// smaller first), measured through space on a globe of the given radius; null for a part that
    /// is not there or distances that miss the line.</summary>
    internal static unsafe GSGeoPolyline3D* zjf(GS3DAnalysis* p, GSGeoPolyline3D* line, double from, double to, int subIndex, double radius, byte ignoreZ)
    {
        NativeObjects.Get<Analysis3DState>(p);
        List<List<GSPoint3d>> parts = LineParts(line);
        double start = Math.Min(from, to), end = Math.Max(from, to);
        if (subIndex < 0 || subIndex >= parts.Count || parts[subIndex].Count < 2 || end < 0)
        {
            return null;
        }
        List<GSPoint3d> piece = new List<GSPoint3d>();
        double walked = 0;
        foreach (Tuple<GSPoint3d, GSPoint3d> s in Stepped(GlobeMeasure.Segments(parts[subIndex]).ToList()))
        {
            double length = GlobeMeasure.SpaceDistance(s.Item1, s.Item2, radius, ignoreZ != 0);
            Func<double, GSPoint3d> at = d =>
            {
                double t = length > 0 ? Math.Max(0, Math.Min(1, (d - walked) / length)) : 0;
                return PartsState.Lerp(s.Item1, s.Item2, t);
            };
            if (walked + length >= start && walked <= end)
            {
                foreach (GSPoint3d point in piece.Count == 0 ? new[] { at(start), at(end) } : new[] { at(end) })
                {
                    if (piece.Count == 0 || !piece[piece.Count - 1].Equals(point))
                    {
                        piece.Add(point);
                    }
                }
            }
            walked += length;
        }
        if (piece.Count == 0 || start > walked)
        {
            return null;
        }
        PartsState state = new PartsState(GSGeometry.GeometryType.Polyline3D);
        state.Parts.Add(piece);
        return NativeObjects.Create<GSGeoPolyline3D>(state);
    }
}

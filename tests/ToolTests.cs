/*
 * Exercises the globe's measuring rulers, tracking tools and viewshed analyses, and the standalone
 * 3D analysis object, through their wrappers. The helpers reach engine state with
 * NativeObjects.Get on a wrapper's gscHandle: Line seeds a one-part polyline, Points reads that
 * part back, and Pick appends ruler points the way mouse picks would. Each test builds its own
 * control or analysis inside a using block. Several tests check that disposing a wrapper leaves
 * objects owned by the globe in place, and that a disposed wrapper reads defaults and ignores
 * writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GSC;
using ZalveTia.Data;
using ZalveTia.Globe;
using Xunit;

namespace ZalveTia.Tests
{
    public unsafe class ToolTests
    {
        /// <summary>
        /// Arc length of one degree on a sphere of radius 6378137 m, about 111319.49 m.
        /// </summary>
        private const double Degree = 6378137.0 * Math.PI / 180;

        private static GSPoint3d P(double lon, double lat, double height = 0)
        {
            return new GSPoint3d(lon, lat, height);
        }

        /// <summary>A polyline whose one part holds the points.</summary>
        private static GSOGeoPolyline3D Line(params GSPoint3d[] points)
        {
            GSOGeoPolyline3D line = new GSOGeoPolyline3D();
            // ToList copies the array, so the part does not share storage with the caller's
            // points.
            NativeObjects.Get<PartsState>(line.gscHandle).Parts.Add(points.ToList());
            return line;
        }

        private static List<GSPoint3d> Points(GSOGeoPolyline3D line)
        {
            // Single throws unless there is exactly one part, so every use also checks that a
            // result comes back as a single part.
            return NativeObjects.Get<PartsState>(line.gscHandle).Parts.Single();
        }

        private static GSOGlobeControl NewControl() { return new GSOGlobeControl(true); }

        /// <summary>Picks points on a ruler, as the engine's mouse handling does.</summary>
        private static void Pick(void* ruler, params GSPoint3d[] points)
        {
            // Appends rather than replaces, so repeated calls extend the earlier picks.
            NativeObjects.Get<RulerState>(ruler).Points.AddRange(points);
        }

        private static double[] Round(params double[] values)
        {
            // Rounding to one decimal lets exact array equality tolerate floating-point noise from
            // the sphere math.
            return values.Select(value => Math.Round(value, 1)).ToArray();
        }

        [Fact]
        public void RulersMeasureWhatTheMousePicksOnTheGlobe()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSODistanceRuler distance = control.Globe.DistanceRuler;
                // The picks are the ground at the origin, 100 m straight above it, then one degree
                // east at 300 m.
                Pick(distance.gscHandle, P(0, 0), P(0, 0, 100), P(1, 0, 300));
                double r = 6378137.0, r1 = r + 100, r2 = r + 300;
                // Law of cosines for the chord between radii r+100 and r+300 one degree apart. The
                // total space length adds the 100 m vertical first leg. Sphere and ground lengths
                // ignore height, so the first leg counts 0 and current equals total equals Degree.
                // The vertical length is 300 − 100 = 200.
                double space = Math.Sqrt(r1 * r1 + r2 * r2 - 2 * r1 * r2 * Math.Cos(Math.PI / 180));
                Assert.Equal(Round(space, 100 + space, Degree, Degree, Degree, Degree, Degree, 200),
                    Round(distance.CurrentSpaceLength, distance.TotalSpaceLength, distance.CurrentSphereLength, distance.TotalSphereLength,
                        distance.CurrentGroundLength, distance.TotalGroundLength, distance.HoriLength, distance.VertiLength));

                GSOAreaRuler area = control.Globe.AreaRuler;
                // These three points bound an octant with three right angles, so the sphere area
                // is one eighth of 4πr², that is π/2·r². The flat triangle has edges r√2, which
                // gives √3/4·2r² = √3/2·r².
                Pick(area.gscHandle, P(0, 0), P(90, 0), P(0, 90));
                Assert.Equal(Round(Math.PI / 2 * r * r, Math.PI / 2 * r * r, Math.Sqrt(3) / 2 * r * r), Round(area.SphereArea, area.GroundArea, area.SpaceArea));

                GSOHeightRuler height = control.Globe.HeightRuler;
                // Two picks at the same spot at heights 5 and 105 give a 100 m space height. The
                // height above sea is the upper point's 105.
                Pick(height.gscHandle, P(10, 20, 5), P(10, 20, 105));
                Assert.Equal(Round(100, 100, 105), Round(height.SpaceHeight, height.HeightAboveGround, height.HeightAboveSea));

                distance.Clear();
                area.Clear();
                height.Clear();
                // After Clear, every reading is zero; new double[3] is three zeros.
                Assert.Equal(new double[3], new[] { distance.TotalSpaceLength, area.SphereArea, height.HeightAboveSea });
            }
        }

        [Fact]
        public void RulersStayWithTheGlobeWhenTheirWrappersAreDisposed()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSODistanceRuler distance = control.Globe.DistanceRuler;
                GSOAreaRuler area = control.Globe.AreaRuler;
                GSOHeightRuler height = control.Globe.HeightRuler;
                Pick(distance.gscHandle, P(0, 0), P(0, 0, 10));
                Pick(area.gscHandle, P(0, 0), P(90, 0), P(0, 90));
                Pick(height.gscHandle, P(0, 0), P(0, 0, 10));
                distance.Dispose();
                area.Dispose();
                height.Dispose();
                // The disposed distance wrapper still reads its picks, and a freshly fetched
                // height ruler still reads 10, so Dispose does not clear globe-held rulers.
                Assert.Equal(Round(10, 10), Round(distance.TotalSpaceLength, control.Globe.HeightRuler.HeightAboveSea));
                Assert.Equal(area.SphereArea, control.Globe.AreaRuler.SphereArea);
            }
        }

        [Fact]
        public void TrackedRectangleReachesTheControlWithItsCorners()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSOTrackRectTool tool = control.Globe.TrackRectTool;
                // Cloning keeps the edit off the default style. Reading the tool anew from the
                // globe then shows the assigned tracking style.
                GSOPolygonStyle3D style = (GSOPolygonStyle3D)tool.PolygonStyle.Clone();
                style.Fill = true;
                tool.TrackingPolygonStyle = style;
                Assert.True(control.Globe.TrackRectTool.TrackingPolygonStyle.Fill);
                TrackRectEndEventArgs ended = null;
                control.TrackRectEndEvent += (sender, e) => ended = e;

                GSOGeoPolygon3D polygon = new GSOGeoPolygon3D();
                GSRect2d rect = new GSRect2d { left = 1, top = 4, right = 3, bottom = 2 };
                // Drives the end-of-track callback by window handle. The event handler has already
                // run by the next line, with rect sides copied field by field and StartPos taking
                // Z 0 from P.
                Module1.ForwardTrackRectEnd(control.Handle.ToInt64(), (GSGeoPolygon3D*)polygon.gscHandle, rect, P(1, 4), P(3, 2, 7));

                // The event carries a new wrapper, so identity is checked through ID rather than
                // by reference.
                Assert.Equal(polygon.ID, ended.Polygon.ID);
                Assert.Equal(new[] { 1, 4, 3, 2.0 }, new[] { ended.Rect.Left, ended.Rect.Top, ended.Rect.Right, ended.Rect.Bottom });
                Assert.Equal(new[] { 1, 4, 0, 3, 2, 7.0 }, new[] { ended.StartPos.X, ended.StartPos.Y, ended.StartPos.Z, ended.EndPos.X, ended.EndPos.Y, ended.EndPos.Z });
            }
        }

        [Fact]
        public void DisposedTrackToolsReadDefaultsAndIgnoreWrites()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSOTrackPolylineTool line = control.Globe.TrackPolylineTool;
                GSOTrackRectTool rect = control.Globe.TrackRectTool;
                line.VerticalLineVisible = true;
                line.TrackMode = (EnumTrackMode)1;
                GSOPolygonStyle3D style = rect.PolygonStyle;
                // Assigning null is ignored, and the original style handle stays.
                rect.PolygonStyle = null;
                Assert.True(rect.PolygonStyle.gscHandle == style.gscHandle);
                line.Dispose();
                rect.Dispose();
                // These writes happen after Dispose, so they must not reach the tool; the disposed
                // wrapper then reads GroundTrack, false and two nulls.
                line.TrackMode = (EnumTrackMode)2;
                line.VerticalLineVisible = false;
                rect.TrackingPolygonStyle = style;
                Assert.Equal(new object[] { EnumTrackMode.GroundTrack, false, null, null },
                    new object[] { line.TrackMode, line.VerticalLineVisible, rect.PolygonStyle, rect.TrackingPolygonStyle });
                // A fresh wrapper still sees the values set before Dispose, so the earlier Dispose
                // left the globe's tool untouched.
                GSOTrackPolylineTool kept = control.Globe.TrackPolylineTool;
                Assert.Equal(new object[] { true, (EnumTrackMode)1 }, new object[] { kept.VerticalLineVisible, kept.TrackMode });
            }
        }

        [Fact]
        public void ViewshedAnalysesKeepTheirParametersOnTheGlobe()
        {
            using (GSOGlobeControl control = NewControl())
            {
                // The two analyses keep separate center heights, 30 and 12.
                control.Globe.ViewshedAnalysis.CenterHeight = 30;
                control.Globe.ViewEnvelopeAnalysis.CenterHeight = 12;
                GSOViewshed3DAnalysis viewshed = control.Globe.Viewshed3DAnalysis;
                viewshed.Direction = 45;
                viewshed.Pitch = -10;
                viewshed.HorizontalFov = 60;
                viewshed.VerticalFov = 40;
                viewshed.Distance = 500;
                // Fetching the wrapper anew proves the parameters live on the globe, not on the
                // wrapper object.
                GSOViewshed3DAnalysis again = control.Globe.Viewshed3DAnalysis;
                Assert.Equal(new[] { 30, 12, 45, -10, 60, 40, 500.0 },
                    new[] { control.Globe.ViewshedAnalysis.CenterHeight, control.Globe.ViewEnvelopeAnalysis.CenterHeight,
                        again.Direction, again.Pitch, again.HorizontalFov, again.VerticalFov, again.Distance });
            }
        }

        [Fact]
        public void AnalysisMeasuresAndCutsALine()
        {
            using (GSO3DAnalysis analysis = new GSO3DAnalysis())
            {
                GSOGeoPolyline3D line = Line(P(0, 0), P(1, 0), P(1, 1));
                // Two one-degree legs along the equator and a meridian give 2·Degree, within three
                // decimals.
                Assert.Equal(2 * Degree, analysis.GetGroundLength(line, true, 10), 3);
                // Cuts 1000 m starting 2000 m in, which lies inside the first leg of about 111 km,
                // so x grows along the piece.
                GSOGeoPolyline3D piece = analysis.GetPolylineSegment(line, 2000, 1000);
                Assert.Equal(1000, analysis.GetGroundLength(piece, false, 0), 0);
                Assert.True(Points(piece)[0].x < Points(piece)[1].x);
                Assert.Null(analysis.GetPolylineSegment(line, 0, 10, 1, 6378137.0, false));
                // A null line or a disposed analysis yields null instead of throwing.
                Assert.Null(analysis.GetPolylineSegment(null, 0, 10));
                analysis.Dispose();
                Assert.Null(analysis.GetPolylineSegment(line, 0, 10));
            }
        }

        [Fact]
        public void AnalysisTellsWhetherTwoLinesCrossInThePlane()
        {
            using (GSO3DAnalysis analysis = new GSO3DAnalysis())
            {
                GSOGeoPolyline3D line = Line(P(0, 0), P(2, 2));
                // The diagonals of the square cross at (1,1). The heights 5 and 9 do not matter,
                // because only the plane is tested.
                Assert.True(analysis.IsTwoGeoPolylineIntersect2D(line, Line(P(0, 2, 5), P(2, 0, 9))));
                // This segment is parallel to the first line, offset by one unit, so the two never
                // meet.
                Assert.False(analysis.IsTwoGeoPolylineIntersect2D(line, Line(P(1, 0), P(3, 2))));
            }
        }

        [Fact]
        public void AnalysisAnswersNothingForAMissingLineOrOnceDisposed()
        {
            GSO3DAnalysis analysis = new GSO3DAnalysis();
            GSOGeoPolyline3D line = Line(P(0, 0), P(2, 2));
            Assert.False(analysis.IsTwoGeoPolylineIntersect2D(line, null));
            Assert.Equal(0, analysis.GetGroundLength(null, false, 0));
            analysis.Dispose();
            // A second Dispose must not throw; afterwards every call returns false or 0.
            analysis.Dispose();
            Assert.False(analysis.IsTwoGeoPolylineIntersect2D(line, line));
            Assert.Equal(0, analysis.GetGroundLength(line, false, 0));
        }

        [Fact]
        public void BorrowedAnalysisLeavesTheEngineObjectToItsOwner()
        {
            using (GSO3DAnalysis owner = new GSO3DAnalysis())
            {
                // Wraps the owner's existing handle; disposing this borrowed wrapper must not
                // release the engine object the owner still uses.
                GSO3DAnalysis borrowed = new GSO3DAnalysis(owner.gscHandle);
                borrowed.Dispose();
                Assert.True(owner.IsTwoGeoPolylineIntersect2D(Line(P(0, 0), P(2, 2)), Line(P(0, 2), P(2, 0))));
            }
        }

        [Fact]
        public void SteppedReportsEachStepOfAWalkAndCanStopIt()
        {
            using (GSO3DAnalysis analysis = new GSO3DAnalysis())
            {
                GSOGeoPolyline3D line = Line(P(0, 0), P(1, 0), P(2, 0), P(3, 0));
                List<object> seen = new List<object>();
                // Records the sender and the rounded percent, and sets Cancel once a step passes
                // 50%.
                SteppedEventHandler handler = (sender, e) => { seen.Add(sender); seen.Add(Math.Round(e.Percent)); e.Cancel = e.Percent > 50; };
                // The handler is attached through a separate instance, yet it fires for calls on
                // analysis with a null sender, so subscriptions are not tied to one wrapper.
                new GSO3DAnalysis().Stepped += handler;
                // Three legs report steps at 33% and 67%. Cancelling at 67% stops the walk after
                // two legs, so the length is 2·Degree rather than 3·Degree.
                Assert.Equal(2 * Degree, analysis.GetGroundLength(line, false, 0), 3);
                Assert.Equal(new object[] { null, 33.0, null, 67.0 }, seen);
                seen.Clear();
                // The same cancellation cuts the segment after two legs, leaving three points.
                Assert.Equal(3, Points(analysis.GetPolylineSegment(line, 0, 3 * Degree)).Count);
                Assert.Equal(new object[] { null, 33.0, null, 67.0 }, seen);
                // After removal the full 3·Degree is measured and nothing more is recorded.
                analysis.Stepped -= handler;
                Assert.Equal(3 * Degree, analysis.GetGroundLength(line, false, 0), 3);
                Assert.Equal(4, seen.Count);
            }
        }
    }
}
